using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The broker's summary shown beside the grid.
   /// </summary>
   public class SdtSDTInfoCorredores : GxUserType
   {
      public SdtSDTInfoCorredores( IGxContext context ) : base( context )
      {
      }

   }

}
