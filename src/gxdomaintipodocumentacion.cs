using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Domain TipoDocumentacion: the description of each value. A value outside the domain has an empty
   /// description.
   /// </summary>
   public class gxdomaintipodocumentacion
   {
      private static readonly Dictionary<short, string> domain = new Dictionary<short, string>( ) {
         { 1, "Póliza" }, { 2, "Endoso" }, { 3, "Certificado" }
      };

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value ;
         if ( ! domain.TryGetValue( key, out value ) )
         {
            value = "";
         }
         return value ;
      }

      public static IEnumerable<short> getValues( )
      {
         return domain.Keys ;
      }

   }

}
