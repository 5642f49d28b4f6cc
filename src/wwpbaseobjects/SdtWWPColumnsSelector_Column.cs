using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One column of a layout: its name, the title shown in its place when set, and whether it is shown.
   /// </summary>
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Columnname { get; set; } = "";

      public string gxTpr_Displayname { get; set; } = "";

      public bool gxTpr_Isvisible { get; set; }
   }

}
