using Database;
using System;
using System.Data.Entity;
using System.IO;

namespace EasyLink.Core.Repositories.Tests
{
    /// <summary>
    /// Hands Entity Framework to the SQLite stand-in once, and makes a fresh database file a test.
    /// </summary>
    public static class TestDatabase
    {
        static TestDatabase()
        {
            DbConfiguration.SetConfiguration(new SQLiteConfiguration());
        }

        /// <summary>
        /// Makes a new database file from the schema and returns its connection string.
        /// </summary>
        public static string Create()
        {
            return SQLiteConnectionFactory.CreateDatabase(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
        }
    }
}
