using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What a click on a query viewer's item tells.
   /// </summary>
   public class SdtQueryViewerItemClickData : GxUserType
   {
      public SdtQueryViewerItemClickData( IGxContext context ) : base( context )
      {
      }

   }

}
