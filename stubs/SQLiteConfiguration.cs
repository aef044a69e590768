// Stand-in for SQL Server: EF6 stores into a SQLite file instead.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Stubs
{
    /// <summary>
    /// Registers SQLite with EF6; its connections create t_Books, as code-first would.
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration, IDbConnectionFactory
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDefaultConnectionFactory(this);
        }

        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            var connection = new SQLiteConnection(nameOrConnectionString);
            connection.Open();
            new SQLiteCommand("CREATE TABLE IF NOT EXISTS t_Books (ID text PRIMARY KEY, BookName text)", connection).ExecuteNonQuery();
            connection.Close();
            return connection;
        }
    }
}
