/*
 * Builds an Excel workbook from the polizas rows for the CorredorId read from the web session,
 * applying the filters, sort order and visible columns stored in the saved grid state. A caller
 * runs execute, or executeSubmit to run on a pool thread. executePrivate checks the "polizas"
 * functionality permission and then runs the steps in a fixed order: open the file, read the
 * filters, print them at the top, write the column titles, stream the rows from cursor 0, and
 * save. All steps share instance state: AV11ExcelDocument, the row pointer AV14CellRow, the filter
 * fields and the returnInSub flag. Any step can set returnInSub to skip the remaining steps and go
 * to cleanup. The out parameters return either the file name or an empty name with the document's
 * error text.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Security;
using System.Threading;


namespace GeneXus.Programs {
   /// <summary>
   /// One instance serves one export run, because every step is a protected S-method that reads and
   /// writes the same instance fields. initialize must run before executePrivate, since it creates
   /// the Excel document, the session handles, the collections and the cursor provider that the
   /// steps use.
   /// </summary>
   public class polizasexport : GXProcedure {
      /// <summary>
      /// Standalone entry point. It builds its own GxContext and loads the SC3, SOF and Default
      /// data stores into it. IsMain is set true, so cleanup later closes this context's
      /// connections.
      /// </summary>
      public polizasexport( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");dsSOF = context.GetDataStore("SOF");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Entry point used when another program calls this one. The caller's context, with its
      /// session and connections, is reused as is. IsMain is false, so cleanup leaves those
      /// connections open for the caller.
      /// </summary>
      public polizasexport( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore("SC3");dsSOF = context.GetDataStore("SOF");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty. The cursor is closed in WRITEDATA and the document in WRITEOUTPUTFILE or
      /// CHECKSTATUS.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The outputs are cleared first. Afterwards the caller sees either the file
      /// name with an empty message, or, after a document error, an empty name with the error text
      /// set by CHECKSTATUS. If the permission check fails, both outputs stay empty and only the
      /// redirect is requested. initialize has to come before executePrivate because every step
      /// uses objects it creates.
      /// </summary>
      public void execute( out string aP0_Filename ,
                           out string aP1_ErrorMessage )
      {
         this.AV12Filename = "" ;
         this.AV13ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Returns the error message as the result and the file name through the out parameter. The
      /// second out argument goes into the aP1_ErrorMessage field, and the value returned is read
      /// from AV13ErrorMessage, which execute has just filled.
      /// </summary>
      public string executeUdp( out string aP0_Filename )
      {
         execute(out aP0_Filename, out aP1_ErrorMessage);
         return AV13ErrorMessage ;
      }

      /// <summary>
      /// Background run. A new instance receives the submit configuration from this context, is
      /// initialized, and is queued on the thread pool through a PropagateCulture-wrapped callback.
      /// The whole export, including the permission check, runs on the worker thread through
      /// executePrivateCatch, and this method returns as soon as the work item is queued.
      /// </summary>
      public void executeSubmit( out string aP0_Filename ,
                                 out string aP1_ErrorMessage )
      {
         polizasexport objpolizasexport;
         objpolizasexport = new polizasexport();
         objpolizasexport.AV12Filename = "" ;
         objpolizasexport.AV13ErrorMessage = "" ;
         objpolizasexport.context.SetSubmitInitialConfig(context);
         objpolizasexport.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpolizasexport);
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Thread-pool callback, where stateInfo is the queued polizasexport instance. An exception
      /// is written to the event log under the label shown and then thrown again, so it does not
      /// stop at this handler.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((polizasexport)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Test", e);
            throw e ;
         }
      }

      /// <summary>
      /// Drives the export. The order matters because each step leaves AV14CellRow where the next
      /// one starts. WRITEFILTERS fills the filter fields used by both PRINTFILTERINFO and
      /// WRITEDATA, and WRITECOLUMNTITLES writes on the row that PRINTFILTERINFO leaves.
      /// returnInSub is tested after every step. When a step sets it, cleanup runs at once and the
      /// later steps never execute.
      /// </summary>
      void executePrivate( )
      {
         // Permission check against the "polizas" functionality key. The boolean result decides
         // whether any file is created at all.
         new wwpbaseobjects.secisauthbyfunctionalitykey(context ).execute( "polizas", out  AV8IsAuthorized) ;
         if ( ! AV8IsAuthorized )
         {
            // AV132Pgmname is "polizasExport" (set in initialize), so the redirect target becomes
            // wwpbaseobjects.notauthorized.aspx?polizasExport.
            CallWebObject("wwpbaseobjects.notauthorized.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(AV132Pgmname)));
            context.wjLocDisableFrm = 1;
         }
         // Tested again instead of using else, with the same effect. An unauthorized run skips
         // every step, creates no file and falls through to cleanup.
         if ( AV8IsAuthorized )
         {
            // Loads the WWP context object into AV9WWPContext before the report is built.
            new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
            /* Execute user subroutine: 'NEWREPORT' */
            S111 ();
            // NEWREPORT sets returnInSub only when CHECKSTATUS finds an error after opening the
            // file. In that case the output already carries the empty name and the message.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Row 1, column 1 is the top-left anchor for the whole sheet. It is set after the file
            // is open and before any cell is written.
            AV14CellRow = 1;
            AV15FirstColumn = 1;
            /* Execute user subroutine: 'WRITEFILTERS' */
            S201 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'PRINTFILTERINFO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'WRITECOLUMNTITLES' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'WRITEDATA' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'WRITEOUTPUTFILE' */
            S191 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Opens a new workbook with a random name. The document status is checked immediately after
      /// Open, so a failed open ends the run with the error message and nothing is written into
      /// that document. Clear is reached only when the open reported ErrCode 0.
      /// </summary>
      protected void S111( )
      {
         /* 'NEWREPORT' Routine */
         AV16Random = (int)(NumberUtil.Random( )*10000);
         // Example: if AV16Random is 4237, Str formats it in a field 8 wide, Trim removes the
         // padding, and the name becomes polizasExport-4237.xlsx. The name is also returned to the
         // caller as aP0_Filename.
         AV12Filename = "polizasExport-" + StringUtil.Trim( StringUtil.Str( AV16Random, 8, 0)) + ".xlsx";
         // The document is opened under the bare name, with no folder added here. Where that name
         // resolves is decided by ExcelDocumentI.
         AV11ExcelDocument.Open(AV12Filename);
         /* Execute user subroutine: 'CHECKSTATUS' */
         S121 ();
         if ( returnInSub )
         {
            return;
         }
         AV11ExcelDocument.Clear();
      }

      /// <summary>
      /// Writes one row per active filter above the table. Each row has a label passed to
      /// wwp_exportwritefilter at AV15FirstColumn and the value in the next column. Range filters
      /// add a "Hasta" label at column +2 and the upper bound at +3. A filter is active when its
      /// text is non-blank, its date is not DateTime.MinValue, its number is non-zero, its
      /// tri-state is not 0, or its collection is non-empty.
      /// </summary>
      protected void S131( )
      {
         /* 'PRINTFILTERINFO' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93FilterFullText)) )
         {
            // The helper takes the row as a short by reference. The current row therefore passes
            // through GXt_int2, and whatever value the helper leaves there is copied back into
            // AV14CellRow. For the full-text filter the label passed is empty.
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "")  ;
            AV14CellRow = GXt_int2;
            // The full-text value goes through wwp_export_securetext, and the cell receives its
            // GXt_char3 output, not the raw text. Every text filter and text column below follows
            // the same pattern.
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV93FilterFullText, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // A date range is printed when either end is set. If only one end is set, the other cell
         // still receives DateTime.MinValue. ResetTime drops the time part so each cell keeps only
         // the date.
         if ( ! (DateTime.MinValue==AV94TFPPolizaFechaEmision) || ! (DateTime.MinValue==AV95TFPPolizaFechaEmision_To) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Fecha Emision")  ;
            AV14CellRow = GXt_int2;
            // The document's date format is set again before every date cell, always with the same
            // arguments, so each date is written under that format.
            AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Date = DateTimeUtil.ResetTime(AV94TFPPolizaFechaEmision);
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn+2),  "Hasta")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Date = DateTimeUtil.ResetTime(AV95TFPPolizaFechaEmision_To);
         }
         // A selected value (_Sel) takes precedence over the typed pattern. When both are
         // non-blank, only the _Sel value is printed; for example, _Sel "1234" with pattern "12"
         // prints 1234.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105TFPNroPropuesta_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Nro. Propuesta")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV105TFPNroPropuesta_Sel, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104TFPNroPropuesta)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Nro. Propuesta")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV104TFPNroPropuesta, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // Póliza follows the same precedence: the _Sel value first, otherwise the typed pattern,
         // and nothing at all when both are blank after RTrim.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV87TFPPolizaNumero_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Póliza")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV87TFPPolizaNumero_Sel, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV86TFPPolizaNumero)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Póliza")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV86TFPPolizaNumero, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // Numeric range shown when either bound is non-zero. A zero bound is still written, as
         // the number 0, in its cell.
         if ( ( AV88TFPPolizaEndosoNumeros != 0 ) || ( AV89TFPPolizaEndosoNumeros_To != 0 ) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Endoso")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = AV88TFPPolizaEndosoNumeros;
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn+2),  "Hasta")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = AV89TFPPolizaEndosoNumeros_To;
         }
         // The two vigencia dates are separate ranges, each with its own lower and upper pair, so
         // "Vigencia Desde" prints its own "Hasta" bound.
         if ( ! (DateTime.MinValue==AV78TFPPlanPagoVigenciaDesde) || ! (DateTime.MinValue==AV79TFPPlanPagoVigenciaDesde_To) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Vigencia Desde")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Date = DateTimeUtil.ResetTime(AV78TFPPlanPagoVigenciaDesde);
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn+2),  "Hasta")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Date = DateTimeUtil.ResetTime(AV79TFPPlanPagoVigenciaDesde_To);
         }
         // Second vigencia range. It works the same way but reads the Hasta pair, and it gets its
         // own row under the previous one.
         if ( ! (DateTime.MinValue==AV80TFPPlanPagoVigenciaHasta) || ! (DateTime.MinValue==AV81TFPPlanPagoVigenciaHasta_To) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Vigencia Hasta")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Date = DateTimeUtil.ResetTime(AV80TFPPlanPagoVigenciaHasta);
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn+2),  "Hasta")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Date = DateTimeUtil.ResetTime(AV81TFPPlanPagoVigenciaHasta_To);
         }
         // Tri-state filter. 0 means not filtered and prints nothing, 1 prints "Marcado", and 2
         // prints "Desmarcado". Any other value writes the label and leaves the value cell
         // untouched.
         if ( ! ( AV102TFPPolizaReaseguroFacultativo_Sel == 0 ) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Facultativo?")  ;
            AV14CellRow = GXt_int2;
            if ( AV102TFPPolizaReaseguroFacultativo_Sel == 1 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Marcado";
            }
            else if ( AV102TFPPolizaReaseguroFacultativo_Sel == 2 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Desmarcado";
            }
         }
         // Multi-select filter. Each selected code is turned into its estadovigencia domain
         // description, and the descriptions are joined with ", " in a single cell. For example,
         // codes 1 and 3 give the description of 1, then ", ", then the description of 3. The
         // collection is read from position 1 to Count.
         if ( AV107TFPPolizaEstado_Sels.Count != 0 )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Estado")  ;
            AV14CellRow = GXt_int2;
            // AV92i tracks which item is being joined. It restarts at 1 for every multi-select
            // filter, so each filter's list begins with a fresh cell.
            AV92i = 1;
            AV133GXV1 = 1;
            while ( AV133GXV1 <= AV107TFPPolizaEstado_Sels.Count )
            {
               AV108TFPPolizaEstado_Sel = AV107TFPPolizaEstado_Sels.GetNumeric(AV133GXV1);
               // On the first item the cell is emptied so the join starts from nothing. Later
               // items add the separator first, so the text never ends with a comma.
               if ( AV92i == 1 )
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "";
               }
               else
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + ", ";
               }
               // The cell itself holds the running text: its content is read back, the description
               // is appended and the result is written again.
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + gxdomainestadovigencia.getDescription(context,AV108TFPPolizaEstado_Sel);
               AV92i = AV92i+1;
               AV133GXV1 = AV133GXV1+1;
            }
         }
         // Rut contratante uses the same precedence: the _Sel value if set, otherwise the typed
         // pattern, both passed through wwp_export_securetext.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83TFPContratanteCodIdentificador_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Rut contratante")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV83TFPContratanteCodIdentificador_Sel, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82TFPContratanteCodIdentificador)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Rut contratante")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV82TFPContratanteCodIdentificador, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // Contratante name filter, with the same _Sel-before-pattern rule as the other text
         // filters.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85TFPContratanteNombreCompleto_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Contratante")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV85TFPContratanteNombreCompleto_Sel, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84TFPContratanteNombreCompleto)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Contratante")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV84TFPContratanteNombreCompleto, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // Amounts are compared with decimal zero and written as double values in both range
         // cells.
         if ( ! ( Convert.ToDecimal(0) == AV109TFPPolizaEndosoMonto ) || ! ( Convert.ToDecimal(0) == AV110TFPPolizaEndosoMonto_To ) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Monto")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = (double)(AV109TFPPolizaEndosoMonto);
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn+2),  "Hasta")  ;
            AV14CellRow = GXt_int2;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = (double)(AV110TFPPolizaEndosoMonto_To);
         }
         // Tipo endoso filter, again printing the _Sel value when present and the typed pattern
         // otherwise.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112TFPTipoEndosoNombre_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Tipo endoso")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV112TFPTipoEndosoNombre_Sel, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111TFPTipoEndosoNombre)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Tipo endoso")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV111TFPTipoEndosoNombre, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // Plan pago filter with the same _Sel-first rule.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77TFPPlanPagoFolio_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Plan pago")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV77TFPPlanPagoFolio_Sel, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76TFPPlanPagoFolio)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Plan pago")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV76TFPPlanPagoFolio, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // Moneda filter with the same _Sel-first rule. This is the last single-value text filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114TFPMonedaCodigo_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Moneda")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV114TFPMonedaCodigo_Sel, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113TFPMonedaCodigo)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Moneda")  ;
            AV14CellRow = GXt_int2;
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV113TFPMonedaCodigo, out  GXt_char3) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char3;
         }
         // Same comma join as Estado, but the codes are described with the tipodocumentacion
         // domain.
         if ( AV116TFPPolizaTipoDocumentacion_Sels.Count != 0 )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Tipo documentación")  ;
            AV14CellRow = GXt_int2;
            AV92i = 1;
            AV134GXV2 = 1;
            while ( AV134GXV2 <= AV116TFPPolizaTipoDocumentacion_Sels.Count )
            {
               AV117TFPPolizaTipoDocumentacion_Sel = AV116TFPPolizaTipoDocumentacion_Sels.GetNumeric(AV134GXV2);
               if ( AV92i == 1 )
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "";
               }
               else
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + ", ";
               }
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + gxdomaintipodocumentacion.getDescription(context,AV117TFPPolizaTipoDocumentacion_Sel);
               AV92i = AV92i+1;
               AV134GXV2 = AV134GXV2+1;
            }
         }
         // Provisoria tri-state. 1 and 2 map to "Marcado" and "Desmarcado", and 0 skips the row
         // entirely.
         if ( ! ( AV118TFPPolizaProvisoria_Sel == 0 ) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Provisoria")  ;
            AV14CellRow = GXt_int2;
            if ( AV118TFPPolizaProvisoria_Sel == 1 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Marcado";
            }
            else if ( AV118TFPPolizaProvisoria_Sel == 2 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Desmarcado";
            }
         }
         // Same join as the other multi-selects, but this collection holds strings. Items are
         // therefore read with GetString and described with the participacion domain.
         if ( AV120TFPPolizaParticipacion_Sels.Count != 0 )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Participacion")  ;
            AV14CellRow = GXt_int2;
            AV92i = 1;
            AV135GXV3 = 1;
            while ( AV135GXV3 <= AV120TFPPolizaParticipacion_Sels.Count )
            {
               AV121TFPPolizaParticipacion_Sel = AV120TFPPolizaParticipacion_Sels.GetString(AV135GXV3);
               if ( AV92i == 1 )
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "";
               }
               else
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + ", ";
               }
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + gxdomainparticipacion.getDescription(context,AV121TFPPolizaParticipacion_Sel);
               AV92i = AV92i+1;
               AV135GXV3 = AV135GXV3+1;
            }
         }
         // Renovacion tri-state, with the same mapping as Provisoria.
         if ( ! ( AV128TFPPolizaRenovacion_Sel == 0 ) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Renovacion")  ;
            AV14CellRow = GXt_int2;
            if ( AV128TFPPolizaRenovacion_Sel == 1 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Marcado";
            }
            else if ( AV128TFPPolizaRenovacion_Sel == 2 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Desmarcado";
            }
         }
         // Coaseguro tri-state, the last filter printed.
         if ( ! ( AV129TFPPolizaCoaseguro_Sel == 0 ) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Coaseguro")  ;
            AV14CellRow = GXt_int2;
            if ( AV129TFPPolizaCoaseguro_Sel == 1 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Marcado";
            }
            else if ( AV129TFPPolizaCoaseguro_Sel == 2 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Desmarcado";
            }
         }
         // Moves down two rows before the titles. With no active filter, AV14CellRow goes from 1
         // to 3, so the titles land on row 3. Because WRITEDATA increments before each row, the
         // first data row is 4.
         AV14CellRow = AV14CellRow+2;
      }

      /// <summary>
      /// Writes the header row from the column selector. A selector saved in the session under
      /// "polizasColumnsSelector" is used when present; otherwise LOADCOLUMNSSELECTOR builds the
      /// default one. Only visible columns get a header, placed left to right from AV15FirstColumn.
      /// AV42VisibleColumnCount counts them so that WRITEDATA can place each value under its title.
      /// </summary>
      protected void S141( )
      {
         /* 'WRITECOLUMNTITLES' Routine */
         AV42VisibleColumnCount = 0;
         // StrCmp against the empty string checks whether the session holds any selector XML for
         // this grid.
         if ( ( StringUtil.StrCmp(AV31Session.Get("polizasColumnsSelector"), "") != 0 ) )
         {
            // The session value is read a second time and kept in AV37ColumnsSelectorXML, which is
            // then parsed into AV35ColumnsSelector.
            AV37ColumnsSelectorXML = AV31Session.Get("polizasColumnsSelector");
            AV35ColumnsSelector.FromXml(AV37ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
         }
         else
         {
            /* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
            S151 ();
            // Returns when LOADCOLUMNSSELECTOR has set returnInSub. That routine itself never sets
            // it.
            if (returnInSub) return;
         }
         // Walks every column from position 1 to Count, including hidden ones, so the title order
         // follows the selector's own order.
         AV136GXV4 = 1;
         while ( AV136GXV4 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            AV103ColumnsSelector_Column = AV35ColumnsSelector.gxTpr_Columns.Item(AV136GXV4);
            if ( AV103ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The header text is Displayname, or Columnname when Displayname is blank after
               // RTrim, and it is passed through context.GetMessage. For example, a column with a
               // blank display name and column name "Estado" gets GetMessage("Estado").
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = context.GetMessage( ((String.IsNullOrEmpty(StringUtil.RTrim( AV103ColumnsSelector_Column.gxTpr_Displayname))) ? AV103ColumnsSelector_Column.gxTpr_Columnname : AV103ColumnsSelector_Column.gxTpr_Displayname), "");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Bold = 1;
               // Headers are bold with color 11. The data cells written later get no such
               // formatting.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Color = 11;
               // The counter advances only for visible columns, so hidden ones leave no gap. With
               // only columns 1 and 3 visible, their titles go to AV15FirstColumn and
               // AV15FirstColumn+1.
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            AV136GXV4 = AV136GXV4+1;
         }
      }

      /// <summary>
      /// Streams the query rows into the sheet. The CorredorId session text is parsed with
      /// NumberUtil.Val, the filters are copied into the Polizasds snapshot fields, the text
      /// filters become prefix patterns, and cursor 0 is opened with them. Each fetched row moves
      /// the row pointer down one and writes one cell per visible column. A hook that sets
      /// returnInSub closes the cursor and stops the loop.
      /// </summary>
      protected void S161( )
      {
         /* 'WRITEDATA' Routine */
         AV100CorredorId = (long)(NumberUtil.Val( AV101WebSession.Get("CorredorId"), "."));
         // Snapshot of every filter into the Polizasds fields. The cursor parameters are built
         // only from these fields and the lV patterns, so any new filter has to be copied here as
         // well as passed below.
         AV138Polizasds_1_filterfulltext = AV93FilterFullText;
         AV139Polizasds_2_tfppolizafechaemision = AV94TFPPolizaFechaEmision;
         AV140Polizasds_3_tfppolizafechaemision_to = AV95TFPPolizaFechaEmision_To;
         AV141Polizasds_4_tfpnropropuesta = AV104TFPNroPropuesta;
         AV142Polizasds_5_tfpnropropuesta_sel = AV105TFPNroPropuesta_Sel;
         AV143Polizasds_6_tfppolizanumero = AV86TFPPolizaNumero;
         AV144Polizasds_7_tfppolizanumero_sel = AV87TFPPolizaNumero_Sel;
         AV145Polizasds_8_tfppolizaendosonumeros = AV88TFPPolizaEndosoNumeros;
         AV146Polizasds_9_tfppolizaendosonumeros_to = AV89TFPPolizaEndosoNumeros_To;
         AV147Polizasds_10_tfpplanpagovigenciadesde = AV78TFPPlanPagoVigenciaDesde;
         AV148Polizasds_11_tfpplanpagovigenciadesde_to = AV79TFPPlanPagoVigenciaDesde_To;
         AV149Polizasds_12_tfpplanpagovigenciahasta = AV80TFPPlanPagoVigenciaHasta;
         AV150Polizasds_13_tfpplanpagovigenciahasta_to = AV81TFPPlanPagoVigenciaHasta_To;
         AV151Polizasds_14_tfppolizareasegurofacultativo_sel = AV102TFPPolizaReaseguroFacultativo_Sel;
         AV152Polizasds_15_tfppolizaestado_sels = AV107TFPPolizaEstado_Sels;
         AV153Polizasds_16_tfpcontratantecodidentificador = AV82TFPContratanteCodIdentificador;
         AV154Polizasds_17_tfpcontratantecodidentificador_sel = AV83TFPContratanteCodIdentificador_Sel;
         AV155Polizasds_18_tfpcontratantenombrecompleto = AV84TFPContratanteNombreCompleto;
         AV156Polizasds_19_tfpcontratantenombrecompleto_sel = AV85TFPContratanteNombreCompleto_Sel;
         AV157Polizasds_20_tfppolizaendosomonto = AV109TFPPolizaEndosoMonto;
         AV158Polizasds_21_tfppolizaendosomonto_to = AV110TFPPolizaEndosoMonto_To;
         AV159Polizasds_22_tfptipoendosonombre = AV111TFPTipoEndosoNombre;
         AV160Polizasds_23_tfptipoendosonombre_sel = AV112TFPTipoEndosoNombre_Sel;
         AV161Polizasds_24_tfpplanpagofolio = AV76TFPPlanPagoFolio;
         AV162Polizasds_25_tfpplanpagofolio_sel = AV77TFPPlanPagoFolio_Sel;
         AV163Polizasds_26_tfpmonedacodigo = AV113TFPMonedaCodigo;
         AV164Polizasds_27_tfpmonedacodigo_sel = AV114TFPMonedaCodigo_Sel;
         AV165Polizasds_28_tfppolizatipodocumentacion_sels = AV116TFPPolizaTipoDocumentacion_Sels;
         AV166Polizasds_29_tfppolizaprovisoria_sel = AV118TFPPolizaProvisoria_Sel;
         AV167Polizasds_30_tfppolizaparticipacion_sels = AV120TFPPolizaParticipacion_Sels;
         AV168Polizasds_31_tfppolizarenovacion_sel = AV128TFPPolizaRenovacion_Sel;
         AV169Polizasds_32_tfppolizacoaseguro_sel = AV129TFPPolizaCoaseguro_Sel;
         // Passes cursor 0 its dynamic parameters: the filter snapshot, the collection counts, the
         // row attributes, the ordering (AV17OrderedBy, AV18OrderedDsc) and AV100CorredorId,
         // together with an integer array. Both arrays are positional and must stay aligned with
         // the cursor in polizasexport__default.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A290PPolizaEstado ,
                                              AV152Polizasds_15_tfppolizaestado_sels ,
                                              A287PPolizaTipoDocumentacion ,
                                              AV165Polizasds_28_tfppolizatipodocumentacion_sels ,
                                              A289PPolizaParticipacion ,
                                              AV167Polizasds_30_tfppolizaparticipacion_sels ,
                                              AV138Polizasds_1_filterfulltext ,
                                              AV139Polizasds_2_tfppolizafechaemision ,
                                              AV140Polizasds_3_tfppolizafechaemision_to ,
                                              AV142Polizasds_5_tfpnropropuesta_sel ,
                                              AV141Polizasds_4_tfpnropropuesta ,
                                              AV144Polizasds_7_tfppolizanumero_sel ,
                                              AV143Polizasds_6_tfppolizanumero ,
                                              AV145Polizasds_8_tfppolizaendosonumeros ,
                                              AV146Polizasds_9_tfppolizaendosonumeros_to ,
                                              AV147Polizasds_10_tfpplanpagovigenciadesde ,
                                              AV148Polizasds_11_tfpplanpagovigenciadesde_to ,
                                              AV149Polizasds_12_tfpplanpagovigenciahasta ,
                                              AV150Polizasds_13_tfpplanpagovigenciahasta_to ,
                                              AV151Polizasds_14_tfppolizareasegurofacultativo_sel ,
                                              AV152Polizasds_15_tfppolizaestado_sels.Count ,
                                              AV154Polizasds_17_tfpcontratantecodidentificador_sel ,
                                              AV153Polizasds_16_tfpcontratantecodidentificador ,
                                              AV156Polizasds_19_tfpcontratantenombrecompleto_sel ,
                                              AV155Polizasds_18_tfpcontratantenombrecompleto ,
                                              AV157Polizasds_20_tfppolizaendosomonto ,
                                              AV158Polizasds_21_tfppolizaendosomonto_to ,
                                              AV160Polizasds_23_tfptipoendosonombre_sel ,
                                              AV159Polizasds_22_tfptipoendosonombre ,
                                              AV162Polizasds_25_tfpplanpagofolio_sel ,
                                              AV161Polizasds_24_tfpplanpagofolio ,
                                              AV164Polizasds_27_tfpmonedacodigo_sel ,
                                              AV163Polizasds_26_tfpmonedacodigo ,
                                              AV165Polizasds_28_tfppolizatipodocumentacion_sels.Count ,
                                              AV166Polizasds_29_tfppolizaprovisoria_sel ,
                                              AV167Polizasds_30_tfppolizaparticipacion_sels.Count ,
                                              AV168Polizasds_31_tfppolizarenovacion_sel ,
                                              AV169Polizasds_32_tfppolizacoaseguro_sel ,
                                              A278PNroPropuesta ,
                                              A123PPolizaNumero ,
                                              A124PPolizaEndosoNumeros ,
                                              A121PContratanteCodIdentificador ,
                                              A122PContratanteNombreCompleto ,
                                              A280PPolizaEndosoMonto ,
                                              A279PTipoEndosoNombre ,
                                              A118PPlanPagoFolio ,
                                              A282PMonedaCodigo ,
                                              A132PPolizaFechaEmision ,
                                              A119PPlanPagoVigenciaDesde ,
                                              A120PPlanPagoVigenciaHasta ,
                                              A158PPolizaReaseguroFacultativo ,
                                              A288PPolizaProvisoria ,
                                              A285PPolizaRenovacion ,
                                              A286PPolizaCoaseguro ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc ,
                                              A105PCorredorId ,
                                              AV100CorredorId } ,
                                              new int[]{
                                              2, 10, 2, 10, 7, 10, 7, 8, 8, 7, 7, 7, 7, 2, 2, 8, 8, 8, 8, 2, 3, 7, 7, 7, 7, 9, 9, 7, 7, 7, 7, 7, 7, 3, 2, 3, 2, 2, 7, 10, 7, 10, 2, 10, 7, 10, 7, 10, 9, 10, 7, 10, 7, 10, 7, 10, 8, 10, 8, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10, 4, 10, 4
                                              }
         });
         // Turns each text filter into a prefix pattern. Trailing blanks are trimmed and % is
         // appended, so "12  " becomes "12%", which in a LIKE comparison matches any value
         // starting with 12. A blank filter becomes just "%".
         lV138Polizasds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV138Polizasds_1_filterfulltext), "%", "");
         lV141Polizasds_4_tfpnropropuesta = StringUtil.Concat( StringUtil.RTrim( AV141Polizasds_4_tfpnropropuesta), "%", "");
         lV143Polizasds_6_tfppolizanumero = StringUtil.Concat( StringUtil.RTrim( AV143Polizasds_6_tfppolizanumero), "%", "");
         lV153Polizasds_16_tfpcontratantecodidentificador = StringUtil.Concat( StringUtil.RTrim( AV153Polizasds_16_tfpcontratantecodidentificador), "%", "");
         lV155Polizasds_18_tfpcontratantenombrecompleto = StringUtil.Concat( StringUtil.RTrim( AV155Polizasds_18_tfpcontratantenombrecompleto), "%", "");
         lV159Polizasds_22_tfptipoendosonombre = StringUtil.Concat( StringUtil.RTrim( AV159Polizasds_22_tfptipoendosonombre), "%", "");
         lV161Polizasds_24_tfpplanpagofolio = StringUtil.Concat( StringUtil.RTrim( AV161Polizasds_24_tfpplanpagofolio), "%", "");
         lV163Polizasds_26_tfpmonedacodigo = StringUtil.Concat( StringUtil.RTrim( AV163Polizasds_26_tfpmonedacodigo), "%", "");
         /* Using cursor P002C2 */
         pr_default.execute(0, new Object[] {AV100CorredorId, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, lV138Polizasds_1_filterfulltext, AV139Polizasds_2_tfppolizafechaemision, AV140Polizasds_3_tfppolizafechaemision_to, lV141Polizasds_4_tfpnropropuesta, AV142Polizasds_5_tfpnropropuesta_sel, lV143Polizasds_6_tfppolizanumero, AV144Polizasds_7_tfppolizanumero_sel, AV145Polizasds_8_tfppolizaendosonumeros, AV146Polizasds_9_tfppolizaendosonumeros_to, AV147Polizasds_10_tfpplanpagovigenciadesde, AV148Polizasds_11_tfpplanpagovigenciadesde_to, AV149Polizasds_12_tfpplanpagovigenciahasta, AV150Polizasds_13_tfpplanpagovigenciahasta_to, lV153Polizasds_16_tfpcontratantecodidentificador, AV154Polizasds_17_tfpcontratantecodidentificador_sel, lV155Polizasds_18_tfpcontratantenombrecompleto, AV156Polizasds_19_tfpcontratantenombrecompleto_sel, AV157Polizasds_20_tfppolizaendosomonto, AV158Polizasds_21_tfppolizaendosomonto_to, lV159Polizasds_22_tfptipoendosonombre, AV160Polizasds_23_tfptipoendosonombre_sel, lV161Polizasds_24_tfpplanpagofolio, AV162Polizasds_25_tfpplanpagofolio_sel, lV163Polizasds_26_tfpmonedacodigo, AV164Polizasds_27_tfpmonedacodigo_sel});
         // Rows are read until getStatus(0) reports 101. The execute call just above passes
         // AV100CorredorId first, then the full-text pattern in many consecutive slots, then the
         // remaining filters, in the slot order the cursor expects. Each pass copies the current
         // row out of the P002C2 buffers, writes it, and readNext refills the same buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each attribute is copied together with its n flag from index 0 of its buffer. This
            // has to happen before readNext overwrites the buffers with the next row.
            A105PCorredorId = P002C2_A105PCorredorId[0];
            n105PCorredorId = P002C2_n105PCorredorId[0];
            A286PPolizaCoaseguro = P002C2_A286PPolizaCoaseguro[0];
            n286PPolizaCoaseguro = P002C2_n286PPolizaCoaseguro[0];
            A285PPolizaRenovacion = P002C2_A285PPolizaRenovacion[0];
            n285PPolizaRenovacion = P002C2_n285PPolizaRenovacion[0];
            A288PPolizaProvisoria = P002C2_A288PPolizaProvisoria[0];
            n288PPolizaProvisoria = P002C2_n288PPolizaProvisoria[0];
            A280PPolizaEndosoMonto = P002C2_A280PPolizaEndosoMonto[0];
            n280PPolizaEndosoMonto = P002C2_n280PPolizaEndosoMonto[0];
            A158PPolizaReaseguroFacultativo = P002C2_A158PPolizaReaseguroFacultativo[0];
            n158PPolizaReaseguroFacultativo = P002C2_n158PPolizaReaseguroFacultativo[0];
            A120PPlanPagoVigenciaHasta = P002C2_A120PPlanPagoVigenciaHasta[0];
            n120PPlanPagoVigenciaHasta = P002C2_n120PPlanPagoVigenciaHasta[0];
            A119PPlanPagoVigenciaDesde = P002C2_A119PPlanPagoVigenciaDesde[0];
            n119PPlanPagoVigenciaDesde = P002C2_n119PPlanPagoVigenciaDesde[0];
            A124PPolizaEndosoNumeros = P002C2_A124PPolizaEndosoNumeros[0];
            n124PPolizaEndosoNumeros = P002C2_n124PPolizaEndosoNumeros[0];
            A132PPolizaFechaEmision = P002C2_A132PPolizaFechaEmision[0];
            n132PPolizaFechaEmision = P002C2_n132PPolizaFechaEmision[0];
            A289PPolizaParticipacion = P002C2_A289PPolizaParticipacion[0];
            n289PPolizaParticipacion = P002C2_n289PPolizaParticipacion[0];
            A287PPolizaTipoDocumentacion = P002C2_A287PPolizaTipoDocumentacion[0];
            n287PPolizaTipoDocumentacion = P002C2_n287PPolizaTipoDocumentacion[0];
            A282PMonedaCodigo = P002C2_A282PMonedaCodigo[0];
            n282PMonedaCodigo = P002C2_n282PMonedaCodigo[0];
            A118PPlanPagoFolio = P002C2_A118PPlanPagoFolio[0];
            n118PPlanPagoFolio = P002C2_n118PPlanPagoFolio[0];
            A279PTipoEndosoNombre = P002C2_A279PTipoEndosoNombre[0];
            n279PTipoEndosoNombre = P002C2_n279PTipoEndosoNombre[0];
            A122PContratanteNombreCompleto = P002C2_A122PContratanteNombreCompleto[0];
            n122PContratanteNombreCompleto = P002C2_n122PContratanteNombreCompleto[0];
            A121PContratanteCodIdentificador = P002C2_A121PContratanteCodIdentificador[0];
            n121PContratanteCodIdentificador = P002C2_n121PContratanteCodIdentificador[0];
            A290PPolizaEstado = P002C2_A290PPolizaEstado[0];
            n290PPolizaEstado = P002C2_n290PPolizaEstado[0];
            A123PPolizaNumero = P002C2_A123PPolizaNumero[0];
            n123PPolizaNumero = P002C2_n123PPolizaNumero[0];
            A278PNroPropuesta = P002C2_A278PNroPropuesta[0];
            n278PNroPropuesta = P002C2_n278PNroPropuesta[0];
            A98PCPolizaId = P002C2_A98PCPolizaId[0];
            // The row pointer moves before writing, so the first data row sits directly under the
            // titles.
            AV14CellRow = AV14CellRow+1;
            /* Execute user subroutine: 'BEFOREWRITELINE' */
            S172 ();
            // When the hook sets returnInSub, the cursor is closed here because the close after
            // the loop would be skipped. returnInSub is set again so that executePrivate also
            // stops and runs cleanup.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Restarts at the first column for every row. This counter must advance in exactly the
            // same cases as in WRITECOLUMNTITLES, so that each value sits under its own title.
            AV42VisibleColumnCount = 0;
            // Columns are checked by fixed position, from item 1 (Fecha Emision) and item 2 (Nro.
            // Propuesta) up to item 19 (Coaseguro), in the order LOADCOLUMNSSELECTOR adds them. A
            // selector restored from the session is therefore expected to keep that order and hold
            // at least 19 columns.
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
            {
               // The date columns set the document date format and drop the time part before each
               // write, as PRINTFILTERINFO does.
               AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Date = DateTimeUtil.ResetTime(A132PPolizaFechaEmision);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
            {
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  A278PNroPropuesta, out  GXt_char3) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char3;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
            {
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  A123PPolizaNumero, out  GXt_char3) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char3;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Number = A124PPolizaEndosoNumeros;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
            {
               AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Date = DateTimeUtil.ResetTime(A119PPlanPagoVigenciaDesde);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
            {
               AV11ExcelDocument.SetDateFormat(context,8,5,0, 3, "/", ":", " ");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Date = DateTimeUtil.ResetTime(A120PPlanPagoVigenciaHasta);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
            {
               // Boolean attributes are written as text through StringUtil.BoolToStr, not as
               // numbers. This applies to Facultativo?, Provisoria, Renovacion and Coaseguro.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = StringUtil.BoolToStr( A158PPolizaReaseguroFacultativo);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible )
            {
               // Coded columns show the domain description looked up for each row, not the stored
               // code.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = gxdomainestadovigencia.getDescription(context,A290PPolizaEstado);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible )
            {
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  A121PContratanteCodIdentificador, out  GXt_char3) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char3;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible )
            {
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  A122PContratanteNombreCompleto, out  GXt_char3) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char3;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(11).gxTpr_Isvisible )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Number = (double)(A280PPolizaEndosoMonto);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(12).gxTpr_Isvisible )
            {
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  A279PTipoEndosoNombre, out  GXt_char3) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char3;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(13).gxTpr_Isvisible )
            {
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  A118PPlanPagoFolio, out  GXt_char3) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char3;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(14).gxTpr_Isvisible )
            {
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  A282PMonedaCodigo, out  GXt_char3) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char3;
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(15).gxTpr_Isvisible )
            {
               // A zero Tipo documentación code leaves the cell empty. The column counter still
               // advances, so the later values stay in their own columns.
               if ( ! ( A287PPolizaTipoDocumentacion == 0 ) )
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = gxdomaintipodocumentacion.getDescription(context,A287PPolizaTipoDocumentacion);
               }
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(16).gxTpr_Isvisible )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = StringUtil.BoolToStr( A288PPolizaProvisoria);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(17).gxTpr_Isvisible )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = gxdomainparticipacion.getDescription(context,A289PPolizaParticipacion);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(18).gxTpr_Isvisible )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = StringUtil.BoolToStr( A285PPolizaRenovacion);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(19).gxTpr_Isvisible )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = StringUtil.BoolToStr( A286PPolizaCoaseguro);
               AV42VisibleColumnCount = AV42VisibleColumnCount+1;
            }
            /* Execute user subroutine: 'AFTERWRITELINE' */
            S182 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Fetches the next row into the P002C2 buffers. The loop test then reads the cursor
            // status again.
            pr_default.readNext(0);
         }
         // Normal end of the loop: cursor 0 is closed once every row has been written.
         pr_default.close(0);
      }

      /// <summary>
      /// Saves the workbook and then checks the status again. On an error, CHECKSTATUS clears the
      /// file name, records the message and closes the document itself, so the Close below runs
      /// only after a save with ErrCode 0.
      /// </summary>
      protected void S191( )
      {
         /* 'WRITEOUTPUTFILE' Routine */
         AV11ExcelDocument.Save();
         /* Execute user subroutine: 'CHECKSTATUS' */
         S121 ();
         // Returning here skips the second Close, because CHECKSTATUS has already closed the
         // document.
         if (returnInSub) return;
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// Status check shared by NEWREPORT after Open and by WRITEOUTPUTFILE after Save. A non-zero
      /// ErrCode clears AV12Filename, copies ErrDescription into AV13ErrorMessage, closes the
      /// document and sets returnInSub, so the caller returns and executePrivate runs cleanup. With
      /// ErrCode 0 nothing changes.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKSTATUS' Routine */
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            // The empty name tells the caller no file was produced, and the message carries the
            // reason.
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            AV11ExcelDocument.Close();
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Builds the default selector with 19 columns, each added with true, then merges any saved
      /// per-user state stored under "polizasColumnsSelector". The merge writes into
      /// AV35ColumnsSelector through its ref parameter. The order of the add calls must match the
      /// Item(1) to Item(19) checks in WRITEDATA.
      /// </summary>
      protected void S151( )
      {
         /* 'LOADCOLUMNSSELECTOR' Routine */
         AV35ColumnsSelector = new wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Fecha Emision is added first because WRITEDATA writes the emission date for item 1.
         // Each following call must keep the same position-to-field pairing.
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Fecha Emision",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Nro. Propuesta",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Póliza",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Endoso",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Vigencia Desde",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Vigencia Hasta",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Facultativo?",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Estado",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Rut contratante",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Contratante",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Monto",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Tipo endoso",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Plan pago",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Moneda",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Tipo documentación",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Provisoria",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Participacion",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Renovacion",  true) ;
         // Coaseguro is the nineteenth column, matching Item(19) in WRITEDATA.
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "Coaseguro",  true) ;
         // Loads the user's stored selector text. A blank result keeps the defaults as built
         // above.
         new wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "polizasColumnsSelector", out  AV38UserCustomValue) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38UserCustomValue)) )
         {
            AV36ColumnsSelectorAux.FromXml(AV38UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
            // The stored selector is parsed into AV36ColumnsSelectorAux and passed with the
            // defaults to wwp_columnselector_updatecolumns. Both are passed by reference, and
            // AV35ColumnsSelector is the one used afterwards.
            new wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Reads the saved grid state into the filter fields. The session copy under
      /// "polizasGridState" is used when non-empty; otherwise the state returned by loadgridstate
      /// is used. The sort column and direction are taken from it, then each filter entry is
      /// matched by exact name. Names without a branch are ignored, and for scalar filters a later
      /// entry with the same name overwrites an earlier one.
      /// </summary>
      protected void S201( )
      {
         /* 'WRITEFILTERS' Routine */
         if ( StringUtil.StrCmp(AV31Session.Get("polizasGridState"), "") == 0 )
         {
            // Falls back to the stored grid state when the session holds none, parsing
            // loadgridstate's executeUdp result directly.
            AV33GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( "polizasGridState"), null, "WWPGridState", "PortalCorredores");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("polizasGridState"), null, "WWPGridState", "PortalCorredores");
         }
         // The sort order reaches the query only through the dynParam call in WRITEDATA.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         AV170GXV5 = 1;
         // Filter entries are read in order from position 1 to Count.
         while ( AV170GXV5 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            AV34GridStateFilterValue = AV33GridState.gxTpr_Filtervalues.Item(AV170GXV5);
            if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
            {
               AV93FilterFullText = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZAFECHAEMISION") == 0 )
            {
               // Date ranges take Value as the lower end and Valueto as the upper end, each
               // converted with context.localUtil.CToD using argument 2.
               AV94TFPPolizaFechaEmision = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV95TFPPolizaFechaEmision_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPNROPROPUESTA") == 0 )
            {
               AV104TFPNroPropuesta = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPNROPROPUESTA_SEL") == 0 )
            {
               AV105TFPNroPropuesta_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZANUMERO") == 0 )
            {
               AV86TFPPolizaNumero = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZANUMERO_SEL") == 0 )
            {
               AV87TFPPolizaNumero_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZAENDOSONUMEROS") == 0 )
            {
               // Numeric filters parse the text with NumberUtil.Val and "." and cast the result to
               // short; for example, "5" gives 5. The tri-state filters below parse the same way,
               // so "1" prints Marcado and "2" prints Desmarcado in PRINTFILTERINFO.
               AV88TFPPolizaEndosoNumeros = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV89TFPPolizaEndosoNumeros_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOVIGENCIADESDE") == 0 )
            {
               AV78TFPPlanPagoVigenciaDesde = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV79TFPPlanPagoVigenciaDesde_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOVIGENCIAHASTA") == 0 )
            {
               AV80TFPPlanPagoVigenciaHasta = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV81TFPPlanPagoVigenciaHasta_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZAREASEGUROFACULTATIVO_SEL") == 0 )
            {
               AV102TFPPolizaReaseguroFacultativo_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZAESTADO_SEL") == 0 )
            {
               // Multi-select filters arrive as JSON text. The raw JSON is kept, then loaded into
               // the matching collection with FromJSonString.
               AV106TFPPolizaEstado_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
               AV107TFPPolizaEstado_Sels.FromJSonString(AV106TFPPolizaEstado_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV82TFPContratanteCodIdentificador = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTECODIDENTIFICADOR_SEL") == 0 )
            {
               AV83TFPContratanteCodIdentificador_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV84TFPContratanteNombreCompleto = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTENOMBRECOMPLETO_SEL") == 0 )
            {
               AV85TFPContratanteNombreCompleto_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZAENDOSOMONTO") == 0 )
            {
               // Amounts use the same parse but without the short cast, so they keep their decimal
               // part.
               AV109TFPPolizaEndosoMonto = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV110TFPPolizaEndosoMonto_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPTIPOENDOSONOMBRE") == 0 )
            {
               AV111TFPTipoEndosoNombre = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPTIPOENDOSONOMBRE_SEL") == 0 )
            {
               AV112TFPTipoEndosoNombre_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOFOLIO") == 0 )
            {
               AV76TFPPlanPagoFolio = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOFOLIO_SEL") == 0 )
            {
               AV77TFPPlanPagoFolio_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPMONEDACODIGO") == 0 )
            {
               AV113TFPMonedaCodigo = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPMONEDACODIGO_SEL") == 0 )
            {
               AV114TFPMonedaCodigo_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZATIPODOCUMENTACION_SEL") == 0 )
            {
               AV115TFPPolizaTipoDocumentacion_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
               AV116TFPPolizaTipoDocumentacion_Sels.FromJSonString(AV115TFPPolizaTipoDocumentacion_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZAPROVISORIA_SEL") == 0 )
            {
               AV118TFPPolizaProvisoria_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZAPARTICIPACION_SEL") == 0 )
            {
               AV119TFPPolizaParticipacion_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
               AV120TFPPolizaParticipacion_Sels.FromJSonString(AV119TFPPolizaParticipacion_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZARENOVACION_SEL") == 0 )
            {
               AV128TFPPolizaRenovacion_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPPOLIZACOASEGURO_SEL") == 0 )
            {
               AV129TFPPolizaCoaseguro_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
            }
            AV170GXV5 = AV170GXV5+1;
         }
      }

      /// <summary>
      /// Empty hook called before each data row is written. If it ever sets returnInSub, WRITEDATA
      /// closes the cursor and stops.
      /// </summary>
      protected void S172( )
      {
         /* 'BEFOREWRITELINE' Routine */
      }

      /// <summary>
      /// Empty hook called after each data row, followed by the same returnInSub check.
      /// </summary>
      protected void S182( )
      {
         /* 'AFTERWRITELINE' Routine */
      }

      /// <summary>
      /// Final step on every executePrivate path. Connections are closed only when IsMain is true,
      /// which means the parameterless constructor created the context, so a caller's shared
      /// context keeps its connections. exitApplication runs last.
      /// </summary>
      public override void cleanup( )
      {
         // Has an empty body. Cursor 0 is closed inside WRITEDATA.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and creates the objects the steps need: the Excel document, the two
      /// session handles, the filter collections, the column selectors, the grid state and the
      /// cursor provider. It must run before executePrivate on the same instance, which is why
      /// executeSubmit calls it on the instance it queues.
      /// </summary>
      public override void initialize( )
      {
         AV132Pgmname = "";
         AV9WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         // A new ExcelDocumentI is created for each run, and NEWREPORT opens it under the random
         // name.
         AV11ExcelDocument = new ExcelDocumentI();
         AV93FilterFullText = "";
         AV94TFPPolizaFechaEmision = DateTime.MinValue;
         AV95TFPPolizaFechaEmision_To = DateTime.MinValue;
         AV105TFPNroPropuesta_Sel = "";
         AV104TFPNroPropuesta = "";
         AV87TFPPolizaNumero_Sel = "";
         AV86TFPPolizaNumero = "";
         AV78TFPPlanPagoVigenciaDesde = DateTime.MinValue;
         AV79TFPPlanPagoVigenciaDesde_To = DateTime.MinValue;
         AV80TFPPlanPagoVigenciaHasta = DateTime.MinValue;
         AV81TFPPlanPagoVigenciaHasta_To = DateTime.MinValue;
         // An empty collection means no filter: PRINTFILTERINFO skips it, and its Count is passed
         // to the cursor as 0.
         AV107TFPPolizaEstado_Sels = new GxSimpleCollection<short>();
         AV83TFPContratanteCodIdentificador_Sel = "";
         AV82TFPContratanteCodIdentificador = "";
         AV85TFPContratanteNombreCompleto_Sel = "";
         AV84TFPContratanteNombreCompleto = "";
         AV112TFPTipoEndosoNombre_Sel = "";
         AV111TFPTipoEndosoNombre = "";
         AV77TFPPlanPagoFolio_Sel = "";
         AV76TFPPlanPagoFolio = "";
         AV114TFPMonedaCodigo_Sel = "";
         AV113TFPMonedaCodigo = "";
         AV116TFPPolizaTipoDocumentacion_Sels = new GxSimpleCollection<short>();
         AV120TFPPolizaParticipacion_Sels = new GxSimpleCollection<String>();
         AV121TFPPolizaParticipacion_Sel = "";
         // AV31Session and AV101WebSession both come from context.GetSession(). The first supplies
         // the grid and selector state, the second the CorredorId.
         AV31Session = context.GetSession();
         AV37ColumnsSelectorXML = "";
         AV35ColumnsSelector = new wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV103ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV101WebSession = context.GetSession();
         AV138Polizasds_1_filterfulltext = "";
         AV139Polizasds_2_tfppolizafechaemision = DateTime.MinValue;
         AV140Polizasds_3_tfppolizafechaemision_to = DateTime.MinValue;
         AV141Polizasds_4_tfpnropropuesta = "";
         AV142Polizasds_5_tfpnropropuesta_sel = "";
         AV143Polizasds_6_tfppolizanumero = "";
         AV144Polizasds_7_tfppolizanumero_sel = "";
         AV147Polizasds_10_tfpplanpagovigenciadesde = DateTime.MinValue;
         AV148Polizasds_11_tfpplanpagovigenciadesde_to = DateTime.MinValue;
         AV149Polizasds_12_tfpplanpagovigenciahasta = DateTime.MinValue;
         AV150Polizasds_13_tfpplanpagovigenciahasta_to = DateTime.MinValue;
         AV152Polizasds_15_tfppolizaestado_sels = new GxSimpleCollection<short>();
         AV153Polizasds_16_tfpcontratantecodidentificador = "";
         AV154Polizasds_17_tfpcontratantecodidentificador_sel = "";
         AV155Polizasds_18_tfpcontratantenombrecompleto = "";
         AV156Polizasds_19_tfpcontratantenombrecompleto_sel = "";
         AV159Polizasds_22_tfptipoendosonombre = "";
         AV160Polizasds_23_tfptipoendosonombre_sel = "";
         AV161Polizasds_24_tfpplanpagofolio = "";
         AV162Polizasds_25_tfpplanpagofolio_sel = "";
         AV163Polizasds_26_tfpmonedacodigo = "";
         AV164Polizasds_27_tfpmonedacodigo_sel = "";
         AV165Polizasds_28_tfppolizatipodocumentacion_sels = new GxSimpleCollection<short>();
         AV167Polizasds_30_tfppolizaparticipacion_sels = new GxSimpleCollection<String>();
         scmdbuf = "";
         lV138Polizasds_1_filterfulltext = "";
         lV141Polizasds_4_tfpnropropuesta = "";
         lV143Polizasds_6_tfppolizanumero = "";
         lV153Polizasds_16_tfpcontratantecodidentificador = "";
         lV155Polizasds_18_tfpcontratantenombrecompleto = "";
         lV159Polizasds_22_tfptipoendosonombre = "";
         lV161Polizasds_24_tfpplanpagofolio = "";
         lV163Polizasds_26_tfpmonedacodigo = "";
         A289PPolizaParticipacion = "";
         A278PNroPropuesta = "";
         A123PPolizaNumero = "";
         A121PContratanteCodIdentificador = "";
         A122PContratanteNombreCompleto = "";
         A279PTipoEndosoNombre = "";
         A118PPlanPagoFolio = "";
         A282PMonedaCodigo = "";
         A132PPolizaFechaEmision = DateTime.MinValue;
         A119PPlanPagoVigenciaDesde = DateTime.MinValue;
         A120PPlanPagoVigenciaHasta = DateTime.MinValue;
         // Single-element buffers filled for each fetched row. WRITEDATA reads index 0 of each.
         P002C2_A105PCorredorId = new long[1] ;
         P002C2_n105PCorredorId = new bool[] {false} ;
         P002C2_A286PPolizaCoaseguro = new bool[] {false} ;
         P002C2_n286PPolizaCoaseguro = new bool[] {false} ;
         P002C2_A285PPolizaRenovacion = new bool[] {false} ;
         P002C2_n285PPolizaRenovacion = new bool[] {false} ;
         P002C2_A288PPolizaProvisoria = new bool[] {false} ;
         P002C2_n288PPolizaProvisoria = new bool[] {false} ;
         P002C2_A280PPolizaEndosoMonto = new decimal[1] ;
         P002C2_n280PPolizaEndosoMonto = new bool[] {false} ;
         P002C2_A158PPolizaReaseguroFacultativo = new bool[] {false} ;
         P002C2_n158PPolizaReaseguroFacultativo = new bool[] {false} ;
         P002C2_A120PPlanPagoVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         P002C2_n120PPlanPagoVigenciaHasta = new bool[] {false} ;
         P002C2_A119PPlanPagoVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         P002C2_n119PPlanPagoVigenciaDesde = new bool[] {false} ;
         P002C2_A124PPolizaEndosoNumeros = new short[1] ;
         P002C2_n124PPolizaEndosoNumeros = new bool[] {false} ;
         P002C2_A132PPolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         P002C2_n132PPolizaFechaEmision = new bool[] {false} ;
         P002C2_A289PPolizaParticipacion = new String[] {""} ;
         P002C2_n289PPolizaParticipacion = new bool[] {false} ;
         P002C2_A287PPolizaTipoDocumentacion = new short[1] ;
         P002C2_n287PPolizaTipoDocumentacion = new bool[] {false} ;
         P002C2_A282PMonedaCodigo = new String[] {""} ;
         P002C2_n282PMonedaCodigo = new bool[] {false} ;
         P002C2_A118PPlanPagoFolio = new String[] {""} ;
         P002C2_n118PPlanPagoFolio = new bool[] {false} ;
         P002C2_A279PTipoEndosoNombre = new String[] {""} ;
         P002C2_n279PTipoEndosoNombre = new bool[] {false} ;
         P002C2_A122PContratanteNombreCompleto = new String[] {""} ;
         P002C2_n122PContratanteNombreCompleto = new bool[] {false} ;
         P002C2_A121PContratanteCodIdentificador = new String[] {""} ;
         P002C2_n121PContratanteCodIdentificador = new bool[] {false} ;
         P002C2_A290PPolizaEstado = new short[1] ;
         P002C2_n290PPolizaEstado = new bool[] {false} ;
         P002C2_A123PPolizaNumero = new String[] {""} ;
         P002C2_n123PPolizaNumero = new bool[] {false} ;
         P002C2_A278PNroPropuesta = new String[] {""} ;
         P002C2_n278PNroPropuesta = new bool[] {false} ;
         P002C2_A98PCPolizaId = new long[1] ;
         AV38UserCustomValue = "";
         GXt_char3 = "";
         AV36ColumnsSelectorAux = new wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV33GridState = new wwpbaseobjects.SdtWWPGridState(context);
         AV34GridStateFilterValue = new wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         AV106TFPPolizaEstado_SelsJson = "";
         AV115TFPPolizaTipoDocumentacion_SelsJson = "";
         AV119TFPPolizaParticipacion_SelsJson = "";
         // Registers cursor 0 with its buffers in the order shown. That order is positional and
         // has to stay aligned with the column list of the cursor in polizasexport__default.
         pr_default = new DataStoreProvider(context, new polizasexport__default(),
            new Object[][] {
                new Object[] {
               P002C2_A105PCorredorId, P002C2_n105PCorredorId, P002C2_A286PPolizaCoaseguro, P002C2_n286PPolizaCoaseguro, P002C2_A285PPolizaRenovacion, P002C2_n285PPolizaRenovacion, P002C2_A288PPolizaProvisoria, P002C2_n288PPolizaProvisoria, P002C2_A280PPolizaEndosoMonto, P002C2_n280PPolizaEndosoMonto,
               P002C2_A158PPolizaReaseguroFacultativo, P002C2_n158PPolizaReaseguroFacultativo, P002C2_A120PPlanPagoVigenciaHasta, P002C2_n120PPlanPagoVigenciaHasta, P002C2_A119PPlanPagoVigenciaDesde, P002C2_n119PPlanPagoVigenciaDesde, P002C2_A124PPolizaEndosoNumeros, P002C2_n124PPolizaEndosoNumeros, P002C2_A132PPolizaFechaEmision, P002C2_n132PPolizaFechaEmision,
               P002C2_A289PPolizaParticipacion, P002C2_n289PPolizaParticipacion, P002C2_A287PPolizaTipoDocumentacion, P002C2_n287PPolizaTipoDocumentacion, P002C2_A282PMonedaCodigo, P002C2_n282PMonedaCodigo, P002C2_A118PPlanPagoFolio, P002C2_n118PPlanPagoFolio, P002C2_A279PTipoEndosoNombre, P002C2_n279PTipoEndosoNombre,
               P002C2_A122PContratanteNombreCompleto, P002C2_n122PContratanteNombreCompleto, P002C2_A121PContratanteCodIdentificador, P002C2_n121PContratanteCodIdentificador, P002C2_A290PPolizaEstado, P002C2_n290PPolizaEstado, P002C2_A123PPolizaNumero, P002C2_n123PPolizaNumero, P002C2_A278PNroPropuesta, P002C2_n278PNroPropuesta,
               P002C2_A98PCPolizaId
               }
            }
         );
         /* GeneXus formulas. */
         AV132Pgmname = "polizasExport";
         // Gx_err is reset to 0 as the last step, after AV132Pgmname has been set to
         // "polizasExport".
         context.Gx_err = 0;
      }

      /// <summary>
      /// Filter fields. Each range has a lower field and a _To field, and zero in both means the
      /// range is not active.
      /// </summary>
      private short AV88TFPPolizaEndosoNumeros ;
      private short AV89TFPPolizaEndosoNumeros_To ;
      private short AV102TFPPolizaReaseguroFacultativo_Sel ;
      private short AV108TFPPolizaEstado_Sel ;
      private short AV117TFPPolizaTipoDocumentacion_Sel ;
      private short AV118TFPPolizaProvisoria_Sel ;
      private short AV128TFPPolizaRenovacion_Sel ;
      private short AV129TFPPolizaCoaseguro_Sel ;
      /// <summary>
      /// Short scratch variable used to pass AV14CellRow by reference to wwp_exportwritefilter,
      /// whose row parameter is a short.
      /// </summary>
      private short GXt_int2 ;
      private short AV145Polizasds_8_tfppolizaendosonumeros ;
      private short AV146Polizasds_9_tfppolizaendosonumeros_to ;
      private short AV151Polizasds_14_tfppolizareasegurofacultativo_sel ;
      private short AV166Polizasds_29_tfppolizaprovisoria_sel ;
      private short AV168Polizasds_31_tfppolizarenovacion_sel ;
      private short AV169Polizasds_32_tfppolizacoaseguro_sel ;
      /// <summary>
      /// A-prefixed fields hold the current row of cursor 0. Several of them are also listed in the
      /// dynParam call.
      /// </summary>
      private short A290PPolizaEstado ;
      private short A287PPolizaTipoDocumentacion ;
      private short A124PPolizaEndosoNumeros ;
      /// <summary>
      /// Sort column from the grid state, sent to the cursor together with AV18OrderedDsc.
      /// </summary>
      private short AV17OrderedBy ;
      /// <summary>
      /// Current sheet row, starting at 1 and only moving down. PRINTFILTERINFO moves it per filter
      /// and by 2 at the end, and WRITEDATA moves it by 1 per fetched row.
      /// </summary>
      private int AV14CellRow ;
      private int AV15FirstColumn ;
      private int AV16Random ;
      private int AV133GXV1 ;
      private int AV134GXV2 ;
      private int AV135GXV3 ;
      private int AV136GXV4 ;
      private int AV170GXV5 ;
      /// <summary>
      /// Position counter in the multi-select joins. The value 1 marks the first item, which clears
      /// the cell instead of adding a separator.
      /// </summary>
      private long AV92i ;
      /// <summary>
      /// Number of visible columns written so far in the current row. Adding it to AV15FirstColumn
      /// gives the target column.
      /// </summary>
      private long AV42VisibleColumnCount ;
      /// <summary>
      /// Broker id parsed from the CorredorId session value and passed as the first cursor
      /// parameter.
      /// </summary>
      private long AV100CorredorId ;
      private long A105PCorredorId ;
      private long A98PCPolizaId ;
      private decimal AV109TFPPolizaEndosoMonto ;
      private decimal AV110TFPPolizaEndosoMonto_To ;
      private decimal AV157Polizasds_20_tfppolizaendosomonto ;
      private decimal AV158Polizasds_21_tfppolizaendosomonto_to ;
      private decimal A280PPolizaEndosoMonto ;
      private String AV132Pgmname ;
      private String AV121TFPPolizaParticipacion_Sel ;
      private String scmdbuf ;
      private String A289PPolizaParticipacion ;
      /// <summary>
      /// Out buffer for wwp_export_securetext. It is reused for every text cell, so each result is
      /// written to the document right after the call.
      /// </summary>
      private String GXt_char3 ;
      private DateTime AV94TFPPolizaFechaEmision ;
      private DateTime AV95TFPPolizaFechaEmision_To ;
      private DateTime AV78TFPPlanPagoVigenciaDesde ;
      private DateTime AV79TFPPlanPagoVigenciaDesde_To ;
      private DateTime AV80TFPPlanPagoVigenciaHasta ;
      private DateTime AV81TFPPlanPagoVigenciaHasta_To ;
      private DateTime AV139Polizasds_2_tfppolizafechaemision ;
      private DateTime AV140Polizasds_3_tfppolizafechaemision_to ;
      private DateTime AV147Polizasds_10_tfpplanpagovigenciadesde ;
      private DateTime AV148Polizasds_11_tfpplanpagovigenciadesde_to ;
      private DateTime AV149Polizasds_12_tfpplanpagovigenciahasta ;
      private DateTime AV150Polizasds_13_tfpplanpagovigenciahasta_to ;
      private DateTime A132PPolizaFechaEmision ;
      private DateTime A119PPlanPagoVigenciaDesde ;
      private DateTime A120PPlanPagoVigenciaHasta ;
      private bool AV8IsAuthorized ;
      /// <summary>
      /// Stop flag shared by all steps. CHECKSTATUS sets it on a document error, and it is tested
      /// after every subroutine call so the run ends in cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool A158PPolizaReaseguroFacultativo ;
      private bool A288PPolizaProvisoria ;
      private bool A285PPolizaRenovacion ;
      private bool A286PPolizaCoaseguro ;
      private bool AV18OrderedDsc ;
      /// <summary>
      /// n-prefixed flags are filled by the cursor alongside each attribute value.
      /// </summary>
      private bool n105PCorredorId ;
      private bool n286PPolizaCoaseguro ;
      private bool n285PPolizaRenovacion ;
      private bool n288PPolizaProvisoria ;
      private bool n280PPolizaEndosoMonto ;
      private bool n158PPolizaReaseguroFacultativo ;
      private bool n120PPlanPagoVigenciaHasta ;
      private bool n119PPlanPagoVigenciaDesde ;
      private bool n124PPolizaEndosoNumeros ;
      private bool n132PPolizaFechaEmision ;
      private bool n289PPolizaParticipacion ;
      private bool n287PPolizaTipoDocumentacion ;
      private bool n282PMonedaCodigo ;
      private bool n118PPlanPagoFolio ;
      private bool n279PTipoEndosoNombre ;
      private bool n122PContratanteNombreCompleto ;
      private bool n121PContratanteCodIdentificador ;
      private bool n290PPolizaEstado ;
      private bool n123PPolizaNumero ;
      private bool n278PNroPropuesta ;
      private String AV37ColumnsSelectorXML ;
      private String AV38UserCustomValue ;
      private String AV106TFPPolizaEstado_SelsJson ;
      private String AV115TFPPolizaTipoDocumentacion_SelsJson ;
      private String AV119TFPPolizaParticipacion_SelsJson ;
      /// <summary>
      /// Outputs. AV12Filename holds the workbook name and AV13ErrorMessage the document error
      /// text; CHECKSTATUS empties the name when an error occurs.
      /// </summary>
      private String AV13ErrorMessage ;
      private String AV12Filename ;
      private String AV93FilterFullText ;
      private String AV105TFPNroPropuesta_Sel ;
      private String AV104TFPNroPropuesta ;
      private String AV87TFPPolizaNumero_Sel ;
      private String AV86TFPPolizaNumero ;
      private String AV83TFPContratanteCodIdentificador_Sel ;
      private String AV82TFPContratanteCodIdentificador ;
      private String AV85TFPContratanteNombreCompleto_Sel ;
      private String AV84TFPContratanteNombreCompleto ;
      private String AV112TFPTipoEndosoNombre_Sel ;
      private String AV111TFPTipoEndosoNombre ;
      private String AV77TFPPlanPagoFolio_Sel ;
      private String AV76TFPPlanPagoFolio ;
      private String AV114TFPMonedaCodigo_Sel ;
      private String AV113TFPMonedaCodigo ;
      /// <summary>
      /// Snapshot of the filters taken at the start of WRITEDATA. The cursor is fed only from these
      /// fields and the lV patterns.
      /// </summary>
      private String AV138Polizasds_1_filterfulltext ;
      private String AV141Polizasds_4_tfpnropropuesta ;
      private String AV142Polizasds_5_tfpnropropuesta_sel ;
      private String AV143Polizasds_6_tfppolizanumero ;
      private String AV144Polizasds_7_tfppolizanumero_sel ;
      private String AV153Polizasds_16_tfpcontratantecodidentificador ;
      private String AV154Polizasds_17_tfpcontratantecodidentificador_sel ;
      private String AV155Polizasds_18_tfpcontratantenombrecompleto ;
      private String AV156Polizasds_19_tfpcontratantenombrecompleto_sel ;
      private String AV159Polizasds_22_tfptipoendosonombre ;
      private String AV160Polizasds_23_tfptipoendosonombre_sel ;
      private String AV161Polizasds_24_tfpplanpagofolio ;
      private String AV162Polizasds_25_tfpplanpagofolio_sel ;
      private String AV163Polizasds_26_tfpmonedacodigo ;
      private String AV164Polizasds_27_tfpmonedacodigo_sel ;
      /// <summary>
      /// Prefix patterns built in WRITEDATA by appending % to the trimmed text filters.
      /// </summary>
      private String lV138Polizasds_1_filterfulltext ;
      private String lV141Polizasds_4_tfpnropropuesta ;
      private String lV143Polizasds_6_tfppolizanumero ;
      private String lV153Polizasds_16_tfpcontratantecodidentificador ;
      private String lV155Polizasds_18_tfpcontratantenombrecompleto ;
      private String lV159Polizasds_22_tfptipoendosonombre ;
      private String lV161Polizasds_24_tfpplanpagofolio ;
      private String lV163Polizasds_26_tfpmonedacodigo ;
      private String A278PNroPropuesta ;
      private String A123PPolizaNumero ;
      private String A121PContratanteCodIdentificador ;
      private String A122PContratanteNombreCompleto ;
      private String A279PTipoEndosoNombre ;
      private String A118PPlanPagoFolio ;
      private String A282PMonedaCodigo ;
      /// <summary>
      /// Target of the second out argument in executeUdp.
      /// </summary>
      private String aP1_ErrorMessage ;
      /// <summary>
      /// Workbook shared by all steps, from the Open in NEWREPORT to the Save and Close in
      /// WRITEOUTPUTFILE.
      /// </summary>
      private ExcelDocumentI AV11ExcelDocument ;
      /// <summary>
      /// Multi-select filter collections, read from position 1 with GetNumeric or GetString.
      /// </summary>
      private GxSimpleCollection<short> AV107TFPPolizaEstado_Sels ;
      private GxSimpleCollection<short> AV116TFPPolizaTipoDocumentacion_Sels ;
      private GxSimpleCollection<String> AV120TFPPolizaParticipacion_Sels ;
      private GxSimpleCollection<short> AV152Polizasds_15_tfppolizaestado_sels ;
      private GxSimpleCollection<short> AV165Polizasds_28_tfppolizatipodocumentacion_sels ;
      private GxSimpleCollection<String> AV167Polizasds_30_tfppolizaparticipacion_sels ;
      private IGxSession AV31Session ;
      private IGxSession AV101WebSession ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Grid state parsed in WRITEFILTERS. AV34GridStateFilterValue holds one filter entry at a
      /// time while the entries are read.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV33GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV34GridStateFilterValue ;
      /// <summary>
      /// AV35ColumnsSelector decides which columns are written, in both the title row and each data
      /// row. AV36ColumnsSelectorAux only holds the stored state during the merge in
      /// LOADCOLUMNSSELECTOR.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV35ColumnsSelector ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV36ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV103ColumnsSelector_Column ;
      /// <summary>
      /// Cursor provider created in initialize. Cursor 0 is the only cursor it is asked to run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Data stores fetched from the context in both constructors.
      /// </summary>
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Per-row buffers of cursor 0, registered with pr_default in initialize.
      /// </summary>
      private long[] P002C2_A105PCorredorId ;
      private bool[] P002C2_n105PCorredorId ;
      private bool[] P002C2_A286PPolizaCoaseguro ;
      private bool[] P002C2_n286PPolizaCoaseguro ;
      private bool[] P002C2_A285PPolizaRenovacion ;
      private bool[] P002C2_n285PPolizaRenovacion ;
      private bool[] P002C2_A288PPolizaProvisoria ;
      private bool[] P002C2_n288PPolizaProvisoria ;
      private decimal[] P002C2_A280PPolizaEndosoMonto ;
      private bool[] P002C2_n280PPolizaEndosoMonto ;
      private bool[] P002C2_A158PPolizaReaseguroFacultativo ;
      private bool[] P002C2_n158PPolizaReaseguroFacultativo ;
      private DateTime[] P002C2_A120PPlanPagoVigenciaHasta ;
      private bool[] P002C2_n120PPlanPagoVigenciaHasta ;
      private DateTime[] P002C2_A119PPlanPagoVigenciaDesde ;
      private bool[] P002C2_n119PPlanPagoVigenciaDesde ;
      private short[] P002C2_A124PPolizaEndosoNumeros ;
      private bool[] P002C2_n124PPolizaEndosoNumeros ;
      private DateTime[] P002C2_A132PPolizaFechaEmision ;
      private bool[] P002C2_n132PPolizaFechaEmision ;
      private String[] P002C2_A289PPolizaParticipacion ;
      private bool[] P002C2_n289PPolizaParticipacion ;
      private short[] P002C2_A287PPolizaTipoDocumentacion ;
      private bool[] P002C2_n287PPolizaTipoDocumentacion ;
      private String[] P002C2_A282PMonedaCodigo ;
      private bool[] P002C2_n282PMonedaCodigo ;
      private String[] P002C2_A118PPlanPagoFolio ;
      private bool[] P002C2_n118PPlanPagoFolio ;
      private String[] P002C2_A279PTipoEndosoNombre ;
      private bool[] P002C2_n279PTipoEndosoNombre ;
      private String[] P002C2_A122PContratanteNombreCompleto ;
      private bool[] P002C2_n122PContratanteNombreCompleto ;
      private String[] P002C2_A121PContratanteCodIdentificador ;
      private bool[] P002C2_n121PContratanteCodIdentificador ;
      private short[] P002C2_A290PPolizaEstado ;
      private bool[] P002C2_n290PPolizaEstado ;
      private String[] P002C2_A123PPolizaNumero ;
      private bool[] P002C2_n123PPolizaNumero ;
      private String[] P002C2_A278PNroPropuesta ;
      private bool[] P002C2_n278PNroPropuesta ;
      private long[] P002C2_A98PCPolizaId ;
   }

}
