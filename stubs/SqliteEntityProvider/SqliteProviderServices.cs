// Stand-in: Entity Framework 6's provider services for SQLite through Mono.Data.Sqlite, which no
// served package provides. EF6 finds it through the entityFramework providers entry of the app's
// config, under the invariant name Mono.Data.Sqlite.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;

namespace SqliteEntityProvider
{
    public sealed class SqliteProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "Mono.Data.Sqlite";

        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand command = DbProviderFactories.GetFactory(ProviderInvariantName).CreateCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "sqlite";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqliteProviderManifest();
        }
    }
}
