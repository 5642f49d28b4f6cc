/*
 * Tests for the policy grid page that Portal.Page renders, checking its HTML and any redirect
 * location. They cover the ten rows per page, the numbered pagination bar, the hidden record
 * offset that each request carries forward, and what the export button does.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class PageTests
{
   public PageTests( )
   {
      Portal.Reset( );
   }

   /// <summary>
   /// A page passes when its row numbers match, the current page number is shown in bold and the
   /// hidden GRID_nFirstRecordOnPage field holds the expected offset.
   /// </summary>
   static void AssertPage( (string Html, string Location) page, int current, long offset, string[] rows )
   {
      Assert.Equal( rows, Portal.Rows( page.Html ) );
      Assert.Contains( "<strong>" + current + "</strong>", page.Html );
      Assert.Contains( "name=\"GRID_nFirstRecordOnPage\" value=\"" + offset + "\"", page.Html );
   }

   [Fact]
   public void FirstRequestShowsTheFirstTenPoliciesAndTheirPages( )
   {
      var page = Portal.Page( 1, 1 );
      AssertPage( page, 1, 0, Portal.Policies( 1, 10 ) );
      // With 23 policies there are three numbered buttons, and the Last button comes straight
      // after button 3.
      Assert.Contains( "value=\"3\">3</button><button type=\"submit\" name=\"GRIDPAGINATIONBAR_Selectedpage\" value=\"Last\"", page.Html );
      Assert.DoesNotContain( "value=\"4\"", page.Html );
   }

   [Fact]
   public void PreviousStepsBackOnePage( )
   {
      AssertPage( Portal.Page( 1, 1, Portal.ChangePage( "Previous", 20 ) ), 2, 10, Portal.Policies( 11, 20 ) );
   }

   [Fact]
   public void PageNumberGoesToThatPage( )
   {
      AssertPage( Portal.Page( 1, 1, Portal.ChangePage( "2", 0 ) ), 2, 10, Portal.Policies( 11, 20 ) );
   }

   [Fact]
   public void LastShowsTheRemainder( )
   {
      // Last with 23 rows starts at offset 20, page 3, which holds the three remaining policies.
      AssertPage( Portal.Page( 1, 1, Portal.ChangePage( "Last", 0 ) ), 3, 20, Portal.Policies( 21, 23 ) );
   }

   [Fact]
   public void ExportButtonSendsTheBrowserToTheWorkbook( )
   {
      var page = Portal.Page( 1, 1, "_EventName='DOEXPORT'" );
      // On success the location is a bare workbook name, and the file exists in the base
      // directory.
      Assert.Matches( "^polizasExport-\\d+\\.xlsx$", page.Location );
      Assert.True( File.Exists( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, page.Location ) ) );
      Assert.Equal( "wwpbaseobjects.notauthorized.aspx?polizasExport", Portal.Page( 9, 1, "_EventName='DOEXPORT'" ).Location );
   }

   [Fact]
   public void ExportThatCannotSaveShowsItsErrorOnThePage( )
   {
      // A folder stands at every name that the export may pick, so the workbook cannot be saved.
      string folder = AppDomain.CurrentDomain.BaseDirectory;
      foreach ( string file in Directory.GetFiles( folder, "polizasExport-*.xlsx" ) )
      {
         File.Delete( file );
      }
      // Names 0 to 9999 are covered.
      string[] names = Enumerable.Range( 0, 10000 ).Select( n => Path.Combine( folder, "polizasExport-" + n + ".xlsx" ) ).ToArray( );
      try
      {
         Array.ForEach( names, n => Directory.CreateDirectory( n ) );
         var page = Portal.Page( 1, 1, "_EventName='DOEXPORT'" );
         // With no place to save, there is no redirect; the page shows a message and still shows
         // its first ten rows.
         Assert.Null( page.Location );
         Assert.Matches( "<p class=\"message\">[^<]+</p>", page.Html );
         Assert.Equal( Portal.Policies( 1, 10 ), Portal.Rows( page.Html ) );
      }
      finally
      {
         // The folders are removed even on failure, so later export tests can write their
         // workbooks.
         Array.ForEach( names, n => Directory.Delete( n ) );
      }
   }

   [Fact]
   public void PagingStaysInsideTheBrokersPolicies( )
   {
      // Previous from offset 5 cannot step back a full page, so the offset stays 5 and the page
      // number shows 1.
      AssertPage( Portal.Page( 1, 1, Portal.ChangePage( "Previous", 5 ) ), 1, 5, Portal.Policies( 6, 15 ) );
      AssertPage( Portal.Page( 1, 1, Portal.ChangePage( "0", 20 ) ), 1, 0, Portal.Policies( 1, 10 ) );
      // Signing in with 1, 2 shows only policies 24 to 28, so Last stays at offset 0.
      AssertPage( Portal.Page( 1, 2, Portal.ChangePage( "Last", 0 ) ), 1, 0, Portal.Policies( 24, 28 ) );
      Portal.Sql( "DELETE FROM PCPoliza WHERE PCPolizaId > 20" );
      // After the delete, 20 policies remain, so Last goes to offset 10, page 2, and not to an
      // empty third page.
      AssertPage( Portal.Page( 1, 1, Portal.ChangePage( "Last", 0 ) ), 2, 10, Portal.Policies( 11, 20 ) );
   }

   [Fact]
   public void SavedGridStateNarrowsTheRowsAndTheCount( )
   {
      Portal.Save( 1, "polizasGridState", Portal.GridState( 0, false, new[] { "TFPPOLIZAESTADO_SEL", "[1]" } ) );
      var page = Portal.Page( 1, 1, Portal.ChangePage( "Last", 0 ) );
      // The saved state selection [1] leaves 7 policies, so Last stays on page 1 and no button for
      // page 2 appears.
      AssertPage( page, 1, 0, new[] { "POL-003", "POL-006", "POL-009", "POL-012", "POL-015", "POL-018", "POL-021" } );
      Assert.DoesNotContain( "value=\"2\"", page.Html );
   }
}
