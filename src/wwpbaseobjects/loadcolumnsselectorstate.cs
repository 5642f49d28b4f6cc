using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The signed-in user's saved column layout for the key; "" when there is none. It is kept in
   /// the same storage as the grid state.
   /// </summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Key ,
                           out string aP1_Value )
      {
         aP1_Value = new loadgridstate(context).executeUdp( aP0_Key);
      }

   }

}
