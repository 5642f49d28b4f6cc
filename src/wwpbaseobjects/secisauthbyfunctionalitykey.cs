/*
 * Answers whether the current user holds a functionality key by looking for the user-and-key pair
 * in SecUserFunctionality. execute starts the answer at false and builds the provider before
 * executePrivate runs. executePrivate reads the user id through loadwwpcontext and queries only
 * when that id is non-zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Tells whether the signed-in user may use the functionality: the pair is in
   /// SecUserFunctionality. Nobody signed in may use none.
   /// </summary>
   public class secisauthbyfunctionalitykey : GXProcedure
   {
      public secisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_SecFunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         this.AV8SecFunctionalityKey = aP0_SecFunctionalityKey;
         // False is the default, so a user id of 0 and a missing row both leave the caller
         // unauthorized.
         this.AV9IsAuthorized = false ;
         initialize();
         executePrivate();
         aP1_IsAuthorized=this.AV9IsAuthorized;
      }

      void executePrivate( )
      {
         new loadwwpcontext(context ).execute( out  AV10WWPContext) ;
         if ( AV10WWPContext.gxTpr_Userid != 0 )
         {
            /* Using cursor P00012 */
            pr_default.execute(0, new Object[] {AV10WWPContext.gxTpr_Userid, AV8SecFunctionalityKey});
            // Only existence matters: any status other than 101 counts as authorized.
            AV9IsAuthorized = (pr_default.getStatus(0) != 101);
            // The cursor is closed only inside this branch, where it was opened.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         P00012_A1SecUserId = new long[1] ;
         pr_default = new DataStoreProvider(context, new secisauthbyfunctionalitykey__default(),
            new Object[][] {
                new Object[] {
               P00012_A1SecUserId
               }
            }
         );
      }

      private string AV8SecFunctionalityKey ;
      private bool AV9IsAuthorized ;
      private SdtWWPContext AV10WWPContext ;
      private IDataStoreProvider pr_default ;
      private long[] P00012_A1SecUserId ;
   }

   public class secisauthbyfunctionalitykey__default : IDataStoreHelper
   {
      public Object[] getDynamicStatement( int cursor ,
                                           IGxContext context ,
                                           Object[] dynConstraints )
      {
         return new Object[] {"SELECT SecUserId FROM SecUserFunctionality WHERE SecUserId = @p0 and SecFunctionalityKey = @p1", null} ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((long[]) buf[0])[0] = rslt.getLong(1) ;
      }

   }

}
