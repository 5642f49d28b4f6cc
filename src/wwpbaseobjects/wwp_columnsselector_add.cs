/*
 * Adds one column entry to an existing columns selector, with the given name and visibility and an
 * empty display name.
 */
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends a column to the layout, with no display name.
   /// </summary>
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           bool aP2_IsVisible )
      {
         AV8ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
         AV8ColumnsSelector_Column.gxTpr_Columnname = aP1_ColumnName;
         AV8ColumnsSelector_Column.gxTpr_Displayname = "";
         AV8ColumnsSelector_Column.gxTpr_Isvisible = aP2_IsVisible;
         // The entry goes to the end of the selector's Columns, so the order of calls sets the
         // column order. The selector passed in must already exist.
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV8ColumnsSelector_Column);
      }

      private SdtWWPColumnsSelector_Column AV8ColumnsSelector_Column ;
   }

}
