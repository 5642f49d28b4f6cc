// Stand-in for the runtime library's web layer (GeneXus.Http, GeneXus.Http.Server,
// GeneXus.WebControls): the handler that the host calls for a page, and a plain HTML renderer for
// what the page shows (title, buttons, message, grid, pagination bar, hidden fields).
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
   /// <summary>The IHttpHandler of a page: it hands the request to the page's entry method.</summary>
   public abstract class GXDataArea : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain = true;

      public bool IsReusable => false;

      public void ProcessRequest( HttpContext httpContext )
      {
         context = new GxContext( httpContext );
         webExecute( );
      }

      public abstract void webExecute( );

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      /// <summary>A value of the posted form or of the query string.</summary>
      protected string cgiGet( string name )
      {
         HttpRequest request = context.HttpContext.Request;
         return request.QueryString[name] ?? ( request.HttpMethod == "POST" ? request.Form[name] : null ) ?? "";
      }

      /// <summary>Sends the browser to the URL once the request ends.</summary>
      protected void CallWebObject( string url )
      {
         context.wjLoc = url;
      }

      /// <summary>True while the page handles a posted event.</summary>
      protected bool isFullAjaxMode( )
      {
         return cgiGet( "_EventName" ) != "";
      }

      /// <summary>Sends the browser to context.wjLoc when it is set, else writes the page.</summary>
      protected void flushBuffer( )
      {
         HttpResponse response = context.HttpContext.Response;
         if ( ! string.IsNullOrEmpty( context.wjLoc ) )
         {
            response.StatusCode = 302;
            response.RedirectLocation = context.wjLoc;
         }
         else
         {
            response.ContentType = "text/html";
            response.Write( context.HtmlText.ToString( ) );
         }
         context.HtmlText.Clear( );
      }
   }

   public class GXWebComponent
   {
   }

   public class GXNullWebComponent : GXWebComponent
   {
   }

   public static class GxWebStd
   {
      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.HiddenValues[name] = value;
      }

      public static void gx_label_ctrl( IGxContext context, string caption )
      {
         context.WriteHtmlText( "<h1>" + HttpUtility.HtmlEncode( caption ) + "</h1>\n" );
      }

      public static void gx_msg_ctrl( IGxContext context, string message )
      {
         if ( ! string.IsNullOrEmpty( message ) )
         {
            context.WriteHtmlText( "<p class=\"message\">" + HttpUtility.HtmlEncode( message ) + "</p>\n" );
         }
      }

      /// <summary>A button that posts the event with the page's hidden values.</summary>
      public static void gx_button_ctrl( IGxContext context, string caption, string eventName )
      {
         context.WriteHtmlText( form_start( context, eventName ) + "<button type=\"submit\">" + HttpUtility.HtmlEncode( caption ) + "</button></form>\n" );
      }

      internal static string form_start( IGxContext context, string eventName )
      {
         StringBuilder html = new StringBuilder( "<form method=\"post\">" );
         html.Append( hidden( "_EventName", eventName ) );
         foreach ( KeyValuePair<string, string> field in context.HiddenValues )
         {
            html.Append( hidden( field.Key, field.Value ) );
         }
         return html.ToString( );
      }

      static string hidden( string name, string value )
      {
         return "<input type=\"hidden\" name=\"" + HttpUtility.HtmlAttributeEncode( name ) + "\" value=\"" + HttpUtility.HtmlAttributeEncode( value ) + "\">";
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      public GxHttpRequest( IGxContext context )
      {
      }
   }
}

namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public string Caption { get; set; } = "";
   }

   public class GXWebColumn
   {
      public string Title { get; set; } = "";
   }

   public class GXWebRow
   {
      internal readonly List<string> Cells = new List<string>( );

      public void AddColumnProperties( string text )
      {
         Cells.Add( text );
      }
   }

   /// <summary>The grid: a table with a header of the columns and a line a row.</summary>
   public class GXWebGrid
   {
      private readonly List<GXWebColumn> columns = new List<GXWebColumn>( );
      private readonly List<GXWebRow> rows = new List<GXWebRow>( );

      public GXWebGrid( IGxContext context )
      {
      }

      public void Clear( )
      {
         columns.Clear( );
         rows.Clear( );
      }

      public void AddColumnProperties( GXWebColumn column )
      {
         columns.Add( column );
      }

      public void AddRow( GXWebRow row )
      {
         rows.Add( row );
      }

      public void Render( IGxContext context )
      {
         StringBuilder html = new StringBuilder( "<table border=\"1\">\n<tr>" );
         foreach ( GXWebColumn column in columns )
         {
            html.Append( "<th>" + HttpUtility.HtmlEncode( column.Title ) + "</th>" );
         }
         html.Append( "</tr>\n" );
         foreach ( GXWebRow row in rows )
         {
            html.Append( "<tr>" );
            foreach ( string cell in row.Cells )
            {
               html.Append( "<td>" + HttpUtility.HtmlEncode( cell ) + "</td>" );
            }
            html.Append( "</tr>\n" );
         }
         context.WriteHtmlText( html.Append( "</table>\n" ).ToString( ) );
      }
   }

   /// <summary>A user control; the one rendered here is the pagination bar.</summary>
   public class GXUserControl
   {
      private readonly Dictionary<string, string> properties = new Dictionary<string, string>( );

      public void SetProperty( string name, string value )
      {
         properties[name] = value;
      }

      /// <summary>Previous, the page numbers (the current one marked) and Last, posted as the control's CHANGEPAGE event.</summary>
      public void Render( IGxContext context, string controlName )
      {
         int current = int.Parse( properties["CurrentPage"] );
         int pages = int.Parse( properties["PageCount"] );
         StringBuilder html = new StringBuilder( "<nav>" + GeneXus.Http.GxWebStd.form_start( context, controlName + ".CHANGEPAGE" ) );
         string field = "name=\"" + controlName + "_Selectedpage\"";
         html.Append( "<button type=\"submit\" " + field + " value=\"Previous\">Previous</button>" );
         for ( int page = 1 ; page <= pages ; page++ )
         {
            html.Append( page == current ? "<strong>" + page + "</strong>" : "<button type=\"submit\" " + field + " value=\"" + page + "\">" + page + "</button>" );
         }
         html.Append( "<button type=\"submit\" " + field + " value=\"Last\">Last</button></form></nav>\n" );
         context.WriteHtmlText( html.ToString( ) );
      }
   }
}
