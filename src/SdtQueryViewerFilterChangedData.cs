using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What a change of a query viewer's filter tells.
   /// </summary>
   public class SdtQueryViewerFilterChangedData : GxUserType
   {
      public SdtQueryViewerFilterChangedData( IGxContext context ) : base( context )
      {
      }

   }

}
