using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One parameter of a query viewer.
   /// </summary>
   public class SdtQueryViewerParameters_Parameter : GxUserType
   {
      public SdtQueryViewerParameters_Parameter( IGxContext context ) : base( context )
      {
      }

   }

}
