using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The work-with context kept in the session. The export loads it and reads nothing from it.
   /// </summary>
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( IGxContext context ) : base( context)
      {
      }
   }

}
