using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One axis of a query viewer.
   /// </summary>
   public class SdtQueryViewerAxes_Axis : GxUserType
   {
      public SdtQueryViewerAxes_Axis( IGxContext context ) : base( context )
      {
      }

   }

}
