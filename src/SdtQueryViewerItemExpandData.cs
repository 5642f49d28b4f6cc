using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What the expansion of a query viewer's item tells.
   /// </summary>
   public class SdtQueryViewerItemExpandData : GxUserType
   {
      public SdtQueryViewerItemExpandData( IGxContext context ) : base( context )
      {
      }

   }

}
