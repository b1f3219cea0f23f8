/*
 * Reads Entity Framework conceptual metadata through an ObjectContext and prints each entity set
 * with its element type, navigation property names and key members with their CLR types. TestParse
 * opens an EntityConnection, wraps it in a LibraryEntities context, takes the conceptual-space
 * entity container, then passes each entity set to the navigation-property and key helpers. Those
 * helpers cast the set's element type to EntityType. BuildConnectionString stands apart and only
 * composes a connection string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Metadata.Edm;
using Library.DAL.Model;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Objects;

namespace evledor.EdmxParser
{
    public class EdmxModelHelper
    {
        public void TestParse()
        {
            //-- Build a standard EF connection string.
            string connectionString = @"metadata=res://*/Model.LibraryModel.csdl|res://*/Model.LibraryModel.ssdl|res://*/Model.LibraryModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=.;initial catalog=Library1.0;persist security info=True;user id=YOUR_USER;password=YOUR_PASSWORD;multipleactiveresultsets=True;App=EntityFramework""";
            // Parsing through the builder rejects a malformed string before any connection is
            // created.
            var ecbuilder = new EntityConnectionStringBuilder(connectionString);
            using (var conn = new EntityConnection(ecbuilder.ConnectionString))
            using (var context = new LibraryEntities(conn))
            {
                var container = GetEntityContainer(context);
                var entities = GetEntitiesSetsFromContainer(container);
                foreach (EntitySetBase entity in entities)
                {
                    Console.WriteLine(entity.Name);
                    Console.WriteLine("\tOf type: " + entity.ElementType.FullName);
                    Console.WriteLine("\tNavigation props:");
                    var navProps = GetNavigationProperties(entity);
                    foreach (var navprop in navProps)
                    {
                        Console.WriteLine("\t\t" + navprop);
                    }
                    Console.WriteLine("\tKeys:");
                    var keys = GetKeys(entity);
                    foreach (EdmMember key in keys)
                    {
                        // The bracketed name comes from the member's primitive EDM type, e.g. an
                        // Int32 key prints as "[System.Int32] " followed by the key name.
                        Console.WriteLine("\t\t["+GetEdmMemberClrType(key).ToString()+"] " + key.Name);
                    }
                    Console.WriteLine();
                    Console.WriteLine();
                }
            }
            // Runs after both using blocks have disposed the context and connection, keeping the
            // console open until Enter.
            Console.ReadLine();
        }

        public string BuildConnectionString(string serverName, string databaseName, string username, string password, string metadata)
        {
            //-- Build a standard EF connection string.
            string providerName = "System.Data.SqlClient";
            // The SqlClient string is built and serialized first, then nested as
            // ProviderConnectionString inside the entity connection string.
            var innerBuilder = new SqlConnectionStringBuilder();
            innerBuilder.DataSource = serverName;
            innerBuilder.InitialCatalog = databaseName;
            innerBuilder.UserID = username;
            innerBuilder.Password = password;
            string providerString = innerBuilder.ToString();

            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
            entityBuilder.Provider = providerName;
            entityBuilder.ProviderConnectionString = providerString;
            entityBuilder.Metadata = metadata;

            return entityBuilder.ToString();
        }

        public EntityContainer GetEntityContainer(ObjectContext ctx)
        {
            // SingleOrDefault returns null when the conceptual space has no container and throws
            // when it has more than one.
            var entCont = ctx.MetadataWorkspace
                .GetItems(DataSpace.CSpace)
                .Where(i => i.BuiltInTypeKind == BuiltInTypeKind.EntityContainer)
                .SingleOrDefault();

            return (EntityContainer)entCont;
        }

        public List<EntitySetBase> GetEntitiesSetsFromContainer(EntityContainer container)
        {
            // BaseEntitySets also holds association sets, so relationships show up only as
            // navigation properties.
            var entities = container.BaseEntitySets.Where(i => i.BuiltInTypeKind == BuiltInTypeKind.EntitySet);
            return entities.ToList();
        }

        public List<string> GetNavigationProperties(EntitySetBase entitySet)
        {
            var entity = ConvertEntityBaseToEntityType(entitySet);
            return entity.NavigationProperties.Select(navProp => navProp.Name).ToList();
        }

        public List<EdmMember> GetKeys(EntitySetBase entitySet)
        {
            var entity = ConvertEntityBaseToEntityType(entitySet);
            return entity.KeyMembers.ToList();
        }

        public Type GetEdmMemberClrType(EdmMember edmMember)
        {
            // Throws InvalidCastException for a member whose EDM type is not primitive, such as a
            // complex type.
            return ((PrimitiveType)edmMember.TypeUsage.EdmType).ClrEquivalentType;
        }

        private EntityType ConvertEntityBaseToEntityType(EntitySetBase entitySetBase)
        {
            // Valid for entity sets, which is all GetEntitiesSetsFromContainer returns.
            return (EntityType)entitySetBase.ElementType;
        }
    }
}
