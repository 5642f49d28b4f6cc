using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using ClosedXML.Excel;
using GeneXus.Application;
using GeneXus.Programs;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

/// <summary>What the tests share: the database, the signed-in session and the page as the host calls it.</summary>
static class Portal
{
   public static readonly string[] Columns = { "Fecha Emision", "Nro. Propuesta", "Póliza", "Endoso", "Vigencia Desde", "Vigencia Hasta", "Facultativo?", "Estado", "Rut contratante", "Contratante", "Monto", "Tipo endoso", "Plan pago", "Moneda", "Tipo documentación", "Provisoria", "Participacion", "Renovacion", "Coaseguro" };

   /// <summary>The README's example data: user 1 may use the grid; broker 1 has policies 1 to 23, broker 2 has 24 to 28.</summary>
   public static void Reset( )
   {
      Sql( "TRUNCATE PCPoliza, SecUserFunctionality, UserCustomizations" );
      Sql( File.ReadAllText( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "example.sql" ) ) );
   }

   /// <summary>Runs SQL over the program's own Default data store.</summary>
   public static void Sql( string sql, params object[] values )
   {
      var context = new GxContext( );
      var command = new NpgsqlCommand( sql, context.GetDataStore( "Default" ).Connection );
      for ( int i = 0 ; i < values.Length ; i++ )
      {
         command.Parameters.AddWithValue( "p" + i, values[i] );
      }
      command.ExecuteNonQuery( );
      context.CloseConnections( );
   }

   public static void Save( long user, string key, string value )
   {
      Sql( "INSERT INTO UserCustomizations VALUES (@p0, @p1, @p2)", user, key, value );
   }

   /// <summary>A grid state: each filter is { name, value, value to }.</summary>
   public static string GridState( int orderedBy, bool descending, params string[][] filters )
   {
      return "<WWPGridState xmlns=\"PortalCorredores\"><OrderedBy>" + orderedBy + "</OrderedBy><OrderedDsc>" + ( descending ? "true" : "false" ) + "</OrderedDsc><FilterValues>"
         + string.Concat( filters.Select( f => "<FilterValue><Name>" + f[0] + "</Name><Value>" + f[1] + "</Value><ValueTo>" + ( f.Length > 2 ? f[2] : "" ) + "</ValueTo></FilterValue>" ) )
         + "</FilterValues></WWPGridState>";
   }

   /// <summary>A layout of the named columns, all shown but the hidden ones.</summary>
   public static string Layout( string[] names, params string[] hidden )
   {
      return "<WWPColumnsSelector xmlns=\"PortalCorredores\"><Columns>"
         + string.Concat( names.Select( n => "<Column><ColumnName>" + n + "</ColumnName><DisplayName></DisplayName><IsVisible>" + ( hidden.Contains( n ) ? "false" : "true" ) + "</IsVisible></Column>" ) )
         + "</Columns></WWPColumnsSelector>";
   }

   /// <summary>Signs in the process' own session, the one a procedure run outside a request uses.</summary>
   public static IGxContext SignIn( long user, long broker, string gridState = "", string layout = "" )
   {
      var context = new GxContext( );
      context.GetSession( ).Set( "UserId", user.ToString( ) );
      context.GetSession( ).Set( "CorredorId", broker.ToString( ) );
      context.GetSession( ).Set( "polizasGridState", gridState );
      context.GetSession( ).Set( "polizasColumnsSelector", layout );
      return context;
   }

   /// <summary>Runs the export as a program does and reads the workbook back.</summary>
   public static IXLWorksheet Export( )
   {
      new polizasexport( ).execute( out string filename, out string error );
      Assert.Equal( "", error );
      Assert.EndsWith( ".xlsx", filename );
      return new XLWorkbook( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, filename ) ).Worksheet( 1 );
   }

   /// <summary>A request to polizas.aspx through the page's handler, with a session of the user and the broker.</summary>
   public static (string Html, string Location) Page( long user, long broker, string query = "" )
   {
      var output = new StringWriter( );
      var http = new HttpContext( new HttpRequest( "polizas.aspx", "http://127.0.0.1/polizas.aspx", query ), new HttpResponse( output ) );
      var session = new HttpSessionStateContainer( "test", new SessionStateItemCollection( ), new HttpStaticObjectsCollection( ), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false );
      SessionStateUtility.AddHttpSessionStateToContext( http, session );
      http.Session["UserId"] = user.ToString( );
      http.Session["CorredorId"] = broker.ToString( );
      ( (IHttpHandler)new polizas( ) ).ProcessRequest( http );
      return (output.ToString( ), http.Response.RedirectLocation);
   }

   public static string ChangePage( string page, long offset )
   {
      return "_EventName=GRIDPAGINATIONBAR.CHANGEPAGE&GRIDPAGINATIONBAR_Selectedpage=" + page + "&GRID_nFirstRecordOnPage=" + offset;
   }

   /// <summary>The policy numbers of the grid's rows, in order.</summary>
   public static string[] Rows( string html )
   {
      return System.Text.RegularExpressions.Regex.Matches( html, "<td>(POL-\\d+)</td>" ).Cast<System.Text.RegularExpressions.Match>( ).Select( m => m.Groups[1].Value ).ToArray( );
   }

   public static string[] Policies( int from, int to )
   {
      return Enumerable.Range( from, to - from + 1 ).Select( n => "POL-" + n.ToString( "000" ) ).ToArray( );
   }
}
