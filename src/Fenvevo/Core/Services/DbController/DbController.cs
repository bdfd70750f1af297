/*
 * Gives the application one provider-neutral ADO.NET access point to its database. The constructor
 * reads the provider name and connection settings from an XML config file in the conf directory.
 * It takes the database path from the workspace properties, or falls back to knv.gdb in the
 * workspace directory, and caches the finished connection string. The Create* methods then return
 * provider objects from that factory. SetDbSource swaps the database and rebuilds the string.
 * Close and Dispose clear the Firebird pools and reset DbControllerFactory's shared instance, so
 * the next request builds a new controller.
 */
using System;
using System.Collections;
using System.Data.Common;
using Fenvevo.Core.Services.Configuration;
using System.Xml;
using System.IO;
using FirebirdSql.Data.FirebirdClient;

namespace Fenvevo.Core.Services.DbController
{
    /// <summary>
    /// DbController class
    /// </summary>
    public class DbController : IDbController
    {
        private log4net.ILog logger = log4net.LogManager.GetLogger("fenvevo.log");

        /// <summary>
        /// Set by the constructor from the configured provider name and set back to null by
        /// Dispose; every Create* method goes through it.
        /// </summary>
        private DbProviderFactory providerFactory;
        private DbConnectionStringBuilder connectionBuilder;
        /// <summary>
        /// Text of connectionBuilder, rebuilt by the constructor and SetDbSource and copied into
        /// each connection from CreateConnection.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Renames fenvevo.gdb to knv.gdb in the given folder, replacing an existing knv.gdb; any
        /// failure, including an empty path, is ignored.
        /// </summary>
        public static void UpdateDBname(string path)
        {
            try
            {
                string old_dbpath = path + "\\fenvevo.gdb";
                string dbpath = path + "\\knv.gdb";
                if (File.Exists(old_dbpath))
                {
                    // File.Move throws when the destination exists, so when both files are present
                    // the old database replaces the new one.
                    if (File.Exists(dbpath))
                    {
                        //If the new file already exists, delete it before moving the old one
                        File.Delete(dbpath);
                    }
                    File.Move(old_dbpath, dbpath);
                }
            }
            catch { }
        }

        /// <summary>
        /// Initilize the controller
        /// </summary>
        public DbController()
        {                        
            try
            {   
                XmlDocument xmldoc = new XmlDocument();
                // GetConfPath depends on the home directory set by Configuration.Initialize; a
                // missing or malformed file throws here and ends in the catch below.
                xmldoc.Load(GetConfPath());

                logger.Debug("DbController started to load configuration... ");

                XmlNodeList nodes = xmldoc.SelectNodes("/configuration/appSettings/add");

                Hashtable hashtable = new Hashtable();                
                foreach(XmlNode node in nodes)
                {
                    // Each appSettings add element becomes one entry, and a duplicate key keeps
                    // the last value. An element lacking a key or value attribute throws and
                    // aborts initialisation.
                    hashtable[node.Attributes["key"].Value] =  node.Attributes["value"].Value;                    
                }

                //Get provider.
                string provider = hashtable["provider"].ToString();

                logger.Debug("DbController found db provider... " + provider);

                // The builder keys set next are the Firebird client's names, copied verbatim from
                // appSettings; a key absent from the file gives a null value.
                providerFactory = DbProviderFactories.GetFactory(provider);
                connectionBuilder = providerFactory.CreateConnectionStringBuilder();
                connectionBuilder["ServerType"] = hashtable["dbServerType"];
                connectionBuilder["User"] = hashtable["dbUser"];
                connectionBuilder["Password"] = hashtable["dbPassword"];
                connectionBuilder["MinPoolSize"] = hashtable["minPoolSize"];
                connectionBuilder["MaxPoolSize"] = hashtable["maxPoolSize"];
                connectionBuilder["Charset"] = hashtable["charSet"];                
                
                string dbPath;
                logger.Debug("DbController started to look for DB path...");

                // Needs Configuration.WorkspaceProperty to be created by LoadWorkspace; if it is
                // null this throws, and the constructor ends in the catch without a connection
                // string.
                dbPath = Configuration.Configuration.WorkspaceProperty.Get("DBFullPath", string.Empty);

                // An empty DBFullPath selects the workspace default. For example, workspace
                // C:\data gives C:\data\knv.gdb, after any fenvevo.gdb in that folder has been
                // renamed to that name.
                if (dbPath.Length < 1)
                {
                    //Update DB name.
                    UpdateDBname(Configuration.Configuration.WorkspaceDirectory);
                    dbPath = Configuration.Configuration.WorkspaceDirectory + @"\knv.gdb";                    
                }
                
                connectionBuilder["Database"] = dbPath;

                logger.Debug("DbController found DB path... " + dbPath);

                connectionString = connectionBuilder.ToString();
            }
            catch (Exception e)
            {
                // The failure is only logged; the caller still gets the object, holding whichever
                // fields were set before the exception.
                logger.Error("DbController failed to initilize... " + e);
                logger.Error(e.StackTrace);
            }
        }

