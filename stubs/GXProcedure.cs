// Stand-in for the runtime library's procedure base (GXProcedure): written from what the program
// calls.
using System;
using System.Threading;
using GeneXus.Application;
namespace GeneXus.Procedure {
   public class GXProcedure
   {
      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      /// <summary>
      /// Runs the callback on the thread pool. A failure it lets through is not allowed to stop the
      /// host: the callback logs its own errors.
      /// </summary>
      public void Submit( WaitCallback callback ,
                          object state )
      {
         ThreadPool.QueueUserWorkItem( delegate( object stateInfo )
         {
            try
            {
               callback( stateInfo);
            }
            catch ( Exception )
            {
            }
         }, state);
      }

      /// <summary>
      /// The procedure runs inside a host (the web server, a caller, a test run): ending it here
      /// would end that host, so nothing is stopped.
      /// </summary>
      public void ExitApp( )
      {
      }

      protected IGxContext context ;
      protected bool IsMain ;
   }

}
