using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What a drag and drop in a query viewer tells.
   /// </summary>
   public class SdtQueryViewerDragAndDropData : GxUserType
   {
      public SdtQueryViewerDragAndDropData( IGxContext context ) : base( context )
      {
      }

   }

}
