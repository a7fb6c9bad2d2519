// Stand-in for the runtime library's data store loader (DataStoreUtil): written from what the
// program calls.
using System;
using System.Configuration;
using GeneXus.Application;
namespace GeneXus.Metadata {
   public static class DataStoreUtil
   {
      /// <summary>
      /// Makes a data store in the context for each connection string of the application
      /// configuration.
      /// </summary>
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings )
         {
            context.GetDataStore( settings.Name);
         }
      }
   }

}