        /// <summary>
        /// Close the db controller
        /// </summary>
        public void Close()
        {
            // Dispose clears every Firebird pool and unregisters this instance from
            // DbControllerFactory; after that the calling thread blocks for one second.
            Dispose( true );
            System.Threading.Thread.Sleep(1000);            
        }

        /// <summary>
        /// Dispose the db controller
        /// </summary>
        /// <param name="disposing"></param>
        protected void Dispose( bool disposing )
        {
            if ( disposing )                
            {
                FbConnection.ClearAllPools();
                connectionBuilder.Clear();
                providerFactory = null;

                // Clearing the shared field makes the next GetDbController call build and
                // configure a fresh controller.
                DbControllerFactory.controller = null;
            }
        }

        /// <summary>
        /// Get the config file path.
        /// </summary>
        /// <returns></returns>
        private string GetConfPath()
        {
            // Resolves to the home directory plus /conf/Core.Services.DbController.dll.config.
            return Configuration.Configuration.ConfDirectory + @"/Core.Services.DbController.dll.config";            
        }

        /// <summary>
        /// Set the database source source.
        /// </summary>
        /// <param name="path"></param>
        public void SetDbSource(string path)
        {
            connectionBuilder["Database"] = path;
            connectionString = connectionBuilder.ToString();
            
            // The connection is created only to reach and clear the pool for the new connection
            // string; it is never opened.
            DbConnection conn = CreateConnection();

            if (conn is FbConnection)
            {
                FbConnection.ClearPool((FbConnection)conn);
            }
        }
    
        /// <summary>
        /// Get the connection string.
        /// </summary>
        /// <returns></returns>
        public string GetConnectionString()
        {
            return connectionString;
        }

        /// <summary>
        /// Get DbProviderFactory.
        /// </summary>
        /// <returns></returns>
        public DbProviderFactory GetProviderFactory()
        {
            return providerFactory;
        }

        /// <summary>
        /// Create new DbConnection.
        /// </summary>
        /// <returns></returns>
        public DbConnection CreateConnection()
        {
            // Each call returns a new, unopened connection carrying the current connection string;
            // the caller owns and disposes it.
            DbConnection newConnection = providerFactory.CreateConnection();
            newConnection.ConnectionString = connectionString;
            return newConnection;
        }

        /// <summary>
        /// Create new DbCommand.
        /// </summary>
        /// <returns></returns>
        public DbCommand CreateCommand()
        {
            return providerFactory.CreateCommand();
        }

        /// <summary>
        /// Create new DbCommandBuilder.
        /// </summary>
        /// <returns></returns>
        public DbCommandBuilder CreateCommandBuilder()
        {
            return providerFactory.CreateCommandBuilder();
        }

        /// <summary>
        /// Create new DbDataApdater.
        /// </summary>
        /// <returns></returns>
        public DbDataAdapter CreateDataApdaper()
        {
            return providerFactory.CreateDataAdapter();
        }

        /// <summary>
        /// Create new DbParameter.
        /// </summary>
        /// <returns></returns>
        public DbParameter CreateParameter()
        {
            return providerFactory.CreateParameter();
        }

    }
}
