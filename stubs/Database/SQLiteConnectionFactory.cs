// Stand-in for SQL Server: opens SQLite files, and makes a fresh one from the schema.
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.IO;

namespace Database
{
    /// <summary>
    /// Takes a connection string as it is, and a bare name as a database file of that name.
    /// </summary>
    public class SQLiteConnectionFactory : IDbConnectionFactory
    {
        /// <summary>
        /// Enforces foreign keys as SQL Server does, and stores Guids as text, the form in which
        /// the EF6 provider passes them to queries.
        /// </summary>
        private const string Options = ";Foreign Keys=True;BinaryGUID=False";

        #region Members
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            return new SQLiteConnection(nameOrConnectionString.Contains("=")
                ? nameOrConnectionString
                : "Data Source=" + nameOrConnectionString + Options);
        }

        /// <summary>
        /// Replaces any file at path with a new database made from the Schema.sql that ships beside
        /// the library, and returns its connection string.
        /// </summary>
        public static string CreateDatabase(string path)
        {
            File.Delete(path);
            var connectionString = "Data Source=" + path + Options;
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql"));
                command.ExecuteNonQuery();
            }
            return connectionString;
        }
        #endregion Members
    }
}
