using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context that a transaction hands to the page that called it.
   /// </summary>
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( IGxContext context ) : base( context )
      {
      }

   }

}
