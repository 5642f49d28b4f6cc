using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What a double click on a query viewer's item tells.
   /// </summary>
   public class SdtQueryViewerItemDoubleClickData : GxUserType
   {
      public SdtQueryViewerItemDoubleClickData( IGxContext context ) : base( context )
      {
      }

   }

}
