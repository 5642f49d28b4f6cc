/*
 * Builds a paged web page that lists records for the broker whose id the session holds under
 * "CorredorId", with the filters, sort order and column layout restored from the session or from
 * the user's saved settings. webExecute loads that state through S112 and S122, runs the posted
 * event (a page change or an export), and then draws the page, unless the export redirected the
 * browser. Every read first copies the TF* filter fields into the Polizasds_* fields, because
 * H002J_open builds both cursors (H002J2 for one page of rows, H002J3 for the count) only from the
 * Polizasds_* copies. The page offset, GRID_nFirstRecordOnPage, goes out in a hidden field and
 * comes back with the next post, so paging carries over from one request to the next.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class polizas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Passed along to gxgrGrid_refresh with the other page values; no other use of it appears in
      /// this class.
      /// </summary>
      private short AV92ManageFiltersExecutionStep ;
      private short AV184TFPPolizaEndosoNumeros ;
      private short AV185TFPPolizaEndosoNumeros_To ;
      private short AV202TFPPolizaReaseguroFacultativo_Sel ;
      private short AV222TFPPolizaProvisoria_Sel ;
      private short AV231TFPPolizaRenovacion_Sel ;
      private short AV232TFPPolizaCoaseguro_Sel ;
      private short AV97OrderedBy ;
      /// <summary>
      /// The Polizasds_* fields are the copies of the TF* filters that H002J_open binds to the
      /// cursors. Every path that opens a cursor refreshes them first, so the SQL never sees an
      /// older filter value than the TF* fields hold.
      /// </summary>
      private short AV242Polizasds_8_tfppolizaendosonumeros ;
      private short AV243Polizasds_9_tfppolizaendosonumeros_to ;
      private short AV248Polizasds_14_tfppolizareasegurofacultativo_sel ;
      private short AV263Polizasds_29_tfppolizaprovisoria_sel ;
      private short AV265Polizasds_31_tfppolizarenovacion_sel ;
      private short AV266Polizasds_32_tfppolizacoaseguro_sel ;
      /// <summary>
      /// Rows per page. webExecute sets it to 10 on every request, and subGrid_fnc_Recordsperpage
      /// returns it, so all the paging arithmetic divides by this value.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// Zero-based position of the first row on the shown page. It is posted back in the hidden
      /// field GRID_nFirstRecordOnPage, moved by the paging methods and passed to H002J2 as the
      /// start of the page; for example, page 3 at 10 rows is 20.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      /// <summary>
      /// Broker id read from the web session in webExecute. It is bound as the first cursor
      /// parameter, so each query is limited to that broker's rows.
      /// </summary>
      private long AV20CorredorId ;
      /// <summary>
      /// Total of matching rows from H002J3. subgrid_lastpage and RenderHtmlContent use it to find
      /// the last page and the page count.
      /// </summary>
      private long GRID_nRecordCount ;
      private decimal AV214TFPPolizaEndosoMonto ;
      private decimal AV215TFPPolizaEndosoMonto_To ;
      private decimal AV254Polizasds_20_tfppolizaendosomonto ;
      private decimal AV255Polizasds_21_tfppolizaendosomonto_to ;
      /// <summary>
      /// Page name set in before_start_formulas and sent back in the hidden field vPGMNAME.
      /// </summary>
      private string AV267Pgmname ;
      private System.DateTime AV186TFPPolizaFechaEmision ;
      private System.DateTime AV187TFPPolizaFechaEmision_To ;
      private System.DateTime AV180TFPPlanPagoVigenciaDesde ;
      private System.DateTime AV181TFPPlanPagoVigenciaDesde_To ;
      private System.DateTime AV182TFPPlanPagoVigenciaHasta ;
      private System.DateTime AV183TFPPlanPagoVigenciaHasta_To ;
      private System.DateTime AV236Polizasds_2_tfppolizafechaemision ;
      private System.DateTime AV237Polizasds_3_tfppolizafechaemision_to ;
      private System.DateTime AV244Polizasds_10_tfpplanpagovigenciadesde ;
      private System.DateTime AV245Polizasds_11_tfpplanpagovigenciadesde_to ;
      private System.DateTime AV246Polizasds_12_tfpplanpagovigenciahasta ;
      private System.DateTime AV247Polizasds_13_tfpplanpagovigenciahasta_to ;
      private bool AV99OrderedDsc ;
      private string AV74FilterFullText ;
      private string AV210TFPNroPropuesta ;
      private string AV211TFPNroPropuesta_Sel ;
      private string AV188TFPPolizaNumero ;
      private string AV189TFPPolizaNumero_Sel ;
      private string AV139TFPContratanteCodIdentificador ;
      private string AV140TFPContratanteCodIdentificador_Sel ;
      private string AV141TFPContratanteNombreCompleto ;
      private string AV142TFPContratanteNombreCompleto_Sel ;
      private string AV216TFPTipoEndosoNombre ;
      private string AV217TFPTipoEndosoNombre_Sel ;
      private string AV164TFPPlanPagoFolio ;
      private string AV165TFPPlanPagoFolio_Sel ;
      private string AV218TFPMonedaCodigo ;
      private string AV219TFPMonedaCodigo_Sel ;
      private string AV235Polizasds_1_filterfulltext ;
      private string AV239Polizasds_5_tfpnropropuesta_sel ;
      private string AV238Polizasds_4_tfpnropropuesta ;
      private string AV241Polizasds_7_tfppolizanumero_sel ;
      private string AV240Polizasds_6_tfppolizanumero ;
      private string AV251Polizasds_17_tfpcontratantecodidentificador_sel ;
      private string AV250Polizasds_16_tfpcontratantecodidentificador ;
      private string AV253Polizasds_19_tfpcontratantenombrecompleto_sel ;
      private string AV252Polizasds_18_tfpcontratantenombrecompleto ;
      private string AV257Polizasds_23_tfptipoendosonombre_sel ;
      private string AV256Polizasds_22_tfptipoendosonombre ;
      private string AV259Polizasds_25_tfpplanpagofolio_sel ;
      private string AV258Polizasds_24_tfpplanpagofolio ;
      private string AV261Polizasds_27_tfpmonedacodigo_sel ;
      private string AV260Polizasds_26_tfpmonedacodigo ;
      /// <summary>
      /// Multi-select filters. S112 fills them from JSON held in the grid state, and H002J_open
      /// passes them, with their counts, to dynParam only, not to execute.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<short> AV213TFPPolizaEstado_Sels ;
      private GeneXus.Utils.GxSimpleCollection<short> AV221TFPPolizaTipoDocumentacion_Sels ;
      private GeneXus.Utils.GxSimpleCollection<short> AV249Polizasds_15_tfppolizaestado_sels ;
      private GeneXus.Utils.GxSimpleCollection<short> AV262Polizasds_28_tfppolizatipodocumentacion_sels ;
      private GeneXus.Utils.GxSimpleCollection<string> AV224TFPPolizaParticipacion_Sels ;
      private GeneXus.Utils.GxSimpleCollection<string> AV264Polizasds_30_tfppolizaparticipacion_sels ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV13ColumnsSelector ;
      /// <summary>
      /// The A* fields hold the columns of the row the cursor is on. gxgrGrid_refresh copies each
      /// row's values here before S132 turns them into grid cells.
      /// </summary>
      private short A290PPolizaEstado ;
      private short A287PPolizaTipoDocumentacion ;
      private short A124PPolizaEndosoNumeros ;
      private int AV96PageToGo ;
      /// <summary>
      /// Loop counters: GXV1 walks the saved filter values in S112 and GXV2 walks the selector
      /// columns in gxgrGrid_refresh, both from 1 because the collections are one-based.
      /// </summary>
      private int AV268GXV1 ;
      private int AV269GXV2 ;
      private long A105PCorredorId ;
      private long A281PContratanteId ;
      private long A100PPlanPagoId ;
      private long A98PCPolizaId ;
      private decimal A280PPolizaEndosoMonto ;
      /// <summary>
      /// Raw value from the pagination bar: "Previous", "Last" or a page number given as text,
      /// which E112J2 reads.
      /// </summary>
      private string Gridpaginationbar_Selectedpage ;
      private string Ddo_grid_Activeeventkey ;
      private string Ddo_grid_Selectedvalue_get ;
      private string Ddo_grid_Filteredtextto_get ;
      private string Ddo_grid_Filteredtext_get ;
      private string Ddo_grid_Selectedcolumn ;
      private string Ddo_gridcolumnsselector_Columnsselectorvalues ;
      private string Ddo_managefilters_Activeeventkey ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      /// <summary>
      /// JSON texts of the multi-select filters as stored in the grid state, kept before they are
      /// parsed into the collections.
      /// </summary>
      private string AV212TFPPolizaEstado_SelsJson ;
      private string AV220TFPPolizaTipoDocumentacion_SelsJson ;
      private string AV223TFPPolizaParticipacion_SelsJson ;
      private string Ddo_grid_Caption ;
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Filteredtextto_set ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Sortedstatus ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTextblocktitle_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnexport_Jsonclick ;
      private string bttBtneditcolumns_Jsonclick ;
      private string sStyleString ;
      private string subGrid_Linesclass ;
      private string A278PNroPropuesta ;
      private string A123PPolizaNumero ;
      private string A121PContratanteCodIdentificador ;
      private string A122PContratanteNombreCompleto ;
      private string A134PTesoreriaPagoFolioComprobante ;
      private string A279PTipoEndosoNombre ;
      private string A118PPlanPagoFolio ;
      private string A282PMonedaCodigo ;
      private string A289PPolizaParticipacion ;
      private string A283PCorredorCodIdentificador ;
      private string A284PCorredorNombre ;
      private string lblTxtscript_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string OldWcwcgraficopolizasestado ;
      private string WebComp_Wcwcgraficopolizasestado_Component ;
      private string scmdbuf ;
      /// <summary>
      /// The lV* fields are the text filters with a trailing "%", built in H002J_open and bound in
      /// place of the plain values.
      /// </summary>
      private string lV235Polizasds_1_filterfulltext ;
      private string lV238Polizasds_4_tfpnropropuesta ;
      private string lV240Polizasds_6_tfppolizanumero ;
      private string lV250Polizasds_16_tfpcontratantecodidentificador ;
      private string lV252Polizasds_18_tfpcontratantenombrecompleto ;
      private string lV256Polizasds_22_tfptipoendosonombre ;
      private string lV258Polizasds_24_tfpplanpagofolio ;
      private string lV260Polizasds_26_tfpmonedacodigo ;
      private string AV15ColumnsSelectorXML ;
      private string AV95ManageFiltersXml ;
      private string AV72ExcelFilename ;
      private string AV71ErrorMessage ;
      private string AV197UserCustomValue ;
      private string AV135RutCorredor ;
      private string AV206url_poliza ;
      private string AV11base64 ;
      private string AV196url_doc ;
      private string Ddo_managefilters_Caption ;
      private string ROClassString ;
      private string GXCCtl ;
      private System.DateTime A132PPolizaFechaEmision ;
      private System.DateTime A119PPlanPagoVigenciaDesde ;
      private System.DateTime A120PPlanPagoVigenciaHasta ;
      private System.DateTime AV54DDO_PPolizaFechaEmisionAuxDate ;
      private System.DateTime AV55DDO_PPolizaFechaEmisionAuxDateTo ;
      private System.DateTime AV47DDO_PPlanPagoVigenciaDesdeAuxDate ;
      private System.DateTime AV48DDO_PPlanPagoVigenciaDesdeAuxDateTo ;
      private System.DateTime AV50DDO_PPlanPagoVigenciaHastaAuxDate ;
      private System.DateTime AV51DDO_PPlanPagoVigenciaHastaAuxDateTo ;
      private bool A158PPolizaReaseguroFacultativo ;
      private bool A288PPolizaProvisoria ;
      private bool A285PPolizaRenovacion ;
      private bool A286PPolizaCoaseguro ;
      /// <summary>
      /// Set once gxgrGrid_refresh has loaded the grid in this request, so RenderHtmlContent does
      /// not read the rows a second time.
      /// </summary>
      private bool gxgrGrid_refreshed ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV90ManageFiltersData ;
      private GXBaseCollection<SdtQueryViewerAxes_Axis> AV9Axes ;
      private GXBaseCollection<SdtQueryViewerParameters_Parameter> AV102Parameters ;
      private SdtQueryViewerItemClickData AV200ItemClickData1 ;
      private SdtQueryViewerItemDoubleClickData AV87ItemDoubleClickData ;
      private SdtQueryViewerDragAndDropData AV60DragAndDropData ;
      private SdtQueryViewerFilterChangedData AV73FilterChangedData ;
      private SdtQueryViewerItemExpandData AV88ItemExpandData ;
      private SdtQueryViewerItemCollapseData AV86ItemCollapseData ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV59DDO_TitleSettingsIcons ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV79GridState ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebColumn GridColumn ;
      private GXUserControl ucGridpaginationbar ;
      private GXUserControl ucDvpanel_unnamedtable2 ;
      private GXUserControl ucDvpanel_unnamedtable3 ;
      private GXUserControl ucPopup ;
      private GXUserControl ucDdo_grid ;
      private GXUserControl ucDdo_gridcolumnsselector ;
      private SdtSDTInfoCorredores AV6SDTInfoCorredores ;
      /// <summary>
      /// Two session objects: AV8WebSession supplies the broker id, while AV138Session holds the
      /// saved grid state and column layout.
      /// </summary>
      private IGxSession AV8WebSession ;
      private GXUserControl ucUtchartpiemontoestado ;
      private GxHttpRequest AV82HTTPRequest ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV199WWPContext ;
      private IGxSession AV138Session ;
      private GXWebRow GridRow ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV14ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV81GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV194TrnContext ;
      private GeneXus.Application.GXWindow AV198Window ;
      private GXUserControl ucDdo_managefilters ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebComponent WebComp_Wcwcgraficopolizasestado ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV16ColumnsSelector_Column ;
      /// <summary>
      /// Row buffers of cursor H002J2: pr_default fills element 0 of each array with the current
      /// row's values. Each bool n* array beside a value array is the matching null flag for that
      /// column.
      /// </summary>
      private long[] H002J2_A105PCorredorId ;
      private bool[] H002J2_n105PCorredorId ;
      private bool[] H002J2_A286PPolizaCoaseguro ;
      private bool[] H002J2_n286PPolizaCoaseguro ;
      private bool[] H002J2_A285PPolizaRenovacion ;
      private bool[] H002J2_n285PPolizaRenovacion ;
      private string[] H002J2_A284PCorredorNombre ;
      private bool[] H002J2_n284PCorredorNombre ;
      private string[] H002J2_A283PCorredorCodIdentificador ;
      private bool[] H002J2_n283PCorredorCodIdentificador ;
      private long[] H002J2_A281PContratanteId ;
      private bool[] H002J2_n281PContratanteId ;
      private string[] H002J2_A289PPolizaParticipacion ;
      private bool[] H002J2_n289PPolizaParticipacion ;
      private bool[] H002J2_A288PPolizaProvisoria ;
      private bool[] H002J2_n288PPolizaProvisoria ;
      private short[] H002J2_A287PPolizaTipoDocumentacion ;
      private bool[] H002J2_n287PPolizaTipoDocumentacion ;
      private string[] H002J2_A282PMonedaCodigo ;
      private bool[] H002J2_n282PMonedaCodigo ;
      private long[] H002J2_A100PPlanPagoId ;
      private bool[] H002J2_n100PPlanPagoId ;
      private string[] H002J2_A118PPlanPagoFolio ;
      private bool[] H002J2_n118PPlanPagoFolio ;
      private string[] H002J2_A279PTipoEndosoNombre ;
      private bool[] H002J2_n279PTipoEndosoNombre ;
      private string[] H002J2_A134PTesoreriaPagoFolioComprobante ;
      private bool[] H002J2_n134PTesoreriaPagoFolioComprobante ;
      private decimal[] H002J2_A280PPolizaEndosoMonto ;
      private bool[] H002J2_n280PPolizaEndosoMonto ;
      private string[] H002J2_A122PContratanteNombreCompleto ;
      private bool[] H002J2_n122PContratanteNombreCompleto ;
      private string[] H002J2_A121PContratanteCodIdentificador ;
      private bool[] H002J2_n121PContratanteCodIdentificador ;
      private short[] H002J2_A290PPolizaEstado ;
      private bool[] H002J2_n290PPolizaEstado ;
      private bool[] H002J2_A158PPolizaReaseguroFacultativo ;
      private bool[] H002J2_n158PPolizaReaseguroFacultativo ;
      private DateTime[] H002J2_A120PPlanPagoVigenciaHasta ;
      private bool[] H002J2_n120PPlanPagoVigenciaHasta ;
      private DateTime[] H002J2_A119PPlanPagoVigenciaDesde ;
      private bool[] H002J2_n119PPlanPagoVigenciaDesde ;
      private short[] H002J2_A124PPolizaEndosoNumeros ;
      private bool[] H002J2_n124PPolizaEndosoNumeros ;
      private string[] H002J2_A123PPolizaNumero ;
      private bool[] H002J2_n123PPolizaNumero ;
      private string[] H002J2_A278PNroPropuesta ;
      private bool[] H002J2_n278PNroPropuesta ;
      private DateTime[] H002J2_A132PPolizaFechaEmision ;
      private bool[] H002J2_n132PPolizaFechaEmision ;
      private long[] H002J2_A98PCPolizaId ;
      /// <summary>
      /// Single-cell buffer that receives the row count from cursor H002J3.
      /// </summary>
      private long[] H002J3_AGRID_nRecordCount ;
      /// <summary>
      /// Moves back one page. It returns 2 and changes nothing when the grid is already on its
      /// first page; otherwise it returns 0.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // The filter copies are refreshed here even though gxgrGrid_refresh repeats them, so any
         // cursor opened on this path sees the current filters.
         AV235Polizasds_1_filterfulltext = AV74FilterFullText;
         AV236Polizasds_2_tfppolizafechaemision = AV186TFPPolizaFechaEmision;
         AV237Polizasds_3_tfppolizafechaemision_to = AV187TFPPolizaFechaEmision_To;
         AV238Polizasds_4_tfpnropropuesta = AV210TFPNroPropuesta;
         AV239Polizasds_5_tfpnropropuesta_sel = AV211TFPNroPropuesta_Sel;
         AV240Polizasds_6_tfppolizanumero = AV188TFPPolizaNumero;
         AV241Polizasds_7_tfppolizanumero_sel = AV189TFPPolizaNumero_Sel;
         AV242Polizasds_8_tfppolizaendosonumeros = AV184TFPPolizaEndosoNumeros;
         AV243Polizasds_9_tfppolizaendosonumeros_to = AV185TFPPolizaEndosoNumeros_To;
         AV244Polizasds_10_tfpplanpagovigenciadesde = AV180TFPPlanPagoVigenciaDesde;
         AV245Polizasds_11_tfpplanpagovigenciadesde_to = AV181TFPPlanPagoVigenciaDesde_To;
         AV246Polizasds_12_tfpplanpagovigenciahasta = AV182TFPPlanPagoVigenciaHasta;
         AV247Polizasds_13_tfpplanpagovigenciahasta_to = AV183TFPPlanPagoVigenciaHasta_To;
         AV248Polizasds_14_tfppolizareasegurofacultativo_sel = AV202TFPPolizaReaseguroFacultativo_Sel;
         AV249Polizasds_15_tfppolizaestado_sels = AV213TFPPolizaEstado_Sels;
         AV250Polizasds_16_tfpcontratantecodidentificador = AV139TFPContratanteCodIdentificador;
         AV251Polizasds_17_tfpcontratantecodidentificador_sel = AV140TFPContratanteCodIdentificador_Sel;
         AV252Polizasds_18_tfpcontratantenombrecompleto = AV141TFPContratanteNombreCompleto;
         AV253Polizasds_19_tfpcontratantenombrecompleto_sel = AV142TFPContratanteNombreCompleto_Sel;
         AV254Polizasds_20_tfppolizaendosomonto = AV214TFPPolizaEndosoMonto;
         AV255Polizasds_21_tfppolizaendosomonto_to = AV215TFPPolizaEndosoMonto_To;
         AV256Polizasds_22_tfptipoendosonombre = AV216TFPTipoEndosoNombre;
         AV257Polizasds_23_tfptipoendosonombre_sel = AV217TFPTipoEndosoNombre_Sel;
         AV258Polizasds_24_tfpplanpagofolio = AV164TFPPlanPagoFolio;
         AV259Polizasds_25_tfpplanpagofolio_sel = AV165TFPPlanPagoFolio_Sel;
         AV260Polizasds_26_tfpmonedacodigo = AV218TFPMonedaCodigo;
         AV261Polizasds_27_tfpmonedacodigo_sel = AV219TFPMonedaCodigo_Sel;
         AV262Polizasds_28_tfppolizatipodocumentacion_sels = AV221TFPPolizaTipoDocumentacion_Sels;
         AV263Polizasds_29_tfppolizaprovisoria_sel = AV222TFPPolizaProvisoria_Sel;
         AV264Polizasds_30_tfppolizaparticipacion_sels = AV224TFPPolizaParticipacion_Sels;
         AV265Polizasds_31_tfppolizarenovacion_sel = AV231TFPPolizaRenovacion_Sel;
         AV266Polizasds_32_tfppolizacoaseguro_sel = AV232TFPPolizaCoaseguro_Sel;
         // Only an offset of at least one full page can step back: at offset 20 with 10 rows it
         // becomes 10, while at offset 5 the method returns 2 before it writes the hidden field or
         // reloads the grid.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         // Writes the new offset into the page at once, so the value the next post returns is
         // right even if the grid is not reloaded here.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // In full Ajax mode the grid is reloaded here. Otherwise gxgrGrid_refreshed stays false,
         // and RenderHtmlContent loads the grid with the new offset.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV74FilterFullText, AV20CorredorId, AV92ManageFiltersExecutionStep, AV13ColumnsSelector, AV186TFPPolizaFechaEmision, AV187TFPPolizaFechaEmision_To, AV210TFPNroPropuesta, AV211TFPNroPropuesta_Sel, AV188TFPPolizaNumero, AV189TFPPolizaNumero_Sel, AV184TFPPolizaEndosoNumeros, AV185TFPPolizaEndosoNumeros_To, AV180TFPPlanPagoVigenciaDesde, AV181TFPPlanPagoVigenciaDesde_To, AV182TFPPlanPagoVigenciaHasta, AV183TFPPlanPagoVigenciaHasta_To, AV202TFPPolizaReaseguroFacultativo_Sel, AV213TFPPolizaEstado_Sels, AV139TFPContratanteCodIdentificador, AV140TFPContratanteCodIdentificador_Sel, AV141TFPContratanteNombreCompleto, AV142TFPContratanteNombreCompleto_Sel, AV214TFPPolizaEndosoMonto, AV215TFPPolizaEndosoMonto_To, AV216TFPTipoEndosoNombre, AV217TFPTipoEndosoNombre_Sel, AV164TFPPlanPagoFolio, AV165TFPPlanPagoFolio_Sel, AV218TFPMonedaCodigo, AV219TFPMonedaCodigo_Sel, AV221TFPPolizaTipoDocumentacion_Sels, AV222TFPPolizaProvisoria_Sel, AV224TFPPolizaParticipacion_Sels, AV231TFPPolizaRenovacion_Sel, AV232TFPPolizaCoaseguro_Sel, AV267Pgmname, AV97OrderedBy, AV99OrderedDsc) ;
         }
         // Writes the hidden state values again, with the offset just computed.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Jumps to the page that holds the last rows. It needs the total count, so it runs the
      /// H002J3 count query before the page query.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         AV235Polizasds_1_filterfulltext = AV74FilterFullText;
         AV236Polizasds_2_tfppolizafechaemision = AV186TFPPolizaFechaEmision;
         AV237Polizasds_3_tfppolizafechaemision_to = AV187TFPPolizaFechaEmision_To;
         AV238Polizasds_4_tfpnropropuesta = AV210TFPNroPropuesta;
         AV239Polizasds_5_tfpnropropuesta_sel = AV211TFPNroPropuesta_Sel;
         AV240Polizasds_6_tfppolizanumero = AV188TFPPolizaNumero;
         AV241Polizasds_7_tfppolizanumero_sel = AV189TFPPolizaNumero_Sel;
         AV242Polizasds_8_tfppolizaendosonumeros = AV184TFPPolizaEndosoNumeros;
         AV243Polizasds_9_tfppolizaendosonumeros_to = AV185TFPPolizaEndosoNumeros_To;
         AV244Polizasds_10_tfpplanpagovigenciadesde = AV180TFPPlanPagoVigenciaDesde;
         AV245Polizasds_11_tfpplanpagovigenciadesde_to = AV181TFPPlanPagoVigenciaDesde_To;
         AV246Polizasds_12_tfpplanpagovigenciahasta = AV182TFPPlanPagoVigenciaHasta;
         AV247Polizasds_13_tfpplanpagovigenciahasta_to = AV183TFPPlanPagoVigenciaHasta_To;
         AV248Polizasds_14_tfppolizareasegurofacultativo_sel = AV202TFPPolizaReaseguroFacultativo_Sel;
         AV249Polizasds_15_tfppolizaestado_sels = AV213TFPPolizaEstado_Sels;
         AV250Polizasds_16_tfpcontratantecodidentificador = AV139TFPContratanteCodIdentificador;
         AV251Polizasds_17_tfpcontratantecodidentificador_sel = AV140TFPContratanteCodIdentificador_Sel;
         AV252Polizasds_18_tfpcontratantenombrecompleto = AV141TFPContratanteNombreCompleto;
         AV253Polizasds_19_tfpcontratantenombrecompleto_sel = AV142TFPContratanteNombreCompleto_Sel;
         AV254Polizasds_20_tfppolizaendosomonto = AV214TFPPolizaEndosoMonto;
         AV255Polizasds_21_tfppolizaendosomonto_to = AV215TFPPolizaEndosoMonto_To;
         AV256Polizasds_22_tfptipoendosonombre = AV216TFPTipoEndosoNombre;
         AV257Polizasds_23_tfptipoendosonombre_sel = AV217TFPTipoEndosoNombre_Sel;
         AV258Polizasds_24_tfpplanpagofolio = AV164TFPPlanPagoFolio;
         AV259Polizasds_25_tfpplanpagofolio_sel = AV165TFPPlanPagoFolio_Sel;
         AV260Polizasds_26_tfpmonedacodigo = AV218TFPMonedaCodigo;
         AV261Polizasds_27_tfpmonedacodigo_sel = AV219TFPMonedaCodigo_Sel;
         AV262Polizasds_28_tfppolizatipodocumentacion_sels = AV221TFPPolizaTipoDocumentacion_Sels;
         AV263Polizasds_29_tfppolizaprovisoria_sel = AV222TFPPolizaProvisoria_Sel;
         AV264Polizasds_30_tfppolizaparticipacion_sels = AV224TFPPolizaParticipacion_Sels;
         AV265Polizasds_31_tfppolizarenovacion_sel = AV231TFPPolizaRenovacion_Sel;
         AV266Polizasds_32_tfppolizacoaseguro_sel = AV232TFPPolizaCoaseguro_Sel;
         // Counting here uses the Polizasds_* copies set just above, so the total matches the
         // filters the page query will use.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // When everything fits on one page the offset is 0. Otherwise it is the start of the last
         // page: 45 rows at 10 per page gives 45 % 10 = 5, so 45 - 5 = 40. For 40 rows the
         // remainder is 0, so the offset is 40 - 10 = 30, which keeps a full last page instead of
         // an empty one.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            if ( (int)(GRID_nRecordCount%(subGrid_fnc_Recordsperpage( ))) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-GRID_nRecordCount%subGrid_fnc_Recordsperpage( );
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV74FilterFullText, AV20CorredorId, AV92ManageFiltersExecutionStep, AV13ColumnsSelector, AV186TFPPolizaFechaEmision, AV187TFPPolizaFechaEmision_To, AV210TFPNroPropuesta, AV211TFPNroPropuesta_Sel, AV188TFPPolizaNumero, AV189TFPPolizaNumero_Sel, AV184TFPPolizaEndosoNumeros, AV185TFPPolizaEndosoNumeros_To, AV180TFPPlanPagoVigenciaDesde, AV181TFPPlanPagoVigenciaDesde_To, AV182TFPPlanPagoVigenciaHasta, AV183TFPPlanPagoVigenciaHasta_To, AV202TFPPolizaReaseguroFacultativo_Sel, AV213TFPPolizaEstado_Sels, AV139TFPContratanteCodIdentificador, AV140TFPContratanteCodIdentificador_Sel, AV141TFPContratanteNombreCompleto, AV142TFPContratanteNombreCompleto_Sel, AV214TFPPolizaEndosoMonto, AV215TFPPolizaEndosoMonto_To, AV216TFPTipoEndosoNombre, AV217TFPTipoEndosoNombre_Sel, AV164TFPPlanPagoFolio, AV165TFPPlanPagoFolio_Sel, AV218TFPMonedaCodigo, AV219TFPMonedaCodigo_Sel, AV221TFPPolizaTipoDocumentacion_Sels, AV222TFPPolizaProvisoria_Sel, AV224TFPPolizaParticipacion_Sels, AV231TFPPolizaRenovacion_Sel, AV232TFPPolizaCoaseguro_Sel, AV267Pgmname, AV97OrderedBy, AV99OrderedDsc) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the offset for a one-based page number and returns 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         AV235Polizasds_1_filterfulltext = AV74FilterFullText;
         AV236Polizasds_2_tfppolizafechaemision = AV186TFPPolizaFechaEmision;
         AV237Polizasds_3_tfppolizafechaemision_to = AV187TFPPolizaFechaEmision_To;
         AV238Polizasds_4_tfpnropropuesta = AV210TFPNroPropuesta;
         AV239Polizasds_5_tfpnropropuesta_sel = AV211TFPNroPropuesta_Sel;
         AV240Polizasds_6_tfppolizanumero = AV188TFPPolizaNumero;
         AV241Polizasds_7_tfppolizanumero_sel = AV189TFPPolizaNumero_Sel;
         AV242Polizasds_8_tfppolizaendosonumeros = AV184TFPPolizaEndosoNumeros;
         AV243Polizasds_9_tfppolizaendosonumeros_to = AV185TFPPolizaEndosoNumeros_To;
         AV244Polizasds_10_tfpplanpagovigenciadesde = AV180TFPPlanPagoVigenciaDesde;
         AV245Polizasds_11_tfpplanpagovigenciadesde_to = AV181TFPPlanPagoVigenciaDesde_To;
         AV246Polizasds_12_tfpplanpagovigenciahasta = AV182TFPPlanPagoVigenciaHasta;
         AV247Polizasds_13_tfpplanpagovigenciahasta_to = AV183TFPPlanPagoVigenciaHasta_To;
         AV248Polizasds_14_tfppolizareasegurofacultativo_sel = AV202TFPPolizaReaseguroFacultativo_Sel;
         AV249Polizasds_15_tfppolizaestado_sels = AV213TFPPolizaEstado_Sels;
         AV250Polizasds_16_tfpcontratantecodidentificador = AV139TFPContratanteCodIdentificador;
         AV251Polizasds_17_tfpcontratantecodidentificador_sel = AV140TFPContratanteCodIdentificador_Sel;
         AV252Polizasds_18_tfpcontratantenombrecompleto = AV141TFPContratanteNombreCompleto;
         AV253Polizasds_19_tfpcontratantenombrecompleto_sel = AV142TFPContratanteNombreCompleto_Sel;
         AV254Polizasds_20_tfppolizaendosomonto = AV214TFPPolizaEndosoMonto;
         AV255Polizasds_21_tfppolizaendosomonto_to = AV215TFPPolizaEndosoMonto_To;
         AV256Polizasds_22_tfptipoendosonombre = AV216TFPTipoEndosoNombre;
         AV257Polizasds_23_tfptipoendosonombre_sel = AV217TFPTipoEndosoNombre_Sel;
         AV258Polizasds_24_tfpplanpagofolio = AV164TFPPlanPagoFolio;
         AV259Polizasds_25_tfpplanpagofolio_sel = AV165TFPPlanPagoFolio_Sel;
         AV260Polizasds_26_tfpmonedacodigo = AV218TFPMonedaCodigo;
         AV261Polizasds_27_tfpmonedacodigo_sel = AV219TFPMonedaCodigo_Sel;
         AV262Polizasds_28_tfppolizatipodocumentacion_sels = AV221TFPPolizaTipoDocumentacion_Sels;
         AV263Polizasds_29_tfppolizaprovisoria_sel = AV222TFPPolizaProvisoria_Sel;
         AV264Polizasds_30_tfppolizaparticipacion_sels = AV224TFPPolizaParticipacion_Sels;
         AV265Polizasds_31_tfppolizarenovacion_sel = AV231TFPPolizaRenovacion_Sel;
         AV266Polizasds_32_tfppolizacoaseguro_sel = AV232TFPPolizaCoaseguro_Sel;
         // Page n starts at rows*(n-1): page 3 at 10 rows is 20. A number of 0 or less goes to the
         // first page; a number past the end is not capped here.
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
         }
         else
         {
            GRID_nFirstRecordOnPage = 0 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV74FilterFullText, AV20CorredorId, AV92ManageFiltersExecutionStep, AV13ColumnsSelector, AV186TFPPolizaFechaEmision, AV187TFPPolizaFechaEmision_To, AV210TFPNroPropuesta, AV211TFPNroPropuesta_Sel, AV188TFPPolizaNumero, AV189TFPPolizaNumero_Sel, AV184TFPPolizaEndosoNumeros, AV185TFPPolizaEndosoNumeros_To, AV180TFPPlanPagoVigenciaDesde, AV181TFPPlanPagoVigenciaDesde_To, AV182TFPPlanPagoVigenciaHasta, AV183TFPPlanPagoVigenciaHasta_To, AV202TFPPolizaReaseguroFacultativo_Sel, AV213TFPPolizaEstado_Sels, AV139TFPContratanteCodIdentificador, AV140TFPContratanteCodIdentificador_Sel, AV141TFPContratanteNombreCompleto, AV142TFPContratanteNombreCompleto_Sel, AV214TFPPolizaEndosoMonto, AV215TFPPolizaEndosoMonto_To, AV216TFPTipoEndosoNombre, AV217TFPTipoEndosoNombre_Sel, AV164TFPPlanPagoFolio, AV165TFPPlanPagoFolio_Sel, AV218TFPMonedaCodigo, AV219TFPMonedaCodigo_Sel, AV221TFPPolizaTipoDocumentacion_Sels, AV222TFPPolizaProvisoria_Sel, AV224TFPPolizaParticipacion_Sels, AV231TFPPolizaRenovacion_Sel, AV232TFPPolizaCoaseguro_Sel, AV267Pgmname, AV97OrderedBy, AV99OrderedDsc) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the values every request needs before any event runs.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Read back by send_integrity_footer_hashes, which writes it into the hidden field
         // vPGMNAME.
         AV267Pgmname = "polizas";
         // Clears the context error code, so an error left from earlier work does not carry into
         // this request.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The entry of the page, called by the host for each request. It loads the broker, the
      /// grid state and the column layout, handles the posted event (_EventName) and draws the
      /// page, unless the request ends in a redirect.
      /// </summary>
      public override void webExecute( )
      {
         // The order matters: the state, the page size and the broker id must all be set before an
         // event handler or the render opens a cursor.
         initialize();
         before_start_formulas( ) ;
         // The page size is fixed here on each request and is not read back from the post.
         subGrid_Rows = 10;
         // The broker id comes from the session, not from the request. A missing or non-numeric
         // value is turned into a number by NumberUtil.Val.
         AV20CorredorId = (long)(NumberUtil.Val( AV8WebSession.Get("CorredorId"), "."));
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S112 ();
         /* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
         S122 ();
         // The posted event name decides which handler runs. Any other or empty name runs none,
         // and the page is only drawn.
         sEvt = cgiGet( "_EventName");
         // Takes back the offset the last response wrote in its hidden field, so the paging
         // methods step from where the user was.
         GRID_nFirstRecordOnPage = (long)(NumberUtil.Val( cgiGet( "GRID_nFirstRecordOnPage"), "."));
         // Event names are matched exactly, with the quotes around 'DOEXPORT' included as posted.
         if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
         {
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            E112J2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
         {
            E122J2 ();
         }
         // The export sets context.wjLoc when it sends the browser to a file; in that case no HTML
         // is written and the redirect stands alone.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            RenderHtmlContent( ) ;
         }
         // Runs on every path, after a render or after a redirect.
         cleanup();
      }

      /// <summary>
      /// Moves to the page that the pagination bar asks for: Previous, Last or a page number.
      /// </summary>
      protected void E112J2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            // The return value is ignored: on the first page "Previous" leaves the offset as it is
            // and the page simply draws again.
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Last") == 0 )
         {
            subgrid_lastpage( ) ;
         }
         else
         {
            // Any other text is read as a page number. For example "4" becomes 4, and
            // subgrid_gotopage turns that into offset 30.
            AV96PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV96PageToGo) ;
         }
      }

      /// <summary>
      /// Runs the export and sends the browser to the file. Without a file the page shows the
      /// error message, or follows the export's own redirect when it set one.
      /// </summary>
      protected void E122J2( )
      {
         /* 'DoExport' Routine */
         AV71ErrorMessage = new polizasexport(context ).executeUdp( out  AV72ExcelFilename);
         // An empty file name means there is nothing to download. AV71ErrorMessage then keeps the
         // export's message, which RenderHtmlContent shows.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72ExcelFilename)) )
         {
            CallWebObject(AV72ExcelFilename);
            // Keeps the form from being redrawn while the browser goes to the file.
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Loads the grid state from the session, or from the user's saved storage when the session
      /// holds none, into the sort order and the TF* filter fields, matching on each filter's name.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV138Session.Get("polizasGridState"), "") == 0 )
         {
            // An empty session entry means this session has not yet stored a state, so the user's
            // saved state is loaded through loadgridstate. Both branches parse the same
            // WWPGridState XML.
            AV79GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( "polizasGridState"), null, "WWPGridState", "PortalCorredores");
         }
         else
         {
            AV79GridState.FromXml(AV138Session.Get("polizasGridState"), null, "WWPGridState", "PortalCorredores");
         }
         // Sort order and direction are taken first; H002J_open passes them to dynParam to order
         // the rows.
         AV97OrderedBy = AV79GridState.gxTpr_Orderedby;
         AV99OrderedDsc = AV79GridState.gxTpr_Ordereddsc;
         // The filter list is one-based, so the loop runs from 1 to Count. Names that match no
         // branch are skipped, and a name that appears twice keeps its last value.
         AV268GXV1 = 1;
         while ( AV268GXV1 <= AV79GridState.gxTpr_Filtervalues.Count )
         {
            AV81GridStateFilterValue = AV79GridState.gxTpr_Filtervalues.Item(AV268GXV1);
            // Plain text filters are copied as they are, while the range filters hold the lower
            // bound in Value and the upper bound in Valueto.
            if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
            {
               AV74FilterFullText = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZAFECHAEMISION") == 0 )
            {
               // Dates are parsed with date format 2 through the context's localUtil, the same
               // format S132 uses to show them.
               AV186TFPPolizaFechaEmision = context.localUtil.CToD( AV81GridStateFilterValue.gxTpr_Value, 2);
               AV187TFPPolizaFechaEmision_To = context.localUtil.CToD( AV81GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPNROPROPUESTA") == 0 )
            {
               AV210TFPNroPropuesta = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPNROPROPUESTA_SEL") == 0 )
            {
               AV211TFPNroPropuesta_Sel = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZANUMERO") == 0 )
            {
               AV188TFPPolizaNumero = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZANUMERO_SEL") == 0 )
            {
               AV189TFPPolizaNumero_Sel = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZAENDOSONUMEROS") == 0 )
            {
               // Numeric bounds go through NumberUtil.Val with "." as the decimal point and are
               // then cast to short to fit the field.
               AV184TFPPolizaEndosoNumeros = (short)(NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Value, "."));
               AV185TFPPolizaEndosoNumeros_To = (short)(NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOVIGENCIADESDE") == 0 )
            {
               AV180TFPPlanPagoVigenciaDesde = context.localUtil.CToD( AV81GridStateFilterValue.gxTpr_Value, 2);
               AV181TFPPlanPagoVigenciaDesde_To = context.localUtil.CToD( AV81GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOVIGENCIAHASTA") == 0 )
            {
               AV182TFPPlanPagoVigenciaHasta = context.localUtil.CToD( AV81GridStateFilterValue.gxTpr_Value, 2);
               AV183TFPPlanPagoVigenciaHasta_To = context.localUtil.CToD( AV81GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZAREASEGUROFACULTATIVO_SEL") == 0 )
            {
               AV202TFPPolizaReaseguroFacultativo_Sel = (short)(NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZAESTADO_SEL") == 0 )
            {
               // Multi-select filters are stored as JSON arrays: the text is kept in the *Json
               // field and parsed into the collection H002J_open passes on.
               AV212TFPPolizaEstado_SelsJson = AV81GridStateFilterValue.gxTpr_Value;
               AV213TFPPolizaEstado_Sels.FromJSonString(AV212TFPPolizaEstado_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV139TFPContratanteCodIdentificador = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTECODIDENTIFICADOR_SEL") == 0 )
            {
               AV140TFPContratanteCodIdentificador_Sel = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV141TFPContratanteNombreCompleto = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPCONTRATANTENOMBRECOMPLETO_SEL") == 0 )
            {
               AV142TFPContratanteNombreCompleto_Sel = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZAENDOSOMONTO") == 0 )
            {
               AV214TFPPolizaEndosoMonto = NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Value, ".");
               AV215TFPPolizaEndosoMonto_To = NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPTIPOENDOSONOMBRE") == 0 )
            {
               AV216TFPTipoEndosoNombre = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPTIPOENDOSONOMBRE_SEL") == 0 )
            {
               AV217TFPTipoEndosoNombre_Sel = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOFOLIO") == 0 )
            {
               AV164TFPPlanPagoFolio = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPLANPAGOFOLIO_SEL") == 0 )
            {
               AV165TFPPlanPagoFolio_Sel = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPMONEDACODIGO") == 0 )
            {
               AV218TFPMonedaCodigo = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPMONEDACODIGO_SEL") == 0 )
            {
               AV219TFPMonedaCodigo_Sel = AV81GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZATIPODOCUMENTACION_SEL") == 0 )
            {
               AV220TFPPolizaTipoDocumentacion_SelsJson = AV81GridStateFilterValue.gxTpr_Value;
               AV221TFPPolizaTipoDocumentacion_Sels.FromJSonString(AV220TFPPolizaTipoDocumentacion_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZAPROVISORIA_SEL") == 0 )
            {
               AV222TFPPolizaProvisoria_Sel = (short)(NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZAPARTICIPACION_SEL") == 0 )
            {
               AV223TFPPolizaParticipacion_SelsJson = AV81GridStateFilterValue.gxTpr_Value;
               AV224TFPPolizaParticipacion_Sels.FromJSonString(AV223TFPPolizaParticipacion_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZARENOVACION_SEL") == 0 )
            {
               AV231TFPPolizaRenovacion_Sel = (short)(NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV81GridStateFilterValue.gxTpr_Name, "TFPPOLIZACOASEGURO_SEL") == 0 )
            {
               AV232TFPPolizaCoaseguro_Sel = (short)(NumberUtil.Val( AV81GridStateFilterValue.gxTpr_Value, "."));
            }
            // Moves to the next saved filter value; the loop ends once all Count entries have been
            // read.
            AV268GXV1 = AV268GXV1+1;
         }
      }

      /// <summary>
      /// The column layout: the session's, else the 19 default columns, all visible, with the
      /// user's saved layout merged in. The order of the defaults fixes the positions that
      /// gxgrGrid_refresh reads.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADCOLUMNSSELECTOR' Routine */
         if ( StringUtil.StrCmp(AV138Session.Get("polizasColumnsSelector"), "") != 0 )
         {
            // A layout stored in the session wins outright: it is parsed, and the method returns
            // before the defaults are built or the user's saved layout is merged.
            AV15ColumnsSelectorXML = AV138Session.Get("polizasColumnsSelector");
            AV13ColumnsSelector.FromXml(AV15ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
            // The early return also skips the call to loadcolumnsselectorstate.
            return;
         }
         // A fresh selector, so the defaults below always start from an empty column list.
         AV13ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // The defaults are added in a fixed order, and S132 reads the columns by position 1 to 19
         // in this same order. A column inserted, removed or moved here must be changed in S132 as
         // well.
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Fecha Emision",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Nro. Propuesta",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Póliza",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Endoso",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Vigencia Desde",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Vigencia Hasta",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Facultativo?",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Estado",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Rut contratante",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Contratante",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Monto",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Tipo endoso",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Plan pago",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Moneda",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Tipo documentación",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Provisoria",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Participacion",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Renovacion",  true) ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV13ColumnsSelector,  "Coaseguro",  true) ;
         // Reads the user's saved layout under the key "polizasColumnsSelector"; an empty value
         // leaves the 19 defaults as they are.
         new wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "polizasColumnsSelector", out  AV197UserCustomValue) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197UserCustomValue)) )
         {
            AV14ColumnsSelectorAux.FromXml(AV197UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
            // Merges the saved layout into the defaults that were just built, through the two ref
            // arguments.
            new wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV14ColumnsSelectorAux, ref  AV13ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Takes its arguments into the page's fields, copies the TF* filters into the Polizasds_*
      /// ones and loads one page of H002J2 into the grid, from GRID_nFirstRecordOnPage,
      /// subGrid_Rows rows, in the visible columns only. It also counts the rows for the
      /// pagination bar.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       string AV74FilterFullText ,
                                       long AV20CorredorId ,
                                       short AV92ManageFiltersExecutionStep ,
                                       GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV13ColumnsSelector ,
                                       System.DateTime AV186TFPPolizaFechaEmision ,
                                       System.DateTime AV187TFPPolizaFechaEmision_To ,
                                       string AV210TFPNroPropuesta ,
                                       string AV211TFPNroPropuesta_Sel ,
                                       string AV188TFPPolizaNumero ,
                                       string AV189TFPPolizaNumero_Sel ,
                                       short AV184TFPPolizaEndosoNumeros ,
                                       short AV185TFPPolizaEndosoNumeros_To ,
                                       System.DateTime AV180TFPPlanPagoVigenciaDesde ,
                                       System.DateTime AV181TFPPlanPagoVigenciaDesde_To ,
                                       System.DateTime AV182TFPPlanPagoVigenciaHasta ,
                                       System.DateTime AV183TFPPlanPagoVigenciaHasta_To ,
                                       short AV202TFPPolizaReaseguroFacultativo_Sel ,
                                       GxSimpleCollection<short> AV213TFPPolizaEstado_Sels ,
                                       string AV139TFPContratanteCodIdentificador ,
                                       string AV140TFPContratanteCodIdentificador_Sel ,
                                       string AV141TFPContratanteNombreCompleto ,
                                       string AV142TFPContratanteNombreCompleto_Sel ,
                                       decimal AV214TFPPolizaEndosoMonto ,
                                       decimal AV215TFPPolizaEndosoMonto_To ,
                                       string AV216TFPTipoEndosoNombre ,
                                       string AV217TFPTipoEndosoNombre_Sel ,
                                       string AV164TFPPlanPagoFolio ,
                                       string AV165TFPPlanPagoFolio_Sel ,
                                       string AV218TFPMonedaCodigo ,
                                       string AV219TFPMonedaCodigo_Sel ,
                                       GxSimpleCollection<short> AV221TFPPolizaTipoDocumentacion_Sels ,
                                       short AV222TFPPolizaProvisoria_Sel ,
                                       GxSimpleCollection<string> AV224TFPPolizaParticipacion_Sels ,
                                       short AV231TFPPolizaRenovacion_Sel ,
                                       short AV232TFPPolizaCoaseguro_Sel ,
                                       string AV267Pgmname ,
                                       short AV97OrderedBy ,
                                       bool AV99OrderedDsc )
      {
         // The parameters have the same names as the fields, so "this." is needed to store them;
         // without it the fields the later steps read would keep their old values.
         this.subGrid_Rows = subGrid_Rows;
         this.AV74FilterFullText = AV74FilterFullText;
         this.AV20CorredorId = AV20CorredorId;
         this.AV92ManageFiltersExecutionStep = AV92ManageFiltersExecutionStep;
         this.AV13ColumnsSelector = AV13ColumnsSelector;
         this.AV186TFPPolizaFechaEmision = AV186TFPPolizaFechaEmision;
         this.AV187TFPPolizaFechaEmision_To = AV187TFPPolizaFechaEmision_To;
         this.AV210TFPNroPropuesta = AV210TFPNroPropuesta;
         this.AV211TFPNroPropuesta_Sel = AV211TFPNroPropuesta_Sel;
         this.AV188TFPPolizaNumero = AV188TFPPolizaNumero;
         this.AV189TFPPolizaNumero_Sel = AV189TFPPolizaNumero_Sel;
         this.AV184TFPPolizaEndosoNumeros = AV184TFPPolizaEndosoNumeros;
         this.AV185TFPPolizaEndosoNumeros_To = AV185TFPPolizaEndosoNumeros_To;
         this.AV180TFPPlanPagoVigenciaDesde = AV180TFPPlanPagoVigenciaDesde;
         this.AV181TFPPlanPagoVigenciaDesde_To = AV181TFPPlanPagoVigenciaDesde_To;
         this.AV182TFPPlanPagoVigenciaHasta = AV182TFPPlanPagoVigenciaHasta;
         this.AV183TFPPlanPagoVigenciaHasta_To = AV183TFPPlanPagoVigenciaHasta_To;
         this.AV202TFPPolizaReaseguroFacultativo_Sel = AV202TFPPolizaReaseguroFacultativo_Sel;
         this.AV213TFPPolizaEstado_Sels = AV213TFPPolizaEstado_Sels;
         this.AV139TFPContratanteCodIdentificador = AV139TFPContratanteCodIdentificador;
         this.AV140TFPContratanteCodIdentificador_Sel = AV140TFPContratanteCodIdentificador_Sel;
         this.AV141TFPContratanteNombreCompleto = AV141TFPContratanteNombreCompleto;
         this.AV142TFPContratanteNombreCompleto_Sel = AV142TFPContratanteNombreCompleto_Sel;
         this.AV214TFPPolizaEndosoMonto = AV214TFPPolizaEndosoMonto;
         this.AV215TFPPolizaEndosoMonto_To = AV215TFPPolizaEndosoMonto_To;
         this.AV216TFPTipoEndosoNombre = AV216TFPTipoEndosoNombre;
         this.AV217TFPTipoEndosoNombre_Sel = AV217TFPTipoEndosoNombre_Sel;
         this.AV164TFPPlanPagoFolio = AV164TFPPlanPagoFolio;
         this.AV165TFPPlanPagoFolio_Sel = AV165TFPPlanPagoFolio_Sel;
         this.AV218TFPMonedaCodigo = AV218TFPMonedaCodigo;
         this.AV219TFPMonedaCodigo_Sel = AV219TFPMonedaCodigo_Sel;
         this.AV221TFPPolizaTipoDocumentacion_Sels = AV221TFPPolizaTipoDocumentacion_Sels;
         this.AV222TFPPolizaProvisoria_Sel = AV222TFPPolizaProvisoria_Sel;
         this.AV224TFPPolizaParticipacion_Sels = AV224TFPPolizaParticipacion_Sels;
         this.AV231TFPPolizaRenovacion_Sel = AV231TFPPolizaRenovacion_Sel;
         this.AV232TFPPolizaCoaseguro_Sel = AV232TFPPolizaCoaseguro_Sel;
         this.AV267Pgmname = AV267Pgmname;
         this.AV97OrderedBy = AV97OrderedBy;
         this.AV99OrderedDsc = AV99OrderedDsc;
         // Then the TF* filters are copied into the Polizasds_* fields, which H002J_open binds to
         // the cursors.
         AV235Polizasds_1_filterfulltext = AV74FilterFullText;
         AV236Polizasds_2_tfppolizafechaemision = AV186TFPPolizaFechaEmision;
         AV237Polizasds_3_tfppolizafechaemision_to = AV187TFPPolizaFechaEmision_To;
         AV238Polizasds_4_tfpnropropuesta = AV210TFPNroPropuesta;
         AV239Polizasds_5_tfpnropropuesta_sel = AV211TFPNroPropuesta_Sel;
         AV240Polizasds_6_tfppolizanumero = AV188TFPPolizaNumero;
         AV241Polizasds_7_tfppolizanumero_sel = AV189TFPPolizaNumero_Sel;
         AV242Polizasds_8_tfppolizaendosonumeros = AV184TFPPolizaEndosoNumeros;
         AV243Polizasds_9_tfppolizaendosonumeros_to = AV185TFPPolizaEndosoNumeros_To;
         AV244Polizasds_10_tfpplanpagovigenciadesde = AV180TFPPlanPagoVigenciaDesde;
         AV245Polizasds_11_tfpplanpagovigenciadesde_to = AV181TFPPlanPagoVigenciaDesde_To;
         AV246Polizasds_12_tfpplanpagovigenciahasta = AV182TFPPlanPagoVigenciaHasta;
         AV247Polizasds_13_tfpplanpagovigenciahasta_to = AV183TFPPlanPagoVigenciaHasta_To;
         AV248Polizasds_14_tfppolizareasegurofacultativo_sel = AV202TFPPolizaReaseguroFacultativo_Sel;
         AV249Polizasds_15_tfppolizaestado_sels = AV213TFPPolizaEstado_Sels;
         AV250Polizasds_16_tfpcontratantecodidentificador = AV139TFPContratanteCodIdentificador;
         AV251Polizasds_17_tfpcontratantecodidentificador_sel = AV140TFPContratanteCodIdentificador_Sel;
         AV252Polizasds_18_tfpcontratantenombrecompleto = AV141TFPContratanteNombreCompleto;
         AV253Polizasds_19_tfpcontratantenombrecompleto_sel = AV142TFPContratanteNombreCompleto_Sel;
         AV254Polizasds_20_tfppolizaendosomonto = AV214TFPPolizaEndosoMonto;
         AV255Polizasds_21_tfppolizaendosomonto_to = AV215TFPPolizaEndosoMonto_To;
         AV256Polizasds_22_tfptipoendosonombre = AV216TFPTipoEndosoNombre;
         AV257Polizasds_23_tfptipoendosonombre_sel = AV217TFPTipoEndosoNombre_Sel;
         AV258Polizasds_24_tfpplanpagofolio = AV164TFPPlanPagoFolio;
         AV259Polizasds_25_tfpplanpagofolio_sel = AV165TFPPlanPagoFolio_Sel;
         AV260Polizasds_26_tfpmonedacodigo = AV218TFPMonedaCodigo;
         AV261Polizasds_27_tfpmonedacodigo_sel = AV219TFPMonedaCodigo_Sel;
         AV262Polizasds_28_tfppolizatipodocumentacion_sels = AV221TFPPolizaTipoDocumentacion_Sels;
         AV263Polizasds_29_tfppolizaprovisoria_sel = AV222TFPPolizaProvisoria_Sel;
         AV264Polizasds_30_tfppolizaparticipacion_sels = AV224TFPPolizaParticipacion_Sels;
         AV265Polizasds_31_tfppolizarenovacion_sel = AV231TFPPolizaRenovacion_Sel;
         AV266Polizasds_32_tfppolizacoaseguro_sel = AV232TFPPolizaCoaseguro_Sel;
         // Clears columns and rows, so a second refresh in the same request does not add to the
         // first.
         GridContainer.Clear();
         AV269GXV2 = 1;
         // The header gets one column for each visible selector entry, in selector order. S132
         // adds cells by fixed positions 1 to 19, so header and cells line up only while the
         // selector keeps the default order that S122 builds.
         while ( AV269GXV2 <= AV13ColumnsSelector.gxTpr_Columns.Count )
         {
            AV16ColumnsSelector_Column = AV13ColumnsSelector.gxTpr_Columns.Item(AV269GXV2);
            if ( AV16ColumnsSelector_Column.gxTpr_Isvisible )
            {
               GridColumn = new GXWebColumn();
               // The column title is the display name when it is not blank, else the column name,
               // passed through GetMessage.
               GridColumn.Title = context.GetMessage( ((String.IsNullOrEmpty(StringUtil.RTrim( AV16ColumnsSelector_Column.gxTpr_Displayname))) ? AV16ColumnsSelector_Column.gxTpr_Columnname : AV16ColumnsSelector_Column.gxTpr_Displayname), "");
               GridContainer.AddColumnProperties(GridColumn);
            }
            AV269GXV2 = AV269GXV2+1;
         }
         /* Using cursor H002J2 */
         H002J_open( 0) ;
         // Status 101 from pr_default means the cursor has no more rows; an empty page ends the
         // loop at once and leaves only the header.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each value is copied from element 0 of its buffer, which holds the row the cursor is
            // on, into the A* field S132 reads.
            A105PCorredorId = H002J2_A105PCorredorId[0];
            A286PPolizaCoaseguro = H002J2_A286PPolizaCoaseguro[0];
            A285PPolizaRenovacion = H002J2_A285PPolizaRenovacion[0];
            A284PCorredorNombre = H002J2_A284PCorredorNombre[0];
            A283PCorredorCodIdentificador = H002J2_A283PCorredorCodIdentificador[0];
            A281PContratanteId = H002J2_A281PContratanteId[0];
            A289PPolizaParticipacion = H002J2_A289PPolizaParticipacion[0];
            A288PPolizaProvisoria = H002J2_A288PPolizaProvisoria[0];
            A287PPolizaTipoDocumentacion = H002J2_A287PPolizaTipoDocumentacion[0];
            A282PMonedaCodigo = H002J2_A282PMonedaCodigo[0];
            A100PPlanPagoId = H002J2_A100PPlanPagoId[0];
            A118PPlanPagoFolio = H002J2_A118PPlanPagoFolio[0];
            A279PTipoEndosoNombre = H002J2_A279PTipoEndosoNombre[0];
            A134PTesoreriaPagoFolioComprobante = H002J2_A134PTesoreriaPagoFolioComprobante[0];
            A280PPolizaEndosoMonto = H002J2_A280PPolizaEndosoMonto[0];
            A122PContratanteNombreCompleto = H002J2_A122PContratanteNombreCompleto[0];
            A121PContratanteCodIdentificador = H002J2_A121PContratanteCodIdentificador[0];
            A290PPolizaEstado = H002J2_A290PPolizaEstado[0];
            A158PPolizaReaseguroFacultativo = H002J2_A158PPolizaReaseguroFacultativo[0];
            A120PPlanPagoVigenciaHasta = H002J2_A120PPlanPagoVigenciaHasta[0];
            A119PPlanPagoVigenciaDesde = H002J2_A119PPlanPagoVigenciaDesde[0];
            A124PPolizaEndosoNumeros = H002J2_A124PPolizaEndosoNumeros[0];
            A123PPolizaNumero = H002J2_A123PPolizaNumero[0];
            A278PNroPropuesta = H002J2_A278PNroPropuesta[0];
            A132PPolizaFechaEmision = H002J2_A132PPolizaFechaEmision[0];
            A98PCPolizaId = H002J2_A98PCPolizaId[0];
            /* Execute user subroutine: 'LOADGRIDROW' */
            S132 ();
            // Loads the next row into the buffers before the status is checked again.
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cursor 1 is opened for the count.
         pr_default.close(0);
         // The count is read after the page so that the pagination bar and subgrid_lastpage see a
         // total under the same filters.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Tells RenderHtmlContent that the grid is already loaded for this request.
         gxgrGrid_refreshed = true;
      }

      /// <summary>
      /// Adds the current policy to the grid: the texts of the visible columns, in the order of
      /// the default columns, as the export writes them. A document type of 0 is an empty cell.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADGRIDROW' Routine */
         GridRow = new GXWebRow();
         // Item(1) is "Fecha Emision" in the defaults built by S122. Each test below adds a cell
         // only when that default column is visible, so a row has as many cells as the header has
         // columns.
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
         {
            // Dates are shown with format 2 and "/" as the separator, the format S112 uses to
            // parse the saved date filters.
            GridRow.AddColumnProperties(context.localUtil.DToC( A132PPolizaFechaEmision, 2, "/"));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(A278PNroPropuesta);
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(A123PPolizaNumero);
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
         {
            // The endorsement number is written with up to 4 digits and no decimals; LTrim drops
            // the left padding, so 7 shows as "7".
            GridRow.AddColumnProperties(StringUtil.LTrim( StringUtil.Str( A124PPolizaEndosoNumeros, 4, 0)));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(context.localUtil.DToC( A119PPlanPagoVigenciaDesde, 2, "/"));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(context.localUtil.DToC( A120PPlanPagoVigenciaHasta, 2, "/"));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(StringUtil.BoolToStr( A158PPolizaReaseguroFacultativo));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible )
         {
            // The state code is shown as its description from the gxdomainestadovigencia domain,
            // not as the raw number.
            GridRow.AddColumnProperties(gxdomainestadovigencia.getDescription(context,A290PPolizaEstado));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(A121PContratanteCodIdentificador);
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(A122PContratanteNombreCompleto);
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(11).gxTpr_Isvisible )
         {
            // The amount is formatted to 18 characters with 2 decimals and left-trimmed, so 1500
            // shows as "1500.00".
            GridRow.AddColumnProperties(StringUtil.LTrim( StringUtil.Str( A280PPolizaEndosoMonto, 18, 2)));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(12).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(A279PTipoEndosoNombre);
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(13).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(A118PPlanPagoFolio);
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(14).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(A282PMonedaCodigo);
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(15).gxTpr_Isvisible )
         {
            // A document type of 0 gives an empty cell instead of a domain description.
            GridRow.AddColumnProperties((( A287PPolizaTipoDocumentacion == 0 ) ? "" : gxdomaintipodocumentacion.getDescription(context,A287PPolizaTipoDocumentacion)));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(16).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(StringUtil.BoolToStr( A288PPolizaProvisoria));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(17).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(gxdomainparticipacion.getDescription(context,A289PPolizaParticipacion));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(18).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(StringUtil.BoolToStr( A285PPolizaRenovacion));
         }
         if ( AV13ColumnsSelector.gxTpr_Columns.Item(19).gxTpr_Isvisible )
         {
            GridRow.AddColumnProperties(StringUtil.BoolToStr( A286PPolizaCoaseguro));
         }
         // The row is added even when no column is visible, in which case it has no cells.
         GridContainer.AddRow(GridRow);
      }

      /// <summary>
      /// Opens H002J2 (one page of rows, from GRID_nFirstRecordOnPage) or H002J3 (their count) on
      /// the Polizasds_* filters, under the same conditions as the export's cursor.
      /// </summary>
      protected void H002J_open( int nCursor )
      {
         // dynParam gets the filter values, the multi-select collections and their counts, the
         // sort order and the row fields. The provider uses them to choose which conditions and
         // which ordering the statement has, so an empty filter adds no condition.
         pr_default.dynParam(nCursor, new Object[]{ new Object[]{
                                              A290PPolizaEstado ,
                                              AV249Polizasds_15_tfppolizaestado_sels ,
                                              A287PPolizaTipoDocumentacion ,
                                              AV262Polizasds_28_tfppolizatipodocumentacion_sels ,
                                              A289PPolizaParticipacion ,
                                              AV264Polizasds_30_tfppolizaparticipacion_sels ,
                                              AV235Polizasds_1_filterfulltext ,
                                              AV236Polizasds_2_tfppolizafechaemision ,
                                              AV237Polizasds_3_tfppolizafechaemision_to ,
                                              AV239Polizasds_5_tfpnropropuesta_sel ,
                                              AV238Polizasds_4_tfpnropropuesta ,
                                              AV241Polizasds_7_tfppolizanumero_sel ,
                                              AV240Polizasds_6_tfppolizanumero ,
                                              AV242Polizasds_8_tfppolizaendosonumeros ,
                                              AV243Polizasds_9_tfppolizaendosonumeros_to ,
                                              AV244Polizasds_10_tfpplanpagovigenciadesde ,
                                              AV245Polizasds_11_tfpplanpagovigenciadesde_to ,
                                              AV246Polizasds_12_tfpplanpagovigenciahasta ,
                                              AV247Polizasds_13_tfpplanpagovigenciahasta_to ,
                                              AV248Polizasds_14_tfppolizareasegurofacultativo_sel ,
                                              AV249Polizasds_15_tfppolizaestado_sels.Count ,
                                              AV251Polizasds_17_tfpcontratantecodidentificador_sel ,
                                              AV250Polizasds_16_tfpcontratantecodidentificador ,
                                              AV253Polizasds_19_tfpcontratantenombrecompleto_sel ,
                                              AV252Polizasds_18_tfpcontratantenombrecompleto ,
                                              AV254Polizasds_20_tfppolizaendosomonto ,
                                              AV255Polizasds_21_tfppolizaendosomonto_to ,
                                              AV257Polizasds_23_tfptipoendosonombre_sel ,
                                              AV256Polizasds_22_tfptipoendosonombre ,
                                              AV259Polizasds_25_tfpplanpagofolio_sel ,
                                              AV258Polizasds_24_tfpplanpagofolio ,
                                              AV261Polizasds_27_tfpmonedacodigo_sel ,
                                              AV260Polizasds_26_tfpmonedacodigo ,
                                              AV262Polizasds_28_tfppolizatipodocumentacion_sels.Count ,
                                              AV263Polizasds_29_tfppolizaprovisoria_sel ,
                                              AV264Polizasds_30_tfppolizaparticipacion_sels.Count ,
                                              AV265Polizasds_31_tfppolizarenovacion_sel ,
                                              AV266Polizasds_32_tfppolizacoaseguro_sel ,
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
                                              AV97OrderedBy ,
                                              AV99OrderedDsc ,
                                              A105PCorredorId ,
                                              AV20CorredorId }
         });
         // Each text filter is right-trimmed and gets a trailing "%", so "ABC  " becomes "ABC%"
         // and matches values that start with "ABC".
         lV235Polizasds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV235Polizasds_1_filterfulltext), "%", "");
         lV238Polizasds_4_tfpnropropuesta = StringUtil.Concat( StringUtil.RTrim( AV238Polizasds_4_tfpnropropuesta), "%", "");
         lV240Polizasds_6_tfppolizanumero = StringUtil.Concat( StringUtil.RTrim( AV240Polizasds_6_tfppolizanumero), "%", "");
         lV250Polizasds_16_tfpcontratantecodidentificador = StringUtil.Concat( StringUtil.RTrim( AV250Polizasds_16_tfpcontratantecodidentificador), "%", "");
         lV252Polizasds_18_tfpcontratantenombrecompleto = StringUtil.Concat( StringUtil.RTrim( AV252Polizasds_18_tfpcontratantenombrecompleto), "%", "");
         lV256Polizasds_22_tfptipoendosonombre = StringUtil.Concat( StringUtil.RTrim( AV256Polizasds_22_tfptipoendosonombre), "%", "");
         lV258Polizasds_24_tfpplanpagofolio = StringUtil.Concat( StringUtil.RTrim( AV258Polizasds_24_tfpplanpagofolio), "%", "");
         lV260Polizasds_26_tfpmonedacodigo = StringUtil.Concat( StringUtil.RTrim( AV260Polizasds_26_tfpmonedacodigo), "%", "");
         // The broker id is bound first and the full-text pattern fills a run of placeholders. The
         // page offset and row count come last, and the same list is passed for the count cursor.
         pr_default.execute(nCursor, new Object[] {AV20CorredorId, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, lV235Polizasds_1_filterfulltext, AV236Polizasds_2_tfppolizafechaemision, AV237Polizasds_3_tfppolizafechaemision_to, lV238Polizasds_4_tfpnropropuesta, AV239Polizasds_5_tfpnropropuesta_sel, lV240Polizasds_6_tfppolizanumero, AV241Polizasds_7_tfppolizanumero_sel, AV242Polizasds_8_tfppolizaendosonumeros, AV243Polizasds_9_tfppolizaendosonumeros_to, AV244Polizasds_10_tfpplanpagovigenciadesde, AV245Polizasds_11_tfpplanpagovigenciadesde_to, AV246Polizasds_12_tfpplanpagovigenciahasta, AV247Polizasds_13_tfpplanpagovigenciahasta_to, lV250Polizasds_16_tfpcontratantecodidentificador, AV251Polizasds_17_tfpcontratantecodidentificador_sel, lV252Polizasds_18_tfpcontratantenombrecompleto, AV253Polizasds_19_tfpcontratantenombrecompleto_sel, AV254Polizasds_20_tfppolizaendosomonto, AV255Polizasds_21_tfppolizaendosomonto_to, lV256Polizasds_22_tfptipoendosonombre, AV257Polizasds_23_tfptipoendosonombre_sel, lV258Polizasds_24_tfpplanpagofolio, AV259Polizasds_25_tfpplanpagofolio_sel, lV260Polizasds_26_tfpmonedacodigo, AV261Polizasds_27_tfpmonedacodigo_sel, GRID_nFirstRecordOnPage, subGrid_Rows});
      }

      /// <summary>
      /// Rows per page, the divisor used by every paging calculation.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         return subGrid_Rows ;
      }

      /// <summary>
      /// Counts the broker's policies that match the Polizasds_* filters (cursor H002J3).
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         /* Using cursor H002J3 */
         H002J_open( 1) ;
         // H002J3 returns one row holding the count, taken from element 0 of its buffer.
         GRID_nRecordCount = H002J3_AGRID_nRecordCount[0];
         // Closing here lets the cursor be opened again later in the same request.
         pr_default.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Writes the page's hidden values, so that the next request starts from them.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // These values go back to the browser and come again with the next post; webExecute reads
         // GRID_nFirstRecordOnPage from it.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV267Pgmname));
         // This is written again here even after a paging method wrote it, so the value that
         // reaches the browser is the last one computed.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
      }

      /// <summary>
      /// Draws the page: the title, the Export button, the message, the grid (loaded here when no
      /// event did it) and the pagination bar, with the current page marked.
      /// </summary>
      protected void RenderHtmlContent( )
      {
         // The grid is loaded here only when no event loaded it in this request, such as a first
         // visit or a page change outside full Ajax mode.
         if ( ! gxgrGrid_refreshed )
         {
            gxgrGrid_refresh( subGrid_Rows, AV74FilterFullText, AV20CorredorId, AV92ManageFiltersExecutionStep, AV13ColumnsSelector, AV186TFPPolizaFechaEmision, AV187TFPPolizaFechaEmision_To, AV210TFPNroPropuesta, AV211TFPNroPropuesta_Sel, AV188TFPPolizaNumero, AV189TFPPolizaNumero_Sel, AV184TFPPolizaEndosoNumeros, AV185TFPPolizaEndosoNumeros_To, AV180TFPPlanPagoVigenciaDesde, AV181TFPPlanPagoVigenciaDesde_To, AV182TFPPlanPagoVigenciaHasta, AV183TFPPlanPagoVigenciaHasta_To, AV202TFPPolizaReaseguroFacultativo_Sel, AV213TFPPolizaEstado_Sels, AV139TFPContratanteCodIdentificador, AV140TFPContratanteCodIdentificador_Sel, AV141TFPContratanteNombreCompleto, AV142TFPContratanteNombreCompleto_Sel, AV214TFPPolizaEndosoMonto, AV215TFPPolizaEndosoMonto_To, AV216TFPTipoEndosoNombre, AV217TFPTipoEndosoNombre_Sel, AV164TFPPlanPagoFolio, AV165TFPPlanPagoFolio_Sel, AV218TFPMonedaCodigo, AV219TFPMonedaCodigo_Sel, AV221TFPPolizaTipoDocumentacion_Sels, AV222TFPPolizaProvisoria_Sel, AV224TFPPolizaParticipacion_Sels, AV231TFPPolizaRenovacion_Sel, AV232TFPPolizaCoaseguro_Sel, AV267Pgmname, AV97OrderedBy, AV99OrderedDsc) ;
         }
         // Writes the hidden fields before the body, with the offset and page name of this render.
         send_integrity_footer_hashes( ) ;
         // The caption appears twice: in the HTML title and in the page label.
         Form.Caption = "Pólizas";
         // The page is written as a complete HTML document, so it is only written when no redirect
         // was set.
         context.WriteHtmlText( "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>"+Form.Caption+"</title></head><body>\n") ;
         GxWebStd.gx_label_ctrl( context, Form.Caption) ;
         // The button posts the event 'DOEXPORT', which webExecute dispatches to E122J2.
         GxWebStd.gx_button_ctrl( context, "Exportar", "'DOEXPORT'") ;
         // Shows the error message the export returned; it stays unset unless an export ran in
         // this request.
         GxWebStd.gx_msg_ctrl( context, AV71ErrorMessage) ;
         // Writes the columns and rows that gxgrGrid_refresh loaded.
         GridContainer.Render( context) ;
         // The current page is one-based: offset 20 at 10 rows gives 20/10 + 1 = 3.
         ucGridpaginationbar.SetProperty("CurrentPage", StringUtil.LTrim( StringUtil.Str( GRID_nFirstRecordOnPage/subGrid_fnc_Recordsperpage( )+1, 10, 0)));
         // The page count rounds up with integer division: 45 rows gives (45 + 9)/10 = 5, and 0
         // rows gives 0.
         ucGridpaginationbar.SetProperty("PageCount", StringUtil.LTrim( StringUtil.Str( (GRID_nRecordCount+subGrid_fnc_Recordsperpage( )-1)/subGrid_fnc_Recordsperpage( ), 10, 0)));
         // The bar is rendered under the name GRIDPAGINATIONBAR, which webExecute uses when
         // reading the posted selected page.
         ucGridpaginationbar.Render(context, "GRIDPAGINATIONBAR");
         context.WriteHtmlText( "</body></html>\n") ;
      }

   }

}
