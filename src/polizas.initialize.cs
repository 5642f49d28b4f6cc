/*
 * Gives every field of the polizas grid page a starting value and releases resources when the page
 * ends. initialize sets text fields to empty strings and dates to DateTime.MinValue. It also
 * builds the page's collections, SDT objects, grid and user controls. Last, it creates the data
 * store provider, which is handed two sets of one-element result buffers: H002J2 holds one grid
 * row's columns and H002J3 holds a record count. cleanup flushes output, runs CloseOpenCursors and
 * closes the context's connections only when this page is the main object.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using System.Web.Security;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class polizas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The body is empty, so the call from cleanup does no work here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Output is flushed before connections are closed, so buffered page content is written
		/// while the context is still open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// Only the main object closes the context connections; when IsMain is false the page
			// leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Called before the page handles a request; anything that reads these fields, including
		/// pr_default, expects them to exist already.
		/// </summary>
		public override void initialize( )
		{
			// The DDO grid and pagination values read from the client start empty, so a request
			// that sends none sees blank values.
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Filteredtextto_get = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Filter variables: each text filter has a typed value and a _Sel value, and each date
			// filter has a start and a _To bound, both starting at DateTime.MinValue.
			AV74FilterFullText = "";
			AV13ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV186TFPPolizaFechaEmision = DateTime.MinValue;
			AV187TFPPolizaFechaEmision_To = DateTime.MinValue;
			AV210TFPNroPropuesta = "";
			AV211TFPNroPropuesta_Sel = "";
			AV188TFPPolizaNumero = "";
			AV189TFPPolizaNumero_Sel = "";
			AV180TFPPlanPagoVigenciaDesde = DateTime.MinValue;
			AV181TFPPlanPagoVigenciaDesde_To = DateTime.MinValue;
			AV182TFPPlanPagoVigenciaHasta = DateTime.MinValue;
			AV183TFPPlanPagoVigenciaHasta_To = DateTime.MinValue;
			// The multi-select filters for estado, tipo documentacion and participacion start as
			// empty collections of short, short and string values.
			AV213TFPPolizaEstado_Sels = new GxSimpleCollection<short>();
			AV139TFPContratanteCodIdentificador = "";
			AV140TFPContratanteCodIdentificador_Sel = "";
			AV141TFPContratanteNombreCompleto = "";
			AV142TFPContratanteNombreCompleto_Sel = "";
			AV216TFPTipoEndosoNombre = "";
			AV217TFPTipoEndosoNombre_Sel = "";
			AV164TFPPlanPagoFolio = "";
			AV165TFPPlanPagoFolio_Sel = "";
			AV218TFPMonedaCodigo = "";
			AV219TFPMonedaCodigo_Sel = "";
			AV221TFPPolizaTipoDocumentacion_Sels = new GxSimpleCollection<short>();
			AV224TFPPolizaParticipacion_Sels = new GxSimpleCollection<string>();
			// Set to an empty string here and assigned "polizas" near the end of this method.
			AV267Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// Each collection is built with the context, the element name and a namespace;
			// ManageFiltersData passes an empty namespace, and Axes and Parameters pass
			// "PortalCorredores".
			AV90ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV9Axes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "Axis", "PortalCorredores");
			AV102Parameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "Parameter", "PortalCorredores");
			AV200ItemClickData1 = new SdtQueryViewerItemClickData(context);
			AV87ItemDoubleClickData = new SdtQueryViewerItemDoubleClickData(context);
			AV60DragAndDropData = new SdtQueryViewerDragAndDropData(context);
			AV73FilterChangedData = new SdtQueryViewerFilterChangedData(context);
			AV88ItemExpandData = new SdtQueryViewerItemExpandData(context);
			AV86ItemCollapseData = new SdtQueryViewerItemCollapseData(context);
			AV59DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV79GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV212TFPPolizaEstado_SelsJson = "";
			AV220TFPPolizaTipoDocumentacion_SelsJson = "";
			AV223TFPPolizaParticipacion_SelsJson = "";
			Ddo_grid_Caption = "";
			Ddo_grid_Filteredtext_set = "";
			Ddo_grid_Filteredtextto_set = "";
			Ddo_grid_Selectedvalue_set = "";
			Ddo_grid_Sortedstatus = "";
			GX_FocusControl = "";
			// New form, grid container and column objects for the page output.
			Form = new GXWebForm();
			sPrefix = "";
			lblTextblocktitle_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnexport_Jsonclick = "";
			bttBtneditcolumns_Jsonclick = "";
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			// A-prefixed fields hold the values of the current grid row; text columns start empty
			// and dates at DateTime.MinValue.
			A132PPolizaFechaEmision = DateTime.MinValue;
			A278PNroPropuesta = "";
			A123PPolizaNumero = "";
			A119PPlanPagoVigenciaDesde = DateTime.MinValue;
			A120PPlanPagoVigenciaHasta = DateTime.MinValue;
			A121PContratanteCodIdentificador = "";
			A122PContratanteNombreCompleto = "";
			A134PTesoreriaPagoFolioComprobante = "";
			A279PTipoEndosoNombre = "";
			A118PPlanPagoFolio = "";
			A282PMonedaCodigo = "";
			A289PPolizaParticipacion = "";
			A283PCorredorCodIdentificador = "";
			A284PCorredorNombre = "";
			// Client-side user controls: pagination bar, panels, popup, grid dropdown and column
			// selector.
			ucGridpaginationbar = new GXUserControl();
			lblTxtscript_Jsonclick = "";
			ucDvpanel_unnamedtable2 = new GXUserControl();
			ucDvpanel_unnamedtable3 = new GXUserControl();
			ucPopup = new GXUserControl();
			ucDdo_grid = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			// Helper dates used by the grid dropdown, one start/_To pair for each of the three
			// date columns: emision, vigencia desde and vigencia hasta.
			AV54DDO_PPolizaFechaEmisionAuxDate = DateTime.MinValue;
			AV55DDO_PPolizaFechaEmisionAuxDateTo = DateTime.MinValue;
			AV47DDO_PPlanPagoVigenciaDesdeAuxDate = DateTime.MinValue;
			AV48DDO_PPlanPagoVigenciaDesdeAuxDateTo = DateTime.MinValue;
			AV50DDO_PPlanPagoVigenciaHastaAuxDate = DateTime.MinValue;
			AV51DDO_PPlanPagoVigenciaHastaAuxDateTo = DateTime.MinValue;
			// Strings used to parse an incoming event: its name, grid id, row id and type.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// Name of the embedded chart component, plus the name from the previous request kept
			// in OldWcwcgraficopolizasestado.
			OldWcwcgraficopolizasestado = "";
			WebComp_Wcwcgraficopolizasestado_Component = "";
			// Polizasds_ fields are a numbered second set of the filter values (1 to 30), starting
			// at the same empty values as the filters above.
			AV249Polizasds_15_tfppolizaestado_sels = new GxSimpleCollection<short>();
			AV262Polizasds_28_tfppolizatipodocumentacion_sels = new GxSimpleCollection<short>();
			AV264Polizasds_30_tfppolizaparticipacion_sels = new GxSimpleCollection<string>();
			scmdbuf = "";
			// lV-prefixed fields are set apart for the eight text filters in the Polizasds_ set:
			// full text, propuesta, numero, contratante code, contratante name, tipo endoso, folio
			// and moneda.
			lV235Polizasds_1_filterfulltext = "";
			lV238Polizasds_4_tfpnropropuesta = "";
			lV240Polizasds_6_tfppolizanumero = "";
			lV250Polizasds_16_tfpcontratantecodidentificador = "";
			lV252Polizasds_18_tfpcontratantenombrecompleto = "";
			lV256Polizasds_22_tfptipoendosonombre = "";
			lV258Polizasds_24_tfpplanpagofolio = "";
			lV260Polizasds_26_tfpmonedacodigo = "";
			AV235Polizasds_1_filterfulltext = "";
			AV236Polizasds_2_tfppolizafechaemision = DateTime.MinValue;
			AV237Polizasds_3_tfppolizafechaemision_to = DateTime.MinValue;
			AV239Polizasds_5_tfpnropropuesta_sel = "";
			AV238Polizasds_4_tfpnropropuesta = "";
			AV241Polizasds_7_tfppolizanumero_sel = "";
			AV240Polizasds_6_tfppolizanumero = "";
			AV244Polizasds_10_tfpplanpagovigenciadesde = DateTime.MinValue;
			AV245Polizasds_11_tfpplanpagovigenciadesde_to = DateTime.MinValue;
			AV246Polizasds_12_tfpplanpagovigenciahasta = DateTime.MinValue;
			AV247Polizasds_13_tfpplanpagovigenciahasta_to = DateTime.MinValue;
			AV251Polizasds_17_tfpcontratantecodidentificador_sel = "";
			AV250Polizasds_16_tfpcontratantecodidentificador = "";
			AV253Polizasds_19_tfpcontratantenombrecompleto_sel = "";
			AV252Polizasds_18_tfpcontratantenombrecompleto = "";
			AV257Polizasds_23_tfptipoendosonombre_sel = "";
			AV256Polizasds_22_tfptipoendosonombre = "";
			AV259Polizasds_25_tfpplanpagofolio_sel = "";
			AV258Polizasds_24_tfpplanpagofolio = "";
			AV261Polizasds_27_tfpmonedacodigo_sel = "";
			AV260Polizasds_26_tfpmonedacodigo = "";
			// Each query column gets a one-element array, so the data store can write a row's
			// value in place; the paired n-prefixed bool array is that column's null flag.
			// H002J2_A98PCPolizaId is the only column here with no flag.
			H002J2_A105PCorredorId = new long[1] ;
			H002J2_n105PCorredorId = new bool[] {false} ;
			H002J2_A286PPolizaCoaseguro = new bool[] {false} ;
			H002J2_n286PPolizaCoaseguro = new bool[] {false} ;
			H002J2_A285PPolizaRenovacion = new bool[] {false} ;
			H002J2_n285PPolizaRenovacion = new bool[] {false} ;
			H002J2_A284PCorredorNombre = new string[] {""} ;
			H002J2_n284PCorredorNombre = new bool[] {false} ;
			H002J2_A283PCorredorCodIdentificador = new string[] {""} ;
			H002J2_n283PCorredorCodIdentificador = new bool[] {false} ;
			H002J2_A281PContratanteId = new long[1] ;
			H002J2_n281PContratanteId = new bool[] {false} ;
			H002J2_A289PPolizaParticipacion = new string[] {""} ;
			H002J2_n289PPolizaParticipacion = new bool[] {false} ;
			H002J2_A288PPolizaProvisoria = new bool[] {false} ;
			H002J2_n288PPolizaProvisoria = new bool[] {false} ;
			H002J2_A287PPolizaTipoDocumentacion = new short[1] ;
			H002J2_n287PPolizaTipoDocumentacion = new bool[] {false} ;
			H002J2_A282PMonedaCodigo = new string[] {""} ;
			H002J2_n282PMonedaCodigo = new bool[] {false} ;
			H002J2_A100PPlanPagoId = new long[1] ;
			H002J2_n100PPlanPagoId = new bool[] {false} ;
			H002J2_A118PPlanPagoFolio = new string[] {""} ;
			H002J2_n118PPlanPagoFolio = new bool[] {false} ;
			H002J2_A279PTipoEndosoNombre = new string[] {""} ;
			H002J2_n279PTipoEndosoNombre = new bool[] {false} ;
			H002J2_A134PTesoreriaPagoFolioComprobante = new string[] {""} ;
			H002J2_n134PTesoreriaPagoFolioComprobante = new bool[] {false} ;
			H002J2_A280PPolizaEndosoMonto = new decimal[1] ;
			H002J2_n280PPolizaEndosoMonto = new bool[] {false} ;
			H002J2_A122PContratanteNombreCompleto = new string[] {""} ;
			H002J2_n122PContratanteNombreCompleto = new bool[] {false} ;
			H002J2_A121PContratanteCodIdentificador = new string[] {""} ;
			H002J2_n121PContratanteCodIdentificador = new bool[] {false} ;
			H002J2_A290PPolizaEstado = new short[1] ;
			H002J2_n290PPolizaEstado = new bool[] {false} ;
			H002J2_A158PPolizaReaseguroFacultativo = new bool[] {false} ;
			H002J2_n158PPolizaReaseguroFacultativo = new bool[] {false} ;
			H002J2_A120PPlanPagoVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
			H002J2_n120PPlanPagoVigenciaHasta = new bool[] {false} ;
			H002J2_A119PPlanPagoVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
			H002J2_n119PPlanPagoVigenciaDesde = new bool[] {false} ;
			H002J2_A124PPolizaEndosoNumeros = new short[1] ;
			H002J2_n124PPolizaEndosoNumeros = new bool[] {false} ;
			H002J2_A123PPolizaNumero = new string[] {""} ;
			H002J2_n123PPolizaNumero = new bool[] {false} ;
			H002J2_A278PNroPropuesta = new string[] {""} ;
			H002J2_n278PNroPropuesta = new bool[] {false} ;
			H002J2_A132PPolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
			H002J2_n132PPolizaFechaEmision = new bool[] {false} ;
			H002J2_A98PCPolizaId = new long[1] ;
			// One-element buffer for the second query, which returns a record count.
			H002J3_AGRID_nRecordCount = new long[1] ;
			AV6SDTInfoCorredores = new SdtSDTInfoCorredores(context);
			// AV8WebSession and AV138Session are both taken from context.GetSession().
			AV8WebSession = context.GetSession();
			ucUtchartpiemontoestado = new GXUserControl();
			AV82HTTPRequest = new GxHttpRequest( context);
			AV199WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV138Session = context.GetSession();
			AV15ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV95ManageFiltersXml = "";
			AV72ExcelFilename = "";
			AV71ErrorMessage = "";
			AV197UserCustomValue = "";
			AV14ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV81GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV194TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV135RutCorredor = "";
			AV206url_poliza = "";
			AV11base64 = "";
			AV196url_doc = "";
			// Window object, the manage-filters dropdown control and its caption.
			AV198Window = new GeneXus.Application.GXWindow();
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "";
			// Two separate message lists, BackMsgLst and LclMsgLst, each created empty.
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			ROClassString = "";
			GXCCtl = "";
			// The inner arrays are given by position: the first holds the 51 H002J2 buffers (25
			// column-and-flag pairs plus PCPolizaId) and the second holds the H002J3 count. The
			// provider is given these same array objects, so the buffers must be created before
			// this call.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.polizas__default(),
				new Object[][] {
					new Object[] {
					H002J2_A105PCorredorId, H002J2_n105PCorredorId, H002J2_A286PPolizaCoaseguro, H002J2_n286PPolizaCoaseguro, H002J2_A285PPolizaRenovacion, H002J2_n285PPolizaRenovacion, H002J2_A284PCorredorNombre, H002J2_n284PCorredorNombre, H002J2_A283PCorredorCodIdentificador, H002J2_n283PCorredorCodIdentificador,
					H002J2_A281PContratanteId, H002J2_n281PContratanteId, H002J2_A289PPolizaParticipacion, H002J2_n289PPolizaParticipacion, H002J2_A288PPolizaProvisoria, H002J2_n288PPolizaProvisoria, H002J2_A287PPolizaTipoDocumentacion, H002J2_n287PPolizaTipoDocumentacion, H002J2_A282PMonedaCodigo, H002J2_n282PMonedaCodigo,
					H002J2_A100PPlanPagoId, H002J2_n100PPlanPagoId, H002J2_A118PPlanPagoFolio, H002J2_n118PPlanPagoFolio, H002J2_A279PTipoEndosoNombre, H002J2_n279PTipoEndosoNombre, H002J2_A134PTesoreriaPagoFolioComprobante, H002J2_n134PTesoreriaPagoFolioComprobante, H002J2_A280PPolizaEndosoMonto, H002J2_n280PPolizaEndosoMonto,
					H002J2_A122PContratanteNombreCompleto, H002J2_n122PContratanteNombreCompleto, H002J2_A121PContratanteCodIdentificador, H002J2_n121PContratanteCodIdentificador, H002J2_A290PPolizaEstado, H002J2_n290PPolizaEstado, H002J2_A158PPolizaReaseguroFacultativo, H002J2_n158PPolizaReaseguroFacultativo, H002J2_A120PPlanPagoVigenciaHasta, H002J2_n120PPlanPagoVigenciaHasta,
					H002J2_A119PPlanPagoVigenciaDesde, H002J2_n119PPlanPagoVigenciaDesde, H002J2_A124PPolizaEndosoNumeros, H002J2_n124PPolizaEndosoNumeros, H002J2_A123PPolizaNumero, H002J2_n123PPolizaNumero, H002J2_A278PNroPropuesta, H002J2_n278PNroPropuesta, H002J2_A132PPolizaFechaEmision, H002J2_n132PPolizaFechaEmision,
					H002J2_A98PCPolizaId
					}
					, new Object[] {
					H002J3_AGRID_nRecordCount
					}
				}
			);
			// The chart component field starts as a GXNullWebComponent rather than null.
			WebComp_Wcwcgraficopolizasestado = new GeneXus.Http.GXNullWebComponent();
			// Replaces the empty string set earlier; the same value is assigned again on the next
			// line.
			AV267Pgmname = "polizas";
			/* GeneXus formulas. */
			AV267Pgmname = "polizas";
			// The error code on the shared context is reset to 0 as the last step.
			context.Gx_err = 0;
		}
	}

}
