/*
 * Turns the policy grid's filter settings into SQL over PCPoliza and maps the result rows back
 * into buffers. conditional_P002C2 reads positional values from dynConstraints and appends one
 * condition for each filter that is set. It records which numbered @p parameters the clause uses,
 * and it adds literal values to a list that the clause names @l0, @l1 and so on. The small helpers
 * share the flag array and that list, so the order of their calls fixes the @l numbering.
 * getDynamicStatement wraps the clause in the export's SELECT, and getResults reads each row back
 * in that SELECT's column order.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The data-store helper of polizasexport: cursor P002C2, the broker's policies that match the
   /// filters that are set. The page polizas builds its own cursors on the same conditions.
   /// </summary>
   public class polizasexport__default : IDataStoreHelper
   {
      /// <summary>
      /// The columns that the grid's OrderedBy 1 to 19 sorts on, in the order of the default
      /// columns.
      /// </summary>
      private static readonly string[] orderColumns = {"PPolizaFechaEmision", "PNroPropuesta", "PPolizaNumero", "PPolizaEndosoNumeros", "PPlanPagoVigenciaDesde", "PPlanPagoVigenciaHasta", "PPolizaReaseguroFacultativo", "PPolizaEstado", "PContratanteCodIdentificador", "PContratanteNombreCompleto", "PPolizaEndosoMonto", "PTipoEndosoNombre", "PPlanPagoFolio", "PMonedaCodigo", "PPolizaTipoDocumentacion", "PPolizaProvisoria", "PPolizaParticipacion", "PPolizaRenovacion", "PPolizaCoaseguro"};

      /// <summary>
      /// Builds the WHERE clause of the policy query from the constraints that dynParam hands
      /// over, and its ORDER BY. Returns { where, order, short[] with 1 for each execute parameter
      /// left unused, the values of the IN lists }. The execute parameters are: 0 the broker,
      /// 1 to 18 the full-text pattern, then the filters' values from 19 to 42.
      /// </summary>
      public static Object[] conditional_P002C2( IGxContext context ,
                                                 Object[] dynConstraints )
      {
         // The broker condition is always present, so parameter 0 is never flagged unused.
         String sWhereString = "PCorredorId = @p0";
         // There is one flag for each execute parameter, @p0 to @p42, and 1 means the statement
         // does not use that parameter. Every filter parameter starts as unused, and its flag is
         // cleared once the parameter is written into the clause.
         short[] GXv_int1 = new short[43];
         List<Object> GXv_Object2 = new List<Object>();
         // dynConstraints is positional: 1, 3 and 5 are the multi-select lists, 6 is the full
         // text, and 54 and 55 give the order. The other filters are read by index further down.
         GxSimpleCollection<short> AV152Polizasds_15_tfppolizaestado_sels = (GxSimpleCollection<short>)dynConstraints[1];
         GxSimpleCollection<short> AV165Polizasds_28_tfppolizatipodocumentacion_sels = (GxSimpleCollection<short>)dynConstraints[3];
         GxSimpleCollection<String> AV167Polizasds_30_tfppolizaparticipacion_sels = (GxSimpleCollection<String>)dynConstraints[5];
         String AV138Polizasds_1_filterfulltext = (String)dynConstraints[6];
         short AV17OrderedBy = (short)dynConstraints[54];
         bool AV18OrderedDsc = (bool)dynConstraints[55];
         for ( int i = 1 ; i <= 42 ; i++ )
         {
            GXv_int1[i] = 1;
         }
         /* The full text matches a column that starts with it, or a domain description that
            starts with it on the rows that hold that value. */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Polizasds_1_filterfulltext)) )
         {
            // Patterns @p1 to @p9 test nine columns. The numeric ones are cast to varchar so that
            // LIKE can apply to them.
            String sFullText = "PNroPropuesta like @p1 or PPolizaNumero like @p2 or CAST(PPolizaEndosoNumeros AS varchar) like @p3 or PContratanteCodIdentificador like @p4 or PContratanteNombreCompleto like @p5 or CAST(PPolizaEndosoMonto AS varchar) like @p6 or PTipoEndosoNombre like @p7 or PPlanPagoFolio like @p8 or PMonedaCodigo like @p9";
            // The domain patterns take @p10 upward, one for each domain value, in the order the
            // three domains list their values.
            int nSlot = 10;
            foreach ( short nValue in gxdomainestadovigencia.getValues( ) )
            {
               // C# evaluates operands left to right, so the description enters the list before
               // the value. For the first state, the description becomes @l0 and the value @l1,
               // giving "(@l0 like @p10 and PPolizaEstado = @l1)".
               sFullText += " or (" + addValue( GXv_Object2, gxdomainestadovigencia.getDescription( context, nValue)) + " like @p" + (nSlot++) + " and PPolizaEstado = " + addValue( GXv_Object2, nValue) + ")";
            }
            foreach ( short nValue in gxdomaintipodocumentacion.getValues( ) )
            {
               sFullText += " or (" + addValue( GXv_Object2, gxdomaintipodocumentacion.getDescription( context, nValue)) + " like @p" + (nSlot++) + " and PPolizaTipoDocumentacion = " + addValue( GXv_Object2, nValue) + ")";
            }
            foreach ( String sValue in gxdomainparticipacion.getValues( ) )
            {
               sFullText += " or (" + addValue( GXv_Object2, gxdomainparticipacion.getDescription( context, sValue)) + " like @p" + (nSlot++) + " and PPolizaParticipacion = " + addValue( GXv_Object2, sValue) + ")";
            }
            sWhereString += " and (" + sFullText + ")";
            // This marks exactly 1 to 18 as used. The domain loops together must therefore stop at
            // slot 18, because the filters below begin at 19.
            for ( int i = 1 ; i <= 18 ; i++ )
            {
               GXv_int1[i] = 0;
            }
         }
         // A date counts as set when it is not DateTime.MinValue. For example, a from date alone
         // gives " and PPolizaFechaEmision >= @p19" and leaves @p20 flagged unused.
         sWhereString += addRange( GXv_int1, "PPolizaFechaEmision", 19, ! ( DateTime.MinValue == (DateTime)dynConstraints[7] ), ! ( DateTime.MinValue == (DateTime)dynConstraints[8] ));
         // Each text filter owns two parameters: the pattern at nParm and the exact selection at
         // nParm+1. dynConstraints holds the pattern right after the selection, as 10 and 9 do
         // here.
         sWhereString += addText( GXv_int1, "PNroPropuesta", 21, (String)dynConstraints[10], (String)dynConstraints[9]);
         sWhereString += addText( GXv_int1, "PPolizaNumero", 23, (String)dynConstraints[12], (String)dynConstraints[11]);
         // For endorsement numbers, 0 means not set, so 0 itself can never serve as a bound.
         sWhereString += addRange( GXv_int1, "PPolizaEndosoNumeros", 25, ( (short)dynConstraints[13] != 0 ), ( (short)dynConstraints[14] != 0 ));
         sWhereString += addRange( GXv_int1, "PPlanPagoVigenciaDesde", 27, ! ( DateTime.MinValue == (DateTime)dynConstraints[15] ), ! ( DateTime.MinValue == (DateTime)dynConstraints[16] ));
         sWhereString += addRange( GXv_int1, "PPlanPagoVigenciaHasta", 29, ! ( DateTime.MinValue == (DateTime)dynConstraints[17] ), ! ( DateTime.MinValue == (DateTime)dynConstraints[18] ));
         // Check box filters and multi-select filters bind @l values rather than numbered
         // parameters, so they change no flag.
         sWhereString += addFlag( GXv_Object2, "PPolizaReaseguroFacultativo", (short)dynConstraints[19]);
         // An empty selection adds no condition, which keeps an empty IN () out of the statement.
         if ( AV152Polizasds_15_tfppolizaestado_sels.Count > 0 )
         {
            sWhereString += " and PPolizaEstado IN (" + addList( GXv_Object2, AV152Polizasds_15_tfppolizaestado_sels) + ")";
         }
         sWhereString += addText( GXv_int1, "PContratanteCodIdentificador", 31, (String)dynConstraints[22], (String)dynConstraints[21]);
         sWhereString += addText( GXv_int1, "PContratanteNombreCompleto", 33, (String)dynConstraints[24], (String)dynConstraints[23]);
         // An amount of exactly 0 counts as no bound.
         sWhereString += addRange( GXv_int1, "PPolizaEndosoMonto", 35, ! ( Convert.ToDecimal(0) == (decimal)dynConstraints[25] ), ! ( Convert.ToDecimal(0) == (decimal)dynConstraints[26] ));
         sWhereString += addText( GXv_int1, "PTipoEndosoNombre", 37, (String)dynConstraints[28], (String)dynConstraints[27]);
         sWhereString += addText( GXv_int1, "PPlanPagoFolio", 39, (String)dynConstraints[30], (String)dynConstraints[29]);
         sWhereString += addText( GXv_int1, "PMonedaCodigo", 41, (String)dynConstraints[32], (String)dynConstraints[31]);
         if ( AV165Polizasds_28_tfppolizatipodocumentacion_sels.Count > 0 )
         {
            sWhereString += " and PPolizaTipoDocumentacion IN (" + addList( GXv_Object2, AV165Polizasds_28_tfppolizatipodocumentacion_sels) + ")";
         }
         sWhereString += addFlag( GXv_Object2, "PPolizaProvisoria", (short)dynConstraints[34]);
         if ( AV167Polizasds_30_tfppolizaparticipacion_sels.Count > 0 )
         {
            sWhereString += " and PPolizaParticipacion IN (" + addList( GXv_Object2, AV167Polizasds_30_tfppolizaparticipacion_sels) + ")";
         }
         sWhereString += addFlag( GXv_Object2, "PPolizaRenovacion", (short)dynConstraints[36]);
         sWhereString += addFlag( GXv_Object2, "PPolizaCoaseguro", (short)dynConstraints[37]);
         // PCPolizaId is the default order. After any chosen column it also breaks ties, so rows
         // with equal sort values keep the same order from page to page.
         String sOrderString = "PCPolizaId";
         // Values outside 1 to 19 fall back to PCPolizaId alone. For example, OrderedBy 3 with
         // OrderedDsc true gives "PPolizaNumero DESC, PCPolizaId"; DESC never applies to the
         // tiebreak.
         if ( ( AV17OrderedBy >= 1 ) && ( AV17OrderedBy <= 19 ) )
         {
            sOrderString = orderColumns[AV17OrderedBy-1] + (AV18OrderedDsc ? " DESC" : "") + ", PCPolizaId";
         }
         return new Object[] {sWhereString, sOrderString, GXv_int1, GXv_Object2.ToArray()} ;
      }

      /// <summary>
      /// A text filter: the exact _Sel value when set (parameter nParm+1), else the prefix
      /// pattern (parameter nParm) when its value is set.
      /// </summary>
      private static String addText( short[] GXv_int1 ,
                                     String sColumn ,
                                     int nParm ,
                                     String sValue ,
                                     String sSel )
      {
         // The exact selection wins: when both values are set, only " = @p(nParm+1)" is added and
         // the pattern's flag stays 1. RTrim makes an all-blank value count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sSel)) )
         {
            GXv_int1[nParm+1] = 0;
            return " and " + sColumn + " = @p" + (nParm+1);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sValue)) )
         {
            GXv_int1[nParm] = 0;
            return " and " + sColumn + " like @p" + nParm;
         }
         return "";
      }

      /// <summary>
      /// A range filter: from (parameter nParm) and to (parameter nParm+1), each when set.
      /// </summary>
      private static String addRange( short[] GXv_int1 ,
                                      String sColumn ,
                                      int nParm ,
                                      bool bFrom ,
                                      bool bTo )
      {
         String sWhere = "";
         // Both bounds may apply at once, giving a closed range such as PPolizaEndosoNumeros >=
         // @p25 and PPolizaEndosoNumeros <= @p26.
         if ( bFrom )
         {
            GXv_int1[nParm] = 0;
            sWhere += " and " + sColumn + " >= @p" + nParm;
         }
         if ( bTo )
         {
            GXv_int1[nParm+1] = 0;
            sWhere += " and " + sColumn + " <= @p" + (nParm+1);
         }
         return sWhere;
      }

      /// <summary>
      /// A check box filter: 1 only checked, 2 only unchecked, else no condition.
      /// </summary>
      private static String addFlag( List<Object> GXv_Object2 ,
                                     String sColumn ,
                                     short nSel )
      {
         // Any other value, 0 for instance, adds nothing. For 1, the column is compared with true,
         // which is bound as the next @l marker.
         if ( ( nSel == 1 ) || ( nSel == 2 ) )
         {
            return " and " + sColumn + " = " + addValue( GXv_Object2, ( nSel == 1 ));
         }
         return "";
      }

      private static String addList<T>( List<Object> GXv_Object2 ,
                                        GxSimpleCollection<T> oValues )
      {
         String sList = "";
         int i = 1;
         while ( i <= oValues.Count )
         {
            sList += ( i > 1 ? ", " : "") + addValue( GXv_Object2, oValues.GetNumeric(i));
            i = i+1;
         }
         return sList;
      }

      /// <summary>
      /// Appends the value and returns its marker, numbered from 0 by its position in the shared
      /// list, so the list's order and the markers always agree.
      /// </summary>
      private static String addValue( List<Object> GXv_Object2 ,
                                      Object oValue )
      {
         GXv_Object2.Add(oValue);
         return "@l" + (GXv_Object2.Count-1);
      }

      public Object[] getDynamicStatement( int cursor ,
                                           IGxContext context ,
                                           Object[] dynConstraints )
      {
         Object[] GXv_Object3 = conditional_P002C2(context, dynConstraints);
         String scmdbuf = "SELECT PCorredorId, PPolizaCoaseguro, PPolizaRenovacion, PPolizaProvisoria, PPolizaEndosoMonto, PPolizaReaseguroFacultativo, PPlanPagoVigenciaHasta, PPlanPagoVigenciaDesde, PPolizaEndosoNumeros, PPolizaFechaEmision, PPolizaParticipacion, PPolizaTipoDocumentacion, PMonedaCodigo, PPlanPagoFolio, PTipoEndosoNombre, PContratanteNombreCompleto, PContratanteCodIdentificador, PPolizaEstado, PPolizaNumero, PNroPropuesta, PCPolizaId FROM PCPoliza WHERE " + GXv_Object3[0] + " ORDER BY " + GXv_Object3[1];
         return new Object[] {scmdbuf, GXv_Object3[2], GXv_Object3[3]} ;
      }

      /// <summary>
      /// Reads one row in the export SELECT's column order, which differs from the page's. Column n
      /// fills buf[2(n-1)] with its value and the next slot with its null flag, except PCPolizaId,
      /// which goes only to buf[40]. The cursor argument is not consulted.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((long[]) buf[0])[0] = rslt.getLong(1) ;
         ((bool[]) buf[1])[0] = rslt.wasNull(1);
         ((bool[]) buf[2])[0] = rslt.getBool(2) ;
         ((bool[]) buf[3])[0] = rslt.wasNull(2);
         ((bool[]) buf[4])[0] = rslt.getBool(3) ;
         ((bool[]) buf[5])[0] = rslt.wasNull(3);
         ((bool[]) buf[6])[0] = rslt.getBool(4) ;
         ((bool[]) buf[7])[0] = rslt.wasNull(4);
         ((decimal[]) buf[8])[0] = rslt.getDecimal(5) ;
         ((bool[]) buf[9])[0] = rslt.wasNull(5);
         ((bool[]) buf[10])[0] = rslt.getBool(6) ;
         ((bool[]) buf[11])[0] = rslt.wasNull(6);
         ((DateTime[]) buf[12])[0] = rslt.getGXDate(7) ;
         ((bool[]) buf[13])[0] = rslt.wasNull(7);
         ((DateTime[]) buf[14])[0] = rslt.getGXDate(8) ;
         ((bool[]) buf[15])[0] = rslt.wasNull(8);
         ((short[]) buf[16])[0] = rslt.getShort(9) ;
         ((bool[]) buf[17])[0] = rslt.wasNull(9);
         ((DateTime[]) buf[18])[0] = rslt.getGXDate(10) ;
         ((bool[]) buf[19])[0] = rslt.wasNull(10);
         ((String[]) buf[20])[0] = rslt.getString(11) ;
         ((bool[]) buf[21])[0] = rslt.wasNull(11);
         ((short[]) buf[22])[0] = rslt.getShort(12) ;
         ((bool[]) buf[23])[0] = rslt.wasNull(12);
         ((String[]) buf[24])[0] = rslt.getString(13) ;
         ((bool[]) buf[25])[0] = rslt.wasNull(13);
         ((String[]) buf[26])[0] = rslt.getString(14) ;
         ((bool[]) buf[27])[0] = rslt.wasNull(14);
         ((String[]) buf[28])[0] = rslt.getString(15) ;
         ((bool[]) buf[29])[0] = rslt.wasNull(15);
         ((String[]) buf[30])[0] = rslt.getString(16) ;
         ((bool[]) buf[31])[0] = rslt.wasNull(16);
         ((String[]) buf[32])[0] = rslt.getString(17) ;
         ((bool[]) buf[33])[0] = rslt.wasNull(17);
         ((short[]) buf[34])[0] = rslt.getShort(18) ;
         ((bool[]) buf[35])[0] = rslt.wasNull(18);
         ((String[]) buf[36])[0] = rslt.getString(19) ;
         ((bool[]) buf[37])[0] = rslt.wasNull(19);
         ((String[]) buf[38])[0] = rslt.getString(20) ;
         ((bool[]) buf[39])[0] = rslt.wasNull(20);
         ((long[]) buf[40])[0] = rslt.getLong(21) ;
      }

   }

}
