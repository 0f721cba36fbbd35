// Stand-in for an Entity Framework 6 provider for MariaDB (none is served for EF6): MariaDB stands
// in for the SQL Server database that RedisEntity maps, reached through MySqlConnector. It knows the
// store types of ProviderManifest.xml and turns into MariaDB SQL only the command trees that
// src/DataRepository/RedisData.cs produces (see SqlGenerator.cs). Registered in App.config under
// MySqlConnector's invariant name.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace MariaDb.EntityFramework
{
    public sealed class MariaDbProviderServices : DbProviderServices
    {
        public static readonly MariaDbProviderServices Instance = new MariaDbProviderServices();

        /// <summary>
        /// SQL Server read these results with multiple active result sets; MariaDB has none, so
        /// the strategy handed out here makes Entity Framework read each result whole before the
        /// next command runs on the connection. It never retries.
        /// </summary>
        public override object GetService(Type type, object key)
        {
            if (type == typeof(Func<IDbExecutionStrategy>))
            {
                return (Func<IDbExecutionStrategy>)(() => new BufferingExecutionStrategy());
            }
            return base.GetService(type, key);
        }

        private sealed class BufferingExecutionStrategy : DbExecutionStrategy
        {
            protected override bool ShouldRetryOn(Exception exception)
            {
                return false;
            }
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(SqlGenerator.CreateCommand(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return MariaDbProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MariaDbProviderManifest();
        }
    }

    internal sealed class MariaDbProviderManifest : DbXmlEnabledProviderManifest
    {
        internal const string Token = "MariaDB";

        private static readonly Dictionary<PrimitiveTypeKind, string> StoreTypeNames = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Boolean, "bool" },
            { PrimitiveTypeKind.Byte, "tinyint" },
            { PrimitiveTypeKind.Int32, "int" },
            { PrimitiveTypeKind.Int64, "bigint" },
            { PrimitiveTypeKind.Decimal, "decimal" },
            { PrimitiveTypeKind.DateTime, "datetime" },
            { PrimitiveTypeKind.String, "longtext" },
        };

        internal MariaDbProviderManifest()
            : base(XmlReader.Create(typeof(MariaDbProviderManifest).Assembly.GetManifestResourceStream("MariaDb.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            var edmType = PrimitiveType.GetEdmPrimitiveType(kind);
            switch (kind)
            {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(edmType, true, false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(edmType);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edmType, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmType);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            string name;
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null || !StoreTypeNames.TryGetValue(primitive.PrimitiveTypeKind, out name))
            {
                throw new NotSupportedException("No MariaDB store type for " + edmType.EdmType.Name);
            }
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("The MariaDB stand-in provider holds no " + informationType);
        }
    }
}
