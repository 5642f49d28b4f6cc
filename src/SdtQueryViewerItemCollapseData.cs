using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What the collapse of a query viewer's item tells.
   /// </summary>
   public class SdtQueryViewerItemCollapseData : GxUserType
   {
      public SdtQueryViewerItemCollapseData( IGxContext context ) : base( context )
      {
      }

   }

}
