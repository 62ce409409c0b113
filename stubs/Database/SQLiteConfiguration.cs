// Stand-in for SQL Server: registers SQLite as Entity Framework's provider and connection factory.
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Database
{
    /// <summary>
    /// Entity Framework configuration that hands every context to SQLite. Set it with
    /// DbConfiguration.SetConfiguration before the first context is made.
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        #region Constructors
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite",
                (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDefaultConnectionFactory(new SQLiteConnectionFactory());
        }
        #endregion Constructors
    }
}
