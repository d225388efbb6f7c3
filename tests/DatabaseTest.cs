using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    /// <summary>Each test gets a fresh SQLite file made from src/schema.sql as XpoDefault.DataLayer.</summary>
    public abstract class DatabaseTest : IDisposable
    {
        /// <summary>
        /// A GUID file name gives each test its own database. Tests still run one at a time because
        /// XpoDefault.DataLayer is shared static state.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");

        protected DatabaseTest()
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
                command.ExecuteNonQuery();
            }
            // AutoCreateOption.None makes XPO use the tables from schema.sql and never create or
            // alter them.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, AutoCreateOption.None);
        }

        protected string ConnectionString
        {
            get { return "XpoProvider=SQLite;Data Source=" + file; }
        }

        public void Dispose()
        {
            XpoDefault.DataLayer.Dispose();
            XpoDefault.DataLayer = null;
            // Pooled connections keep the file open, and clearing them lets File.Delete succeed.
            SqliteConnection.ClearAllPools();
            File.Delete(file);
        }
    }
}
