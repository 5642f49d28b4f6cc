// Stand-in for the runtime library's spreadsheet document (GeneXus.Office): an .xlsx workbook through
// ClosedXML. Each step records its failure in ErrCode and ErrDescription instead of throwing.
using System;
using System.IO;
using ClosedXML.Excel;
using GeneXus.Application;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      private XLWorkbook workbook;
      private string path;
      private string dateFormat = "yyyy/mm/dd";

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      /// <summary>Opens the file, or a new workbook when there is none; a relative name is taken from the application's folder.</summary>
      public short Open( string fileName )
      {
         return Run( ( ) => {
            path = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, fileName );
            workbook = File.Exists( path ) ? new XLWorkbook( path ) : new XLWorkbook( );
            if ( workbook.Worksheets.Count == 0 )
            {
               workbook.AddWorksheet( "Sheet1" );
            }
         } );
      }

      public short Clear( )
      {
         return Run( ( ) => workbook.Worksheet( 1 ).Clear( ) );
      }

      public short Save( )
      {
         return Run( ( ) => workbook.SaveAs( path ) );
      }

      public short Close( )
      {
         workbook?.Dispose( );
         workbook = null;
         return 0;
      }

      /// <summary>The format of the dates written after it: the order (0 month/day/year, 1 and 3 day/month/year, 2 year/month/day), the separator and a year of 2 digits when the length is 8.</summary>
      public void SetDateFormat( IGxContext context, int length, int timeLength, int ampm, int order, string dateSeparator, string timeSeparator, string dateTimeSeparator )
      {
         string year = length == 8 ? "yy" : "yyyy";
         string[] orders = { "mm/dd/" + year, "dd/mm/" + year, year + "/mm/dd", "dd/mm/" + year };
         dateFormat = orders[order % 4].Replace( "/", dateSeparator );
      }

      public ExcelCells get_Cells( int row, int column, int height, int width )
      {
         return new ExcelCells( workbook.Worksheet( 1 ).Cell( row, column ), this );
      }

      internal string DateFormat => dateFormat;

      private short Run( Action action )
      {
         try
         {
            action( );
            ErrCode = 0;
            ErrDescription = "";
         }
         catch ( Exception e )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         return ErrCode;
      }
   }

   public class ExcelCells
   {
      private readonly IXLCell cell;
      private readonly ExcelDocumentI document;

      internal ExcelCells( IXLCell cell, ExcelDocumentI document )
      {
         this.cell = cell;
         this.document = document;
      }

      public string Text
      {
         get { return cell.GetString( ); }
         set { cell.SetValue( value ?? "" ).SetDataType( XLDataType.Text ); }
      }

      public double Number
      {
         set { cell.SetValue( value ); }
      }

      /// <summary>The empty date (DateTime.MinValue) leaves the cell empty.</summary>
      public DateTime Date
      {
         set {
            if ( value == DateTime.MinValue )
            {
               cell.Clear( );
               return;
            }
            cell.SetValue( value );
            cell.Style.DateFormat.Format = document.DateFormat;
         }
      }

      public int Bold
      {
         set { cell.Style.Font.Bold = value != 0; }
      }

      public int Color
      {
         set { cell.Style.Font.FontColor = XLColor.FromIndex( value ); }
      }
   }
}
