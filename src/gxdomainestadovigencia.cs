using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Domain EstadoVigencia: the description of each value. A value outside the domain has an empty
   /// description.
   /// </summary>
   public class gxdomainestadovigencia
   {
      private static readonly Dictionary<short, string> domain = new Dictionary<short, string>( ) {
         { 1, "Vigente" }, { 2, "Vencida" }, { 3, "Anulada" }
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
