// Stand-in for the runtime library's application layer (GeneXus.Application): the context that
// carries the data stores, the session, the local formats, the messages and the page's output.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Http;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      string wjLoc { get; set; }
      int wjLocDisableFrm { get; set; }
      LocalUtil localUtil { get; }
      HttpContext HttpContext { get; }
      IDictionary<string, string> HiddenValues { get; }
      StringBuilder HtmlText { get; }
      IGxDataStore GetDataStore( string name );
      IGxSession GetSession( );
      string GetMessage( string text, string language );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext caller );
      void CloseConnections( );
      void WriteHtmlText( string text );
   }

   public class GxContext : IGxContext
   {
      private static readonly IGxSession memorySession = new GxMemorySession( );
      private readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>( StringComparer.OrdinalIgnoreCase );
      private IGxSession session;

      public GxContext( ) : this( System.Web.HttpContext.Current )
      {
      }

      public GxContext( HttpContext httpContext )
      {
         HttpContext = httpContext;
      }

      public short Gx_err { get; set; }
      public string wjLoc { get; set; } = "";
      public int wjLocDisableFrm { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil( );
      public HttpContext HttpContext { get; }
      public IDictionary<string, string> HiddenValues { get; } = new Dictionary<string, string>( );
      public StringBuilder HtmlText { get; } = new StringBuilder( );

      public IGxDataStore GetDataStore( string name )
      {
         lock ( dataStores )
         {
            if ( ! dataStores.TryGetValue( name, out IGxDataStore store ) )
            {
               store = new GxDataStore( name );
               dataStores[name] = store;
            }
            return store;
         }
      }

      /// <summary>The ASP.NET session while a request is served; otherwise the process' own.</summary>
      public IGxSession GetSession( )
      {
         if ( session == null )
         {
            HttpSessionState state = HttpContext?.Session;
            session = ( state != null ) ? new GxWebSession( state ) : memorySession;
         }
         return session;
      }

      /// <summary>
      /// This stub ignores the language argument and returns the text unchanged, unlike the
      /// runtime, which returns the message translated for that language.
      /// </summary>
      public string GetMessage( string text, string language )
      {
         return GeneXus.Resources.GXResourceManager.GetMessage( text );
      }

      /// <summary>
      /// The body is empty in this stub, so no theme is set; the runtime sets the theme that the
      /// context's pages use.
      /// </summary>
      public void SetDefaultTheme( string theme )
      {
      }

      /// <summary>A submitted procedure runs in a new context that keeps the caller's session.</summary>
      public void SetSubmitInitialConfig( IGxContext caller )
      {
         session = caller.GetSession( );
      }

      public void CloseConnections( )
      {
         lock ( dataStores )
         {
            foreach ( IGxDataStore store in dataStores.Values )
            {
               store.Close( );
            }
         }
      }

      public void WriteHtmlText( string text )
      {
         HtmlText.Append( text );
      }
   }

   public class LocalUtil
   {
      private static readonly string[] dateFormats = { "MM/dd/yyyy", "dd/MM/yyyy", "yyyy/MM/dd" };

      /// <summary>Parses a date in the given order (0 month/day/year, 1 day/month/year, 2 year/month/day).</summary>
      public DateTime CToD( string text, int format )
      {
         DateTime value;
         if ( DateTime.TryParseExact( ( text ?? "" ).Trim( ), dateFormats[format].Replace( "MM", "M" ).Replace( "dd", "d" ), CultureInfo.InvariantCulture, DateTimeStyles.None, out value ) )
         {
            return value;
         }
         return DateTime.MinValue;
      }

      /// <summary>The date as text in the given order; the empty date gives "".</summary>
      public string DToC( DateTime value, int format, string separator )
      {
         if ( value == DateTime.MinValue )
         {
            return "";
         }
         return value.ToString( dateFormats[format].Replace( "/", "'" + separator + "'" ), CultureInfo.InvariantCulture );
      }
   }

   public class GXWindow
   {
   }

   class GxWebSession : IGxSession
   {
      private readonly HttpSessionState state;

      public GxWebSession( HttpSessionState state )
      {
         this.state = state;
      }

      public string Get( string key )
      {
         return state[key] as string ?? "";
      }

      public void Set( string key, string value )
      {
         state[key] = value;
      }
   }

   class GxMemorySession : IGxSession
   {
      private readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>( );

      public string Get( string key )
      {
         return values.TryGetValue( key, out string value ) ? value : "";
      }

      public void Set( string key, string value )
      {
         values[key] = value;
      }
   }
}

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }
}

namespace GeneXus.Resources
{
   /// <summary>No translations are shipped: a message is its own text.</summary>
   public static class GXResourceManager
   {
      public static string GetMessage( string text )
      {
         return text;
      }
   }
}
