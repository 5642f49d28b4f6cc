using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Writes a filter's label at (row, column), bold when asked. When that cell or the one to its
   /// right already holds text, the label goes one row down, and the new row comes back in the
   /// row argument. So each filter has a row of its own, and a range's "to" label, two columns
   /// right, stays on the row of its "from".
   /// </summary>
   public class wwp_exportwritefilter : GXProcedure
   {
      public wwp_exportwritefilter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref ExcelDocumentI aP0_ExcelDocument ,
                           bool aP1_Bold ,
                           ref short aP2_CellRow ,
                           short aP3_Column ,
                           string aP4_Label )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_Column, 1, 1).Text)) || ! String.IsNullOrEmpty(StringUtil.RTrim( aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_Column+1, 1, 1).Text)) )
         {
            aP2_CellRow = (short)(aP2_CellRow+1);
         }
         aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_Column, 1, 1).Text = aP4_Label;
         if ( aP1_Bold )
         {
            aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_Column, 1, 1).Bold = 1;
         }
      }

   }

}
