/*
 * Tests that check the Excel workbook the policy export produces, reading it back with ClosedXML.
 * Each test may save a grid state or column layout, or change rows with SQL, then signs in and
 * exports through Portal.Export or polizasexport directly. It then checks cells by position. The
 * sheet holds a filter block, a bold title row and then one row per policy, so the row numbers
 * asserted below depend on how many filter rows are written.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

public class ExportTests
{
   /// <summary>
   /// xUnit builds a new instance for every test, so Reset runs before each one and saved states or
   /// SQL changes from one test do not reach the next.
   /// </summary>
   public ExportTests( )
   {
      Portal.Reset( );
   }

   /// <summary>
   /// Only used cells are read, so empty cells are skipped and a filter row comes back as just its
   /// title and value.
   /// </summary>
   static string[] Titles( IXLWorksheet sheet, int row )
   {
      return sheet.Row( row ).CellsUsed( ).Select( c => c.GetString( ) ).ToArray( );
   }

   [Fact]
   public void ExportWritesTheSavedFiltersTitlesAndTheBrokersPolicies( )
   {
      // The dates and selection saved here are expected back in rows 1 and 2 of the sheet; the
      // saved state uses the same first number that SignIn gets below.
      Portal.Save( 1, "polizasGridState", Portal.GridState( 3, true, new[] { "TFPPOLIZAFECHAEMISION", "2024/01/05", "2024/01/20" }, new[] { "TFPPOLIZAESTADO_SEL", "[1,3]" } ) );
      // Both columns named in this layout are expected to be missing from the title row checked at
      // row 4.
      Portal.Save( 1, "polizasColumnsSelector", Portal.Layout( new[] { "Monto", "Nro. Propuesta" }, "Monto", "Nro. Propuesta" ) );
      Portal.SignIn( 1, 1 );
      IXLWorksheet sheet = Portal.Export( );
      // A date range takes four cells: bold title, from-date, "Hasta", to-date, with both dates
      // stored as real dates.
      Assert.Equal( "Fecha Emision", sheet.Cell( 1, 1 ).GetString( ) );
      Assert.True( sheet.Cell( 1, 1 ).Style.Font.Bold );
      Assert.Equal( new DateTime( 2024, 1, 5 ), sheet.Cell( 1, 2 ).GetDateTime( ) );
      Assert.Equal( "Hasta", sheet.Cell( 1, 3 ).GetString( ) );
      Assert.Equal( new DateTime( 2024, 1, 20 ), sheet.Cell( 1, 4 ).GetDateTime( ) );
      // The selection [1,3] is written as the state descriptions joined by a comma.
      Assert.Equal( new[] { "Estado", "Vigente, Anulada" }, Titles( sheet, 2 ) );
      // One blank row separates the filter block from the titles, which puts the titles on row 4
      // and data from row 5.
      Assert.True( sheet.Row( 3 ).IsEmpty( ) );
      Assert.Equal( Portal.Columns.Except( new[] { "Monto", "Nro. Propuesta" } ), Titles( sheet, 4 ) );
      Assert.True( sheet.Cell( 4, 17 ).Style.Font.Bold );
      Assert.Equal( XLColor.FromIndex( 11 ), sheet.Cell( 4, 17 ).Style.Font.FontColor );
      // Estado 1 or 3 and issued from January 5th to 20th: policies 5, 6, 8, 9, ... 18, by number descending.
      Assert.Equal( new[] { 18, 17, 15, 14, 12, 11, 9, 8, 6, 5 }.Select( n => "POL-" + n.ToString( "000" ) ), Enumerable.Range( 5, 10 ).Select( r => sheet.Cell( r, 2 ).GetString( ) ) );
      // Four rows above the data plus the ten matching policies make 14 the last row used.
      Assert.Equal( 14, sheet.LastRowUsed( ).RowNumber( ) );
      // Row 5 holds POL-018, the first policy in descending order; its column 1 must read back as
      // a date and column 3 as a number.
      Assert.Equal( new DateTime( 2024, 1, 19 ), sheet.Cell( 5, 1 ).GetDateTime( ) );
      Assert.Equal( 2, sheet.Cell( 5, 3 ).GetDouble( ) );
      Assert.Equal( new object[] { "true", "Vigente", "Póliza", "Única" }, new object[] { sheet.Cell( 5, 6 ).GetString( ), sheet.Cell( 5, 7 ).GetString( ), sheet.Cell( 5, 13 ).GetString( ), sheet.Cell( 5, 15 ).GetString( ) } );
   }

   [Fact]
   public void ExportOfAUserWithoutTheFunctionalityRedirectsAndWritesNothing( )
   {
      // The signed-in user 9 is expected to lack the export permission.
      IGxContext context = Portal.SignIn( 9, 1 );
      // Calling execute with that context must leave the filename empty and put the not-authorized
      // redirect into wjLoc.
      new polizasexport( context ).execute( out string filename, out string error );
      Assert.Equal( "", filename );
      Assert.Equal( "wwpbaseobjects.notauthorized.aspx?polizasExport", context.wjLoc );
   }

   [Fact]
   public void SubmittedExportWritesItsWorkbookOnAPoolThread( )
   {
      Portal.SignIn( 1, 2 );
      string folder = AppDomain.CurrentDomain.BaseDirectory;
      // Existing workbooks and their write times are recorded so that only a file created or
      // rewritten by this submit counts.
      var before = Directory.GetFiles( folder, "polizasExport-*.xlsx" ).ToDictionary( f => f, f => File.GetLastWriteTimeUtc( f ) );
      new polizasexport( ).executeSubmit( out string filename, out string error );
      string written = null;
      // Polls up to 100 times at 200 ms, about 20 seconds, for a non-empty new or changed
      // workbook.
      for ( int i = 0 ; i < 100 && written == null ; i++ )
      {
         Thread.Sleep( 200 );
         written = Directory.GetFiles( folder, "polizasExport-*.xlsx" ).FirstOrDefault( f => ! ( before.TryGetValue( f, out DateTime written0 ) && written0 == File.GetLastWriteTimeUtc( f ) ) && new FileInfo( f ).Length > 0 );
      }
      Assert.NotNull( written );
      // A file can have content before saving has ended, so the test waits briefly before opening
      // it.
      Thread.Sleep( 500 );
      // Signing in with 1, 2 gives policies 24 to 28; with data starting at row 4, the fifth one,
      // POL-028, lands on row 8.
      Assert.Equal( "POL-028", new XLWorkbook( written ).Worksheet( 1 ).Cell( 8, 3 ).GetString( ) );
   }

   [Fact]
   public void FilterBlockPutsEachFilterOnItsRowAndTheSelectionOverThePattern( )
   {
      // Each filter is expected on its own row: full text, the Vigencia Desde range with only an
      // upper bound, the policy number, and the participation selection.
      Portal.SignIn( 1, 1, Portal.GridState( 0, false, new[] { "FILTERFULLTEXT", "POL-01" }, new[] { "TFPPLANPAGOVIGENCIADESDE", "", "2025/02/10" }, new[] { "TFPPOLIZANUMERO", "POL-00" }, new[] { "TFPPOLIZANUMERO_SEL", "POL-012" }, new[] { "TFPPOLIZAPARTICIPACION_SEL", "[\"U\",\"S\"]" } ) );
      IXLWorksheet sheet = Portal.Export( );
      // The full-text row has an empty title and the text in column 2.
      Assert.Equal( new[] { "", "POL-01" }, new[] { sheet.Cell( 1, 1 ).GetString( ), sheet.Cell( 1, 2 ).GetString( ) } );
      // Only one Póliza row appears, showing the POL-012 selection and not the POL-00 pattern.
      Assert.Equal( new[] { "Póliza", "POL-012" }, Titles( sheet, 2 ) );
      // The missing lower bound leaves column 2 blank while "Hasta" and the upper date still
      // follow.
      Assert.Equal( new[] { "Vigencia Desde", "", "Hasta" }, new[] { sheet.Cell( 3, 1 ).GetString( ), sheet.Cell( 3, 2 ).GetString( ), sheet.Cell( 3, 3 ).GetString( ) } );
      Assert.Equal( new DateTime( 2025, 2, 10 ), sheet.Cell( 3, 4 ).GetDateTime( ) );
      Assert.Equal( new[] { "Participacion", "Única, Seguidor" }, Titles( sheet, 4 ) );
      Assert.Equal( "Fecha Emision", sheet.Cell( 6, 1 ).GetString( ) );
      // Four filter rows, a blank row and the titles on row 6 put the single matching policy on
      // row 7.
      Assert.Equal( "POL-012", sheet.Cell( 7, 3 ).GetString( ) );
      Assert.Equal( 7, sheet.LastRowUsed( ).RowNumber( ) );
   }

   [Fact]
   public void FullTextMatchesAColumnOrADomainDescription( )
   {
      Portal.SignIn( 1, 1, Portal.GridState( 0, false, new[] { "FILTERFULLTEXT", "POL-02" } ) );
      IXLWorksheet sheet = Portal.Export( );
      // "POL-02" matches policy numbers 20 to 23, which fill rows 4 to 7.
      Assert.Equal( Portal.Policies( 20, 23 ), Enumerable.Range( 4, 4 ).Select( r => sheet.Cell( r, 3 ).GetString( ) ) );
      Assert.Equal( 7, sheet.LastRowUsed( ).RowNumber( ) );
      // "Anul" matches no policy number, so the eight rows it returns come from the state
      // description.
      Portal.SignIn( 1, 1, Portal.GridState( 0, false, new[] { "FILTERFULLTEXT", "Anul" } ) );
      sheet = Portal.Export( );
      Assert.Equal( new[] { 2, 5, 8, 11, 14, 17, 20, 23 }.Select( n => "POL-" + n.ToString( "000" ) ), Enumerable.Range( 4, 8 ).Select( r => sheet.Cell( r, 3 ).GetString( ) ) );
   }

   [Fact]
   public void SessionLayoutWinsOverTheSavedOne( )
   {
      Portal.Save( 1, "polizasColumnsSelector", Portal.Layout( new[] { "Monto" }, "Monto" ) );
      // The layout passed at sign-in hides only Estado, while the saved one hides only Monto.
      Portal.SignIn( 1, 1, "", Portal.Layout( Portal.Columns, "Estado" ) );
      IXLWorksheet sheet = Portal.Export( );
      // Only Estado is missing from the titles, so the session layout is used and the saved one is
      // ignored.
      Assert.Equal( Portal.Columns.Except( new[] { "Estado" } ), Titles( sheet, 3 ) );
   }

   [Fact]
   public void WithoutFiltersOnlyTheBrokersPoliciesComeInIdOrderAndFormulasAreQuoted( )
   {
      // Policy 7 gets a number that spreadsheets would read as a formula, plus a 0 in its
      // documentation type.
      Portal.Sql( "UPDATE PCPoliza SET PPolizaNumero = '=1+1', PPolizaTipoDocumentacion = 0 WHERE PCPolizaId = 7" );
      Portal.SignIn( 1, 1, Portal.GridState( 20, true ) );
      IXLWorksheet sheet = Portal.Export( );
      // All 23 policies follow the three rows above the data.
      Assert.Equal( 3 + 23, sheet.LastRowUsed( ).RowNumber( ) );
      Assert.Equal( "POL-001", sheet.Cell( 4, 3 ).GetString( ) );
      // Policy 7 sits on row 10, since row 4 is policy 1, and its number must be kept as text with
      // a leading apostrophe.
      Assert.Equal( "'=1+1", sheet.Cell( 10, 3 ).GetString( ) );
      // The 0 written above is expected to leave this cell blank.
      Assert.True( sheet.Cell( 10, 15 ).IsEmpty( ) );
      Assert.Equal( "Líder", sheet.Cell( 10, 17 ).GetString( ) );
      Assert.Equal( "POL-023", sheet.Cell( 26, 3 ).GetString( ) );
   }
}
