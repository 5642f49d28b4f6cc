using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class polizas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private short AV92ManageFiltersExecutionStep ;
      private short AV184TFPPolizaEndosoNumeros ;
      private short AV185TFPPolizaEndosoNumeros_To ;
      private short AV202TFPPolizaReaseguroFacultativo_Sel ;
      private short AV222TFPPolizaProvisoria_Sel ;
      private short AV231TFPPolizaRenovacion_Sel ;
      private short AV232TFPPolizaCoaseguro_Sel ;
      private short AV97OrderedBy ;
      /// <summary>
      /// The Polizasds_* fields mirror the TF* filter fields one for one, and the query reads these
      /// copies. Every paging method refreshes them before it computes an offset, so the page is
      /// always measured against the current filters.
      /// </summary>
      private short AV242Polizasds_8_tfppolizaendosonumeros ;
      private short AV243Polizasds_9_tfppolizaendosonumeros_to ;
      private short AV248Polizasds_14_tfppolizareasegurofacultativo_sel ;
      private short AV263Polizasds_29_tfppolizaprovisoria_sel ;
      private short AV265Polizasds_31_tfppolizarenovacion_sel ;
      private short AV266Polizasds_32_tfppolizacoaseguro_sel ;
      private int subGrid_Rows ;
      /// <summary>
      /// The zero-based index of the first record shown on the grid page. The paging methods move
      /// it and send it back to the client in a hidden field.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      private long AV20CorredorId ;
      private long GRID_nRecordCount ;
      private decimal AV214TFPPolizaEndosoMonto ;
      private decimal AV215TFPPolizaEndosoMonto_To ;
      private decimal AV254Polizasds_20_tfppolizaendosomonto ;
      private decimal AV255Polizasds_21_tfppolizaendosomonto_to ;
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
      private GeneXus.Utils.GxSimpleCollection<short> AV213TFPPolizaEstado_Sels ;
      private GeneXus.Utils.GxSimpleCollection<short> AV221TFPPolizaTipoDocumentacion_Sels ;
      private GeneXus.Utils.GxSimpleCollection<short> AV249Polizasds_15_tfppolizaestado_sels ;
      private GeneXus.Utils.GxSimpleCollection<short> AV262Polizasds_28_tfppolizatipodocumentacion_sels ;
      private GeneXus.Utils.GxSimpleCollection<string> AV224TFPPolizaParticipacion_Sels ;
      private GeneXus.Utils.GxSimpleCollection<string> AV264Polizasds_30_tfppolizaparticipacion_sels ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV13ColumnsSelector ;
      protected short subgrid_previouspage( )
      {
         // The same 32 copies are repeated in each paging method. A filter added to the page must
         // be copied here, in subgrid_lastpage and in subgrid_gotopage, or that method will page
         // with a stale value.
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
         // The sort column and direction are passed unchanged to every grid refresh. Paging never
         // alters them.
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
         // When the offset is already inside the first page, there is no previous page. The method
         // then returns 2 without moving the offset, writing the hidden field or refreshing the
         // grid. For example, with 10 rows per page, offsets 0 to 9 all stop here.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            // Steps back exactly one page from the current offset. With 10 rows per page, an
            // offset of 30 becomes 20.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         // The new offset goes back to the client as a hidden field, so the next request starts
         // from it. It is written as a plain integer of up to 15 digits with no decimals. LTrim
         // removes the leading padding.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is only redrawn here in full Ajax mode. In the other mode, only the offset and
         // the integrity hashes are sent from this method.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the TF* fields as the user set them, not the Polizasds_*
            // copies. It also gets the row count, broker id, column selector, program name and
            // sort order, so that the redrawn grid matches what the user sees.
            gxgrGrid_refresh( subGrid_Rows, AV74FilterFullText, AV20CorredorId, AV92ManageFiltersExecutionStep, AV13ColumnsSelector, AV186TFPPolizaFechaEmision, AV187TFPPolizaFechaEmision_To, AV210TFPNroPropuesta, AV211TFPNroPropuesta_Sel, AV188TFPPolizaNumero, AV189TFPPolizaNumero_Sel, AV184TFPPolizaEndosoNumeros, AV185TFPPolizaEndosoNumeros_To, AV180TFPPlanPagoVigenciaDesde, AV181TFPPlanPagoVigenciaDesde_To, AV182TFPPlanPagoVigenciaHasta, AV183TFPPlanPagoVigenciaHasta_To, AV202TFPPolizaReaseguroFacultativo_Sel, AV213TFPPolizaEstado_Sels, AV139TFPContratanteCodIdentificador, AV140TFPContratanteCodIdentificador_Sel, AV141TFPContratanteNombreCompleto, AV142TFPContratanteNombreCompleto_Sel, AV214TFPPolizaEndosoMonto, AV215TFPPolizaEndosoMonto_To, AV216TFPTipoEndosoNombre, AV217TFPTipoEndosoNombre_Sel, AV164TFPPlanPagoFolio, AV165TFPPlanPagoFolio_Sel, AV218TFPMonedaCodigo, AV219TFPMonedaCodigo_Sel, AV221TFPPolizaTipoDocumentacion_Sels, AV222TFPPolizaProvisoria_Sel, AV224TFPPolizaParticipacion_Sels, AV231TFPPolizaRenovacion_Sel, AV232TFPPolizaCoaseguro_Sel, AV267Pgmname, AV97OrderedBy, AV99OrderedDsc) ;
         }
         // The integrity hashes are sent on every path that changes the offset. The early return
         // for the first page skips them, along with everything else.
         send_integrity_footer_hashes( ) ;
         // A return of 0 means the offset was updated.
         return 0 ;
      }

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
         // The count is taken only after the filter copies above are refreshed, so that it uses
         // the filters currently on screen.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // When the count is an exact multiple of the page size, the last page is full. It
            // starts one page before the end, so 30 records at 10 per page give an offset of 20.
            if ( (int)(GRID_nRecordCount%(subGrid_fnc_Recordsperpage( ))) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               // Otherwise the last page holds only the remainder, so it starts where that
               // remainder begins. With 25 records at 10 per page, 25 % 10 = 5 and the offset is
               // 25 - 5 = 20.
               GRID_nFirstRecordOnPage = GRID_nRecordCount-(long)(((long)(GRID_nRecordCount%(subGrid_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // When all records fit on one page, or there are none, the last page is the first
            // page.
            GRID_nFirstRecordOnPage = 0 ;
         }
         // The recomputed offset is written before any refresh, so the client and the redrawn grid
         // agree on which page is shown.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV74FilterFullText, AV20CorredorId, AV92ManageFiltersExecutionStep, AV13ColumnsSelector, AV186TFPPolizaFechaEmision, AV187TFPPolizaFechaEmision_To, AV210TFPNroPropuesta, AV211TFPNroPropuesta_Sel, AV188TFPPolizaNumero, AV189TFPPolizaNumero_Sel, AV184TFPPolizaEndosoNumeros, AV185TFPPolizaEndosoNumeros_To, AV180TFPPlanPagoVigenciaDesde, AV181TFPPlanPagoVigenciaDesde_To, AV182TFPPlanPagoVigenciaHasta, AV183TFPPlanPagoVigenciaHasta_To, AV202TFPPolizaReaseguroFacultativo_Sel, AV213TFPPolizaEstado_Sels, AV139TFPContratanteCodIdentificador, AV140TFPContratanteCodIdentificador_Sel, AV141TFPContratanteNombreCompleto, AV142TFPContratanteNombreCompleto_Sel, AV214TFPPolizaEndosoMonto, AV215TFPPolizaEndosoMonto_To, AV216TFPTipoEndosoNombre, AV217TFPTipoEndosoNombre_Sel, AV164TFPPlanPagoFolio, AV165TFPPlanPagoFolio_Sel, AV218TFPMonedaCodigo, AV219TFPMonedaCodigo_Sel, AV221TFPPolizaTipoDocumentacion_Sels, AV222TFPPolizaProvisoria_Sel, AV224TFPPolizaParticipacion_Sels, AV231TFPPolizaRenovacion_Sel, AV232TFPPolizaCoaseguro_Sel, AV267Pgmname, AV97OrderedBy, AV99OrderedDsc) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// The return is always 0, because any page number is accepted after the lower bound is
      /// applied.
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
         // Only the lower bound is handled here. The page number is multiplied by the page size as
         // given.
         if ( nPageNo > 0 )
         {
            // Page numbers start at 1, and the offset is zero-based. Page 3 at 10 rows per page
            // starts at record 20.
            GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
         }
         else
         {
            // A page number of zero or below falls back to the first page instead of producing a
            // negative offset.
            GRID_nFirstRecordOnPage = 0 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV74FilterFullText, AV20CorredorId, AV92ManageFiltersExecutionStep, AV13ColumnsSelector, AV186TFPPolizaFechaEmision, AV187TFPPolizaFechaEmision_To, AV210TFPNroPropuesta, AV211TFPNroPropuesta_Sel, AV188TFPPolizaNumero, AV189TFPPolizaNumero_Sel, AV184TFPPolizaEndosoNumeros, AV185TFPPolizaEndosoNumeros_To, AV180TFPPlanPagoVigenciaDesde, AV181TFPPlanPagoVigenciaDesde_To, AV182TFPPlanPagoVigenciaHasta, AV183TFPPlanPagoVigenciaHasta_To, AV202TFPPolizaReaseguroFacultativo_Sel, AV213TFPPolizaEstado_Sels, AV139TFPContratanteCodIdentificador, AV140TFPContratanteCodIdentificador_Sel, AV141TFPContratanteNombreCompleto, AV142TFPContratanteNombreCompleto_Sel, AV214TFPPolizaEndosoMonto, AV215TFPPolizaEndosoMonto_To, AV216TFPTipoEndosoNombre, AV217TFPTipoEndosoNombre_Sel, AV164TFPPlanPagoFolio, AV165TFPPlanPagoFolio_Sel, AV218TFPMonedaCodigo, AV219TFPMonedaCodigo_Sel, AV221TFPPolizaTipoDocumentacion_Sels, AV222TFPPolizaProvisoria_Sel, AV224TFPPolizaParticipacion_Sels, AV231TFPPolizaRenovacion_Sel, AV232TFPPolizaCoaseguro_Sel, AV267Pgmname, AV97OrderedBy, AV99OrderedDsc) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the program name that every grid refresh passes along, and clears the error code
      /// before the page's formulas run.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV267Pgmname = "polizas";
         context.Gx_err = 0;
      }

   }

}
