using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The column layout of a grid, in the order of its columns.
   /// </summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( IGxContext context ) : base( context )
      {
         gxTpr_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Column", "PortalCorredores");
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; set; }
   }

}
