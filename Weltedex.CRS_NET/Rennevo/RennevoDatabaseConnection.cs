/*
 * Runs SQL text against the database given by ConnectionString and returns the results as a
 * DataSet, logging each open, close and failure through ActionLogItem. ExecuteQuery builds a new
 * SqlConnection on each call and stores it in the connection field, which OpenConnection,
 * CloseConnection and Dispose all work on.
 */
using Weltedex.ActionLog;
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.Common;
using System.Data;

namespace Weltedex.CRS_NET.Rennevo {
    public class RennevoDatabaseConnection : IDisposable {
        /// <summary>
        /// Throws if no "Rennevo" entry exists in the application configuration connection
        /// strings.
        /// </summary>
        public static string ConnectionString { get { return ConfigurationManager.ConnectionStrings["Rennevo"].ConnectionString; } }
        
        private SqlConnection connection;
        
        /// <summary>
        /// Does nothing before the first query, while connection is still null, and nothing once
        /// the connection is Closed, which is how the using block in ExecuteQuery leaves it.
        /// </summary>
        public void Dispose() {
            if (connection != null && connection.State != ConnectionState.Closed)
                CloseConnection();
        }

        /// <summary>
        /// On success the connection is closed explicitly, and the using block disposes it either
        /// way; if the fill fails, the query text is logged and the exception is rethrown with its
        /// original stack.
        /// </summary>
        public DataSet ExecuteQuery(string query) {
            using (this.connection = new SqlConnection(RennevoDatabaseConnection.ConnectionString))
            using (var command = new SqlCommand(query, this.connection)) {
                OpenConnection();
                
                DbDataAdapter adapter = new SqlDataAdapter(command);
                try {
                    DataSet dataset = new DataSet();
                    adapter.Fill(dataset);
                    CloseConnection();
                    return dataset;
                } catch (Exception) {
                    ActionLogItem.AddLogItem(string.Format("Exception - ExecuteQuery( {0} ) ", query));
                    throw;
                }
            }
        }

        private void OpenConnection() {
            try {
                this.connection.Open();
                // Logged only after Open succeeds, and it reports the server taken from
                // DataSource.
                ActionLogItem.AddLogItem(string.Format("Opening Rennevo odbc connection: {0}", this.connection.DataSource));
            } catch (Exception err) {
                ActionLogItem.AddLogItem("Exception - Can not open Rennevo odbc connection.");
                ActionLogItem.AddLogItem(string.Format("Exception - {0}", err.Message));
                throw;
            }
        }

        private void CloseConnection() {
            try {
                this.connection.Close();
                ActionLogItem.AddLogItem("Closing Rennevo odbc connection");
            } catch (Exception err) {
                ActionLogItem.AddLogItem("Exception - Can not close Rennevo odbc connection.");
                ActionLogItem.AddLogItem(string.Format("Exception - {0}", err.Message));
                throw;
            }
        }
    }
}
