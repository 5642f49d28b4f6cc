using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Domain Participacion: the description of each value. A value outside the domain has an empty
   /// description.
   /// </summary>
   public class gxdomainparticipacion
   {
      private static readonly Dictionary<string, string> domain = new Dictionary<string, string>( ) {
         { "U", "Única" }, { "L", "Líder" }, { "S", "Seguidor" }
      };

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         if ( ! domain.TryGetValue( key, out value ) )
         {
            value = "";
         }
         return value ;
      }

      public static IEnumerable<string> getValues( )
      {
         return domain.Keys ;
      }

   }

}
