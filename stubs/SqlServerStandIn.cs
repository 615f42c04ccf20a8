// Stand-in for SQL Server, which can't be had here: SQLite answers under SQL Server's provider name,
// System.Data.SqlClient, and a database file that doesn't exist yet is made from the schema script
// named like its connection string, copied beside the program.
namespace Microsoft.LightSwitch.ServerGenerated.Implementation {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;
    using System.IO;

    public sealed class SqlServerStandIn : DbConfiguration {
        public SqlServerStandIn() {
            this.SetProviderFactory("System.Data.SqlClient", SQLiteProviderFactory.Instance);
            this.SetProviderServices("System.Data.SqlClient", (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices)));
        }

        public static void CreateDatabase(string connectionName, string connectionString) {
            if (File.Exists(new SQLiteConnectionStringBuilder(connectionString).DataSource)) {
                return;
            }
            using (SQLiteConnection connection = new SQLiteConnection(connectionString)) {
                connection.Open();
                using (SQLiteCommand command = connection.CreateCommand()) {
                    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, connectionName + ".sql"));
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
