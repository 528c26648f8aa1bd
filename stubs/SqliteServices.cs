// Stand-in for SQL Server: Entity Framework's SQL Server provider writes the SQL, Mono's SQLite provider runs it.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;

namespace KendoCascade
{
    public class SqliteServices : DbProviderServices
    {
        public static readonly SqliteServices Instance = new SqliteServices();

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is fixed and the connection is ignored, whereas SQL Server's provider
            // derives it from the server version.
            return "2008";
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateCommand();
            command.CommandText = sql.CommandText;
            foreach (DbParameter parameter in sql.Parameters)
            {
                var copy = command.CreateParameter();
                // Only the name is copied, not the parameter's type or size.
                copy.ParameterName = parameter.ParameterName;
                command.Parameters.Add(copy);
            }
            return CreateCommandDefinition(command);
        }
    }

    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderServices("Mono.Data.Sqlite", SqliteServices.Instance);
        }
    }
}
