using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Merges a saved layout into the default one by column name: each default column takes the
   /// saved visibility, and the saved display name when there is one. The defaults' order stays,
   /// since the callers address the columns by position.
   /// </summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         AV8GXV1 = 1;
         while ( AV8GXV1 <= aP1_ColumnsSelector.gxTpr_Columns.Count )
         {
            AV10Column = aP1_ColumnsSelector.gxTpr_Columns.Item(AV8GXV1);
            AV9GXV2 = 1;
            while ( AV9GXV2 <= aP0_SavedColumnsSelector.gxTpr_Columns.Count )
            {
               AV11SavedColumn = aP0_SavedColumnsSelector.gxTpr_Columns.Item(AV9GXV2);
               if ( StringUtil.StrCmp(AV11SavedColumn.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
               {
                  AV10Column.gxTpr_Isvisible = AV11SavedColumn.gxTpr_Isvisible;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SavedColumn.gxTpr_Displayname)) )
                  {
                     AV10Column.gxTpr_Displayname = AV11SavedColumn.gxTpr_Displayname;
                  }
               }
               AV9GXV2 = AV9GXV2+1;
            }
            AV8GXV1 = AV8GXV1+1;
         }
      }

      private int AV8GXV1 ;
      private int AV9GXV2 ;
      private SdtWWPColumnsSelector_Column AV10Column ;
      private SdtWWPColumnsSelector_Column AV11SavedColumn ;
   }

}
