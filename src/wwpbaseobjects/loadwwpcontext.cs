/*
 * Builds a new context object and sets its user id from the session entry UserId. initialize must
 * run first to create that object and fetch the session.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Loads the context of the user signed in to the session (UserId); 0 when nobody is.
   /// </summary>
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         initialize();
         executePrivate();
         aP0_WWPContext=this.AV8WWPContext;
      }

      void executePrivate( )
      {
         // The cast to long drops any fraction in the value that Val returns.
         AV8WWPContext.gxTpr_Userid = (long)(NumberUtil.Val( AV9Session.Get("UserId"), "."));
         cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         AV8WWPContext = new SdtWWPContext(context);
         AV9Session = context.GetSession();
      }

      private SdtWWPContext AV8WWPContext ;
      private IGxSession AV9Session ;
   }

}
