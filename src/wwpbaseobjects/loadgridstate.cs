/*
 * Looks up one stored value of the signed-in user by key in UserCustomizations and returns it as
 * text. executeUdp resets the result to "" and builds the data-store provider in initialize before
 * executePrivate runs, because the query reads its row into the buffer registered there.
 * executePrivate gets the user id from loadwwpcontext and runs the single cursor with that id and
 * the key.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The signed-in user's saved value for the key in UserCustomizations; "" when there is none.
   /// </summary>
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public string executeUdp( string aP0_GridStateKey )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         this.AV9GridStateXML = "" ;
         initialize();
         executePrivate();
         return AV9GridStateXML ;
      }

      void executePrivate( )
      {
         new loadwwpcontext(context ).execute( out  AV10WWPContext) ;
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV10WWPContext.gxTpr_Userid, AV8GridStateKey});
         // Status 101 is treated as no row, so the result keeps the "" set in executeUdp.
         // Otherwise only the first row's value is taken.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9GridStateXML = P00022_A3UserCustomizationsValue[0];
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         // A one-slot buffer that getResults fills with each fetched row's value.
         P00022_A3UserCustomizationsValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new loadgridstate__default(),
            new Object[][] {
                new Object[] {
               P00022_A3UserCustomizationsValue
               }
            }
         );
      }

      private string AV8GridStateKey ;
      private string AV9GridStateXML ;
      private SdtWWPContext AV10WWPContext ;
      private IDataStoreProvider pr_default ;
      private string[] P00022_A3UserCustomizationsValue ;
   }

   public class loadgridstate__default : IDataStoreHelper
   {
      public Object[] getDynamicStatement( int cursor ,
                                           IGxContext context ,
                                           Object[] dynConstraints )
      {
         return new Object[] {"SELECT UserCustomizationsValue FROM UserCustomizations WHERE UserCustomizationsId = @p0 and UserCustomizationsKey = @p1", null} ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((string[]) buf[0])[0] = rslt.getString(1) ;
      }

   }

}
