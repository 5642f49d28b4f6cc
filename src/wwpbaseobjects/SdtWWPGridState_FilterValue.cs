using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One filter of a grid state: its name, its value and, for a range, the value it goes to.
   /// </summary>
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Name { get; set; } = "";

      public string gxTpr_Value { get; set; } = "";

      public string gxTpr_Valueto { get; set; } = "";
   }

}
