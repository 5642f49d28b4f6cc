/*
 * Builds the page's two SQL statements over PCPoliza and reads their rows into the caller's
 * buffers. getDynamicStatement takes its WHERE clause, ORDER BY, unused-parameter flags and
 * IN-list values from polizasexport__default.conditional_P002C2, so the page and the export filter
 * through the same builder. Cursor 0 appends paging and any other cursor counts rows. getResults
 * then copies each fetched row in the column order of the matching SELECT.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The data-store helper of the page polizas: H002J2, one page of the broker's policies that
   /// match the filters, and H002J3, their count. Both take the conditions and the order of the
   /// export's cursor; H002J2 adds the page's offset (parameter 43) and size (44).
   /// </summary>
   public class polizas__default : IDataStoreHelper
   {
      public Object[] getDynamicStatement( int cursor ,
                                           IGxContext context ,
                                           Object[] dynConstraints )
      {
         Object[] GXv_Object1 = polizasexport__default.conditional_P002C2(context, dynConstraints);
         // The builder's array covers parameters 0 to 42. Two more slots are made here for the
         // offset (43) and the page size (44), and they start at 0, so the page query treats both
         // as used.
         short[] GXv_int2 = new short[45];
         ((short[])GXv_Object1[2]).CopyTo(GXv_int2, 0);
         String scmdbuf ;
         if ( cursor == 0 )
         {
            scmdbuf = "SELECT PCorredorId, PPolizaCoaseguro, PPolizaRenovacion, PCorredorNombre, PCorredorCodIdentificador, PContratanteId, PPolizaParticipacion, PPolizaProvisoria, PPolizaTipoDocumentacion, PMonedaCodigo, PPlanPagoId, PPlanPagoFolio, PTipoEndosoNombre, PTesoreriaPagoFolioComprobante, PPolizaEndosoMonto, PContratanteNombreCompleto, PContratanteCodIdentificador, PPolizaEstado, PPolizaReaseguroFacultativo, PPlanPagoVigenciaHasta, PPlanPagoVigenciaDesde, PPolizaEndosoNumeros, PPolizaNumero, PNroPropuesta, PPolizaFechaEmision, PCPolizaId FROM PCPoliza WHERE " + GXv_Object1[0] + " ORDER BY " + GXv_Object1[1] + " OFFSET @p43 LIMIT @p44";
         }
         else
         {
            scmdbuf = "SELECT COUNT(*) FROM PCPoliza WHERE " + GXv_Object1[0];
            // The count query has no paging, so 43 and 44 are flagged 1 as unused. The WHERE
            // clause and its flags stay those of the page query, so the count covers exactly the
            // filtered rows.
            GXv_int2[43] = 1;
            GXv_int2[44] = 1;
         }
         // Slot 1 carries the flags in the builder's convention, where 1 marks an unused
         // parameter. Slot 2 passes the values that the @l markers in the WHERE clause name, in
         // the order they were added.
         return new Object[] {scmdbuf, GXv_int2, GXv_Object1[3]} ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Buffers follow SELECT order: column n puts its value in buf[2(n-1)] and its null flag
         // in the next slot. For example, column 9, PPolizaTipoDocumentacion, fills buf[16] and
         // buf[17].
         switch ( cursor )
         {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((bool[]) buf[2])[0] = rslt.getBool(2) ;
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((bool[]) buf[4])[0] = rslt.getBool(3) ;
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((String[]) buf[6])[0] = rslt.getString(4) ;
               ((bool[]) buf[7])[0] = rslt.wasNull(4);
               ((String[]) buf[8])[0] = rslt.getString(5) ;
               ((bool[]) buf[9])[0] = rslt.wasNull(5);
               ((long[]) buf[10])[0] = rslt.getLong(6) ;
               ((bool[]) buf[11])[0] = rslt.wasNull(6);
               ((String[]) buf[12])[0] = rslt.getString(7) ;
               ((bool[]) buf[13])[0] = rslt.wasNull(7);
               ((bool[]) buf[14])[0] = rslt.getBool(8) ;
               ((bool[]) buf[15])[0] = rslt.wasNull(8);
               ((short[]) buf[16])[0] = rslt.getShort(9) ;
               ((bool[]) buf[17])[0] = rslt.wasNull(9);
               ((String[]) buf[18])[0] = rslt.getString(10) ;
               ((bool[]) buf[19])[0] = rslt.wasNull(10);
               ((long[]) buf[20])[0] = rslt.getLong(11) ;
               ((bool[]) buf[21])[0] = rslt.wasNull(11);
               ((String[]) buf[22])[0] = rslt.getString(12) ;
               ((bool[]) buf[23])[0] = rslt.wasNull(12);
               ((String[]) buf[24])[0] = rslt.getString(13) ;
               ((bool[]) buf[25])[0] = rslt.wasNull(13);
               ((String[]) buf[26])[0] = rslt.getString(14) ;
               ((bool[]) buf[27])[0] = rslt.wasNull(14);
               ((decimal[]) buf[28])[0] = rslt.getDecimal(15) ;
               ((bool[]) buf[29])[0] = rslt.wasNull(15);
               ((String[]) buf[30])[0] = rslt.getString(16) ;
               ((bool[]) buf[31])[0] = rslt.wasNull(16);
               ((String[]) buf[32])[0] = rslt.getString(17) ;
               ((bool[]) buf[33])[0] = rslt.wasNull(17);
               ((short[]) buf[34])[0] = rslt.getShort(18) ;
               ((bool[]) buf[35])[0] = rslt.wasNull(18);
               ((bool[]) buf[36])[0] = rslt.getBool(19) ;
               ((bool[]) buf[37])[0] = rslt.wasNull(19);
               ((DateTime[]) buf[38])[0] = rslt.getGXDate(20) ;
               ((bool[]) buf[39])[0] = rslt.wasNull(20);
               ((DateTime[]) buf[40])[0] = rslt.getGXDate(21) ;
               ((bool[]) buf[41])[0] = rslt.wasNull(21);
               ((short[]) buf[42])[0] = rslt.getShort(22) ;
               ((bool[]) buf[43])[0] = rslt.wasNull(22);
               ((String[]) buf[44])[0] = rslt.getString(23) ;
               ((bool[]) buf[45])[0] = rslt.wasNull(23);
               ((String[]) buf[46])[0] = rslt.getString(24) ;
               ((bool[]) buf[47])[0] = rslt.wasNull(24);
               ((DateTime[]) buf[48])[0] = rslt.getGXDate(25) ;
               ((bool[]) buf[49])[0] = rslt.wasNull(25);
               ((long[]) buf[50])[0] = rslt.getLong(26) ;
               // PCPolizaId, the last column, gets no null flag, so this cursor's buffer uses
               // slots 0 to 50.
               return;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               // The count cursor puts its single value in buf[0]; a cursor other than 0 or 1
               // leaves buf untouched.
               return;
         }
      }

   }

}
