using GeneXus.Application;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The text for a spreadsheet cell: unchanged, unless it begins with =, +, - or @, which a
   /// spreadsheet would take for a formula; then a single quote goes before it.
   /// </summary>
   public class wwp_export_securetext : GXProcedure
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out string aP1_SecureText )
      {
         aP1_SecureText = aP0_Text;
         if ( ! String.IsNullOrEmpty( aP0_Text) && "=+-@".IndexOf( aP0_Text[0]) >= 0 )
         {
            aP1_SecureText = "'" + aP0_Text;
         }
      }

   }

}
