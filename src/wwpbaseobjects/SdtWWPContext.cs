using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context of the signed-in user.
   /// </summary>
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( IGxContext context ) : base( context )
      {
      }

      public long gxTpr_Userid { get; set; }
   }

}
