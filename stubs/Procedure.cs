// Stand-in for the runtime library's procedure base (GeneXus.Procedure).
using System;
using System.Globalization;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      /// <summary>A procedure may run inside the web server: ending it never ends the process.</summary>
      protected void exitApplication( )
      {
      }

      /// <summary>Sends the browser to the URL when the caller is a page.</summary>
      protected void CallWebObject( string url )
      {
         context.wjLoc = url;
      }

      /// <summary>The callback runs with the caller's culture on the pool thread.</summary>
      protected WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         return state => {
            Thread.CurrentThread.CurrentCulture = culture;
            callback( state );
         };
      }
   }
}
