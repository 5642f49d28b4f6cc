using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The saved state of a grid: its order and the values of its filters.
   /// </summary>
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( IGxContext context ) : base( context )
      {
         gxTpr_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "FilterValue", "PortalCorredores");
      }

      public short gxTpr_Orderedby { get; set; }

      public bool gxTpr_Ordereddsc { get; set; }

      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; set; }
   }

}
