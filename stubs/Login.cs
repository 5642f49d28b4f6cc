// Stand-in for the portal's sign-in service (login.aspx): it takes the UserId and CorredorId it is
// given, puts them in the session and sends the browser to the policy grid. It checks nothing.
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
   public class login : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable => false;

      public void ProcessRequest( HttpContext httpContext )
      {
         IGxSession session = new GxContext( httpContext ).GetSession( );
         session.Set( "UserId", httpContext.Request.QueryString["UserId"] ?? "" );
         session.Set( "CorredorId", httpContext.Request.QueryString["CorredorId"] ?? "" );
         httpContext.Response.StatusCode = 302;
         httpContext.Response.RedirectLocation = "polizas.aspx";
      }
   }
}
