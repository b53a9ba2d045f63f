// Stand-in: Entity Framework 6's provider manifest for SQLite through Mono.Data.Sqlite, which no
// served package provides. It declares only the store types that the zalsalia model uses.
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;

namespace SqliteEntityProvider
{
    public class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        public SqliteProviderManifest()
            : base(XmlReader.Create(typeof(SqliteProviderManifest).Assembly.GetManifestResourceStream("ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            PrimitiveTypeKind kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(kind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveTypeKind kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            // This matches on primitive kind alone and ignores facets.
            PrimitiveType storeType = GetStoreTypes().FirstOrDefault(t => t.PrimitiveTypeKind == kind);
            if (storeType == null)
            {
                throw new ProviderIncompatibleException("SQLite stand-in has no store type for " + kind);
            }
            return TypeUsage.CreateDefaultTypeUsage(storeType);
        }

        /// <summary>
        /// This throws for every request, while an EF provider returns store schema XML here.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("SQLite stand-in has no " + informationType);
        }
    }
}
