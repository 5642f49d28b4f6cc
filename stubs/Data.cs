// Stand-in for the runtime library's data layer (GeneXus.Data, GeneXus.Data.NTier): data stores
// named in the settings, and cursors that a program's data-store helper describes, run over Npgsql.
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Name { get; }
      NpgsqlConnection Connection { get; }
      void Close( );
   }

   /// <summary>A connection string of the settings; the connection opens when a cursor first needs it.</summary>
   public class GxDataStore : IGxDataStore
   {
      private NpgsqlConnection connection;

      public GxDataStore( string name )
      {
         Name = name;
      }

      public string Name { get; }

      public NpgsqlConnection Connection
      {
         get {
            if ( connection == null )
            {
               // Outside a web host, System.Web puts its own settings in place of the application's
               // once a request object exists: the application's file is then read directly.
               ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[Name] ?? ConfigurationManager.OpenMappedExeConfiguration( new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None ).ConnectionStrings.ConnectionStrings[Name];
               if ( settings == null )
               {
                  throw new ConfigurationErrorsException( "No connection string named " + Name );
               }
               connection = new NpgsqlConnection( settings.ConnectionString );
               connection.Open( );
            }
            return connection;
         }
      }

      public void Close( )
      {
         connection?.Dispose( );
         connection = null;
      }
   }
}

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings )
         {
            context.GetDataStore( settings.Name );
         }
      }
   }

   /// <summary>What a program's data-store helper tells the provider about its cursors.</summary>
   public interface IDataStoreHelper
   {
      /// <summary>
      /// Returns { SQL, short[] (1 = the execute parameter of that index is not used), Object[]
      /// values of IN lists }. The SQL names parameter i as @p{i} and list value j as @l{j}.
      /// </summary>
      Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );

      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public interface IFieldGetter
   {
      long getLong( int id );
      short getShort( int id );
      bool getBool( int id );
      string getString( int id );
      decimal getDecimal( int id );
      DateTime getGXDate( int id );
      bool wasNull( int id );
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor, Object[] parms );
      void execute( int cursor, Object[] parms );
      int getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IGxContext context;
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly Object[][] statements;
      private readonly NpgsqlDataReader[] readers;
      private readonly int[] status;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         statements = new Object[buffers.Length][];
         readers = new NpgsqlDataReader[buffers.Length];
         status = new int[buffers.Length];
      }

      /// <summary>Hands the constraint values to the helper, which builds the statement.</summary>
      public void dynParam( int cursor, Object[] parms )
      {
         statements[cursor] = helper.getDynamicStatement( cursor, context, (Object[])parms[0] );
      }

      public void execute( int cursor, Object[] parms )
      {
         close( cursor );
         Object[] stmt = statements[cursor] ?? helper.getDynamicStatement( cursor, context, null );
         statements[cursor] = null;
         short[] unused = (short[])stmt[1];
         NpgsqlCommand cmd = new NpgsqlCommand( (string)stmt[0], context.GetDataStore( "Default" ).Connection );
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            if ( unused == null || i >= unused.Length || unused[i] == 0 )
            {
               cmd.Parameters.AddWithValue( "p" + i, parms[i] );
            }
         }
         Object[] list = stmt.Length > 2 ? (Object[])stmt[2] : new Object[0];
         for ( int j = 0 ; j < list.Length ; j++ )
         {
            cmd.Parameters.AddWithValue( "l" + j, list[j] );
         }
         readers[cursor] = cmd.ExecuteReader( );
         readNext( cursor );
      }

      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      /// <summary>Reads the next row into the cursor's buffers; past the last row the status is 101.</summary>
      public void readNext( int cursor )
      {
         NpgsqlDataReader reader = readers[cursor];
         if ( reader != null && reader.Read( ) )
         {
            status[cursor] = 0;
            helper.getResults( cursor, new FieldGetter( reader ), buffers[cursor] );
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public void close( int cursor )
      {
         readers[cursor]?.Dispose( );
         readers[cursor] = null;
      }

      class FieldGetter : IFieldGetter
      {
         private readonly NpgsqlDataReader reader;

         public FieldGetter( NpgsqlDataReader reader )
         {
            this.reader = reader;
         }

         public long getLong( int id ) => wasNull( id ) ? 0 : Convert.ToInt64( reader.GetValue( id - 1 ) );
         public short getShort( int id ) => wasNull( id ) ? (short)0 : Convert.ToInt16( reader.GetValue( id - 1 ) );
         public bool getBool( int id ) => ! wasNull( id ) && reader.GetBoolean( id - 1 );
         public string getString( int id ) => wasNull( id ) ? "" : Convert.ToString( reader.GetValue( id - 1 ) );
         public decimal getDecimal( int id ) => wasNull( id ) ? 0 : Convert.ToDecimal( reader.GetValue( id - 1 ) );
         public DateTime getGXDate( int id ) => wasNull( id ) ? DateTime.MinValue : reader.GetDateTime( id - 1 ).Date;
         public bool wasNull( int id ) => reader.IsDBNull( id - 1 );
      }
   }
}
