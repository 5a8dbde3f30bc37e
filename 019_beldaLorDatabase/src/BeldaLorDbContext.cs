/*
 * Exports entity graphs from this Identity-based EF Core context as JSON, and imports that JSON by
 * replaying it into a throwaway SQLite database. Export tags every object with its type name and
 * records the most recent applied migration id. The contract resolver writes enums and
 * value-converted columns in their stored form, so import can put JSON values straight into SQL
 * literals. Import migrates the temporary database to the recorded migration and turns the JSON
 * into one insert per object, built against that migration's model. It clears the affected tables,
 * runs the inserts in a transaction, migrates to the newest schema and passes the context to a
 * callback before deleting the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Internal;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace beldaLor.Database
{
    /// <summary>
    /// Identity context keyed by int, with custom User, Role and UserRole types and the reporting
    /// entity sets below.
    /// </summary>
    public class BeldaLorDbContext : IdentityDbContext<User, Role, int, IdentityUserClaim<int>, UserRole, IdentityUserLogin<int>, IdentityRoleClaim<int>, IdentityUserToken<int>>
    {
        #region beldaLor

        public DbSet<DatasourceConnection> DatasourceConnections { get; set; }

        public DbSet<Datasource> Datasources { get; set; }

        public DbSet<DatasourceUserPermission> DatasourceUserPermissions { get; set; }

        public DbSet<DatasourceRolePermission> DatasourceRolePermissions { get; set; }

        public DbSet<DatasourceColumn> DatasourceColumns { get; set; }

        public DbSet<Folder> Folders { get; set; }

        public DbSet<FolderUserPermission> FolderUserPermission { get; set; }

        public DbSet<FolderRolePermission> FolderRolePermission { get; set; }

        public DbSet<Dashboard> Dashboards { get; set; }

        public DbSet<DashboardSetting> DashboardSettings { get; set; }

        public DbSet<Filter> Filters { get; set; }

        public DbSet<Tile> Tiles { get; set; }

        public DbSet<Series> Series { get; set; }

        public DbSet<BarchartTile> BarchartTiles { get; set; }

        public DbSet<BulletchartTile> BulletchartTiles { get; set; }       

        public DbSet<GaugeTile> GaugeTiles { get; set; }

        public DbSet<HeatmapTile> HeatmapTiles { get; set; }

        public DbSet<HistogramTile> HistogramTiles { get; set; }

        public DbSet<PiechartTile> PiechartTiles { get; set; }

        public DbSet<LinechartTile> LinechartTiles { get; set; }

        public DbSet<ScatterchartTile> ScatterchartTiles { get; set; }

        public DbSet<TableTile> TableTiles { get; set; }

        public DbSet<EventDef> EventDefs { get; set; }

        public DbSet<PdcConfiguration> PdcConfigurations { get; set; }

        public DbSet<WorkShift> WorkShifts { get; set; }

        public DbSet<EventType> EventTypes { get; set; }

        public DbSet<Color> Colors { get; set; }

        #endregion

        /// <summary>
        /// Takes non-generic options, so ImportEntities can build a second instance on its own
        /// SQLite connection and service replacements.
        /// </summary>
        public BeldaLorDbContext(DbContextOptions options) : base(options) { }

        /// <summary>
        /// Left empty: the provider and all settings come from the options passed to the
        /// constructor.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            base.OnModelCreating(builder);
            // Runs after the base call so the Identity mapping exists first and the assembly's
            // entity configurations can refine it.
            builder.ApplyConfigurationsFromAssembly(GetType().Assembly);
        }
    }

    public static class BeldaLorDbContextExtensions
    {

        public static string ExportEntities<TEntity>(this BeldaLorDbContext context, IEnumerable<TEntity> entities, JObject jObject = null) where TEntity : class
        {

            // Skipping reference loops drops back-references instead of throwing. The `$type`
            // added to every object is what import uses to resolve entity types.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                TypeNameHandling = TypeNameHandling.Objects,
                ContractResolver = new DbContextContractResolver(context.Model)
            };

            if (jObject == null)
            {
                jObject = new JObject();
            }

            // The serializer uses the custom resolver, so enum and converted values are written as
            // the database stores them.
            jObject["$entities"] = JArray.FromObject(entities, JsonSerializer.Create(jsonSerializerSettings));
            // Applied migrations come back in order, so Last is the newest one; on a database with
            // no applied migrations, Last throws.
            jObject["$migrationId"] = context.Database.GetAppliedMigrations().Last();
            // Callers may pass their own JObject to carry extra keys; import reads only
            // `$entities` and `$migrationId`.
            return jObject.ToString(Formatting.None);
        }

        public static void ImportEntities(this BeldaLorDbContext context, string json, Action<BeldaLorDbContext> processAction)
        {
            JObject jObject = JObject.Parse(json);
            string migrationId = jObject.GetValue("$migrationId").ToObject<string>();
            DbContextOptionsBuilder<BeldaLorDbContext> migratorBuilder = new DbContextOptionsBuilder<BeldaLorDbContext>();

            SqliteConnectionStringBuilder sqliteConnectionStringBuilder = new SqliteConnectionStringBuilder();
            // Names the temporary file after the live database plus ticks, e.g. "app.db" becomes
            // "app.db.tmp638…", so repeated imports don't collide.
            sqliteConnectionStringBuilder.DataSource = $"{context.Database.GetDbConnection().DataSource}.tmp{DateTime.UtcNow.Ticks}";
            // Foreign keys must be off because related and child rows are inserted before the row
            // they point to.
            migratorBuilder.UseSqliteX(sqliteConnectionStringBuilder.ConnectionString, options => { options.SuppressForeignKeyEnforcement(true); });       //sqlite hack: disable foreign key constraint 
            // Lets migrations with an IServiceProvider constructor be instantiated for this
            // temporary context.
            migratorBuilder.ReplaceService<IMigrationsAssembly, BeldaLorMigrationsAssembly>();

            using (BeldaLorDbContext migratorContext = new BeldaLorDbContext(migratorBuilder.Options))
            {
                var databaseFacade = migratorContext.Database;

                var migrator = databaseFacade.GetService<IMigrator>();
                var migrationAssembly = databaseFacade.GetService<IMigrationsAssembly>();
                var sqlGenerator = databaseFacade.GetService<IMigrationsSqlGenerator>();

                try
                {
                    // Migrations is keyed by migration id, so an id unknown to this assembly
                    // throws here, before any database is created.
                    var targetMigrationClass = migrationAssembly.Migrations[migrationId]; 
                    var activeMigration = migrationAssembly.CreateMigration(targetMigrationClass, databaseFacade.ProviderName);

                    // Uses the migration's target model, the schema as it was at export time, so
                    // table and column names match what the JSON was written against.
                    var insertOperations = GenerateInsertOperations(activeMigration.TargetModel, jObject);
                    // Each row yields a delete for its table, so Distinct leaves one delete per
                    // table.
                    var deleteCommands = insertOperations.GenerateDeleteCommands().Distinct();
                    // An entity reached by more than one path in the graph produces identical SQL,
                    // and Distinct keeps only one copy.
                    var insertCommands = sqlGenerator.Generate(insertOperations, activeMigration.TargetModel).Select(c => c.CommandText).Distinct();

                    // Creates the temporary database and brings it exactly to the export-time
                    // schema, not the newest one.
                    migrator.Migrate(migrationId);

                    using (var transaction = databaseFacade.BeginTransaction())
                    {
                        try
                        {
                            // Deletes run first so the tables hold only imported rows before any
                            // insert.
                            foreach (var deleteCommand in deleteCommands)
                            {
                                databaseFacade.ExecuteSqlCommand(deleteCommand);
                            }

                            foreach (var insertCommand in insertCommands)
                            {
                                databaseFacade.ExecuteSqlCommand(insertCommand);
                            }

                            transaction.Commit();
                        }
                        catch (Exception)
                        {
                            // Rethrowing after rollback still lets the outer finally remove the
                            // temporary file.
                            transaction.Rollback();
                            throw;
                        }
                    }

                    // Applies the remaining migrations, which carry the imported rows forward into
                    // the current schema.
                    migrator.Migrate();
                    // The callback must finish its work with the imported data here, because the
                    // database is deleted and the context disposed right after.
                    processAction.Invoke(migratorContext);
                }
                finally
                {
                    // Runs whether migration, insert or callback failed, so no temporary file is
                    // left behind.
                    databaseFacade.EnsureDeleted();
                }
            }
        }

        /// <summary>
        /// Builds one DELETE per insert operation, in the same order; duplicates are removed by the
        /// caller.
        /// </summary>
        private static IReadOnlyList<RawSqlString> GenerateDeleteCommands(this IEnumerable<InsertDataOperation> insertOperations)
        {
            List<RawSqlString> commands = new List<RawSqlString>();

            foreach (var insertOperation in insertOperations)
            {
                if (insertOperation.Schema == null)
                {
                    commands.Add(new RawSqlString("DELETE FROM `" + insertOperation.Table + "`"));
                }
                else
                {
                    // Schema and table are quoted as one identifier, e.g. schema "dbo" and table
                    // "Tiles" give `dbo.Tiles`.
                    commands.Add(new RawSqlString("DELETE FROM `" + insertOperation.Schema + "." + insertOperation.Table + "`"));
                }
            }

            return commands;
        }

        /// <summary>
        /// Accepts either the root object with an `$entities` array or a single typed entity
        /// object, and returns its operations with nested ones ahead of its own.
        /// </summary>
        private static IReadOnlyList<InsertDataOperation> GenerateInsertOperations(this IModel model, JObject jObject)
        {
            List<InsertDataOperation> operations = new List<InsertDataOperation>();
            var jEntities = jObject.GetValue("$entities")?.ToObject<JArray>();

            if (jEntities != null)
            {
                foreach (var entity in jEntities)
                {
                    // At the root, each exported entity is expanded in turn and the root's other
                    // keys are ignored.
                    operations.AddRange(GenerateInsertOperations(model, (JObject)entity));
                }

                return operations;
            }

            var targetEntityType = model.FindEntityType(jObject);

            var properties = targetEntityType.GetProperties();
            // Relational annotations of the migration model supply the schema and table the row
            // goes into.
            var annotations = targetEntityType.Relational();
            var schema = annotations.Schema;
            var table = annotations.TableName;

            var columns = new List<string>();
            var values = new List<object>();

            foreach (var jProperty in jObject.Properties())
            {
                var isObjectType = jProperty.Value.Type == JTokenType.Object && jProperty.Value is JObject jObject1 && model.FindEntityType(jObject1) != null;
                // An empty array is not an entity collection, so it is stored as a column value.
                var isCollectionType = jProperty.Value.Type == JTokenType.Array && jProperty.Value is JArray jArray && jArray.Count > 0 && jArray.All(i => i is JObject jObject2 && model.FindEntityType(jObject2) != null);

                // Recursing before adding this object's own operation puts related rows ahead of
                // it in the insert order.
                if (isObjectType)
                {
                    operations.AddRange(GenerateInsertOperations(model, (JObject)jProperty.Value));
                }
                else if (isCollectionType)
                {
                    foreach (var item in (JArray)jProperty.Value)
                    {
                        operations.AddRange(GenerateInsertOperations(model, (JObject)item));
                    }
                }
                else
                {
                    // Only mapped scalar properties match by name; navigations that are null or
                    // empty arrays, and unknown keys, are dropped here.
                    var matchingProperty = properties.FirstOrDefault(p => p.Name == jProperty.Name);

                    if (jProperty.Name != "$type" && matchingProperty != null)
                    {
                        var isJsonObject = jProperty.Value.Type == JTokenType.Object;
                        var isJsonArray = jProperty.Value.Type == JTokenType.Array;
                        // The column name comes from the mapping and can differ from the property
                        // name.
                        var columnName = matchingProperty.Relational().ColumnName;

                        object value = null;

                        if (isJsonObject)
                        {
                            var jValue = (JObject)jProperty.Value;

                            // The serializer's type tag is stripped so the stored JSON column
                            // holds only the object's data; this edits the parsed document in
                            // place.
                            jValue.Remove("$type");
                            value = FormatSqlJson(jValue.ToString(Formatting.None));       //need to convert this JSON to text because EF will try to use parameters
                        }
                        else if (isJsonArray)
                        {
                            var jValue = (JArray)jProperty.Value;

                            value = FormatSqlJson(jValue.ToString(Formatting.None));       //need to convert this JSON to text because EF will try to use parameters
                        }
                        else
                        {
                            // Plain scalars keep their JSON type; converted enums and values
                            // already arrive in provider form from export.
                            value = jProperty.Value.ToObject<object>();

                            if (value is string stringValue)
                            {
                                value = FormatSqlJson(stringValue);       //braces in plain text are escaped the same way for raw SQL
                            }
                        }

                        columns.Add(columnName);
                        values.Add(value);
                    }
                }
            }

            // InsertDataOperation expects a rows-by-columns array; one object is one row, e.g.
            // three columns give object[1,3].
            var valueArray = new object[1, values.Count];
            for (int i = 0; i < values.Count; i++)
            {
                valueArray[0, i] = values[i];
            }

            operations.Add(new InsertDataOperation
            {
                Schema = schema,
                Table = table,
                Columns = columns.ToArray(),
                Values = valueArray
            });

            return operations;
        }

        /// <summary>
        /// Reads the assembly-qualified name in `$type` and keeps the part before the first comma,
        /// e.g. "Ns.Tile, Asm" becomes "Ns.Tile".
        /// </summary>
        private static IEntityType FindEntityType(this IModel model, JObject jObject)
        {
            var qualifiedType = jObject.GetValue("$type").ToObject<string>().Split(',').First();
            return model.FindEntityType(qualifiedType);
        }

        /// <summary>
        /// For example `{"A":1}` becomes `{{"A":1}}`, which the SQL execution reduces back to
        /// `{"A":1}`.
        /// </summary>
        private static string FormatSqlJson(string json)
        {
            //format: '[{{\"Id\":1,\"Type\":1,\"AssignedColor\":{{\"Id\":0,\"Color\":\"#FF0000\",\"Name\":\"\",\"Text\":\"\"}}}}]'
            //curly brackets have to be escaped because they are interpreted as string parameters by EF

            return json
                .Replace("{", "{{")
                .Replace("}", "}}");
        }
    }

    /// <summary>
    /// Shapes serialization so each value is written as the database column stores it.
    /// </summary>
    class DbContextContractResolver : DefaultContractResolver
    {
        protected IModel Model { get; }

        public DbContextContractResolver(IModel model)
        {
            Model = model;
        }

        protected override JsonContract CreateContract(Type objectType)
        {
            // Removing the type-level enum converter leaves the per-property converter chosen in
            // CreateProperty as the only one that decides the format.
            JsonContract contract = base.CreateContract(objectType);

            if (contract.UnderlyingType.IsEnum)
            {
                contract.Converter = null;
            }

            return contract;
        }

        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty prop = base.CreateProperty(member, memberSerialization);

            var nullableUnderlyingType = Nullable.GetUnderlyingType(prop.PropertyType);
            // Forces every member to be serialized, including ones excluded by attributes, so each
            // mapped column appears in the export.
            prop.Ignored = false;

            if (prop.PropertyType.IsEnum || (nullableUnderlyingType != null && nullableUnderlyingType.IsEnum))
            {
                var matchingProperty =  Model.FindEntityType(prop.DeclaringType.FullName)?.FindProperty(prop.PropertyName);
                // An enum mapped to a non-integer column (for instance text) is written by name;
                // integer columns, or properties the model doesn't know, fall to the numeric path.
                if (matchingProperty != null && matchingProperty.Relational().ColumnType.ToLower() != "integer")
                {
                    prop.Converter = new Newtonsoft.Json.Converters.StringEnumConverter();
                }
                else
                {
                    prop.Converter = new IntegerEnumConverter();
                }
            }
            else if (prop.PropertyType.Namespace == nameof(System))
            {
                var matchingProperty = Model.FindEntityType(prop.DeclaringType.FullName)?.FindProperty(prop.PropertyName);
                var converter = matchingProperty?.GetValueConverter();

                if (converter != null)
                {
                    prop.Converter = new DatabaseValueConverter(converter);
                }
            }

            return prop;
        }
    }

    /// <summary>
    /// With both CanRead and CanWrite false, Json.NET skips this converter and writes the enum's
    /// number, while the slot stays filled so no string converter applies.
    /// </summary>
    class IntegerEnumConverter : Newtonsoft.Json.Converters.StringEnumConverter
    {
        public override bool CanRead => false;

        public override bool CanWrite => false;
    }

    /// <summary>
    /// Write-only bridge from an EF Core value converter to Json.NET, attached per property by the
    /// resolver.
    /// </summary>
    class DatabaseValueConverter : JsonConverter
    {
        public override bool CanRead => false;
        public override bool CanWrite => true;

        public Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter ValueConverter { get; }

        public DatabaseValueConverter(Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter valueConverter)
        {
            this.ValueConverter = valueConverter;
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        /// <summary>
        /// Writes the provider-side value, e.g. a model value mapped by its converter to a string
        /// is exported as that string, ready to become an SQL literal.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(ValueConverter.ConvertToProvider(value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException("Unnecessary because CanRead is false. The type will skip the converter!");
        }
    }

    /// <summary>
    /// Migrations assembly that can build migrations needing services, registered by ImportEntities
    /// in place of the default.
    /// </summary>
    public class BeldaLorMigrationsAssembly : MigrationsAssembly
    {
        /// <summary>
        /// Service provider supplied when this class is built, passed to migrations that accept
        /// one.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;

        public BeldaLorMigrationsAssembly(
            ICurrentDbContext currentContext,
            IDbContextOptions options,
            IMigrationsIdGenerator idGenerator,
            IDiagnosticsLogger<DbLoggerCategory.Migrations> logger,
            IServiceProvider serviceProvider)
            : base(currentContext, options, idGenerator, logger)
        {
            _serviceProvider = serviceProvider;
        }

        public override Migration CreateMigration(
            TypeInfo migrationClass,
            string activeProvider)
        {
            if (activeProvider == null)
            {
                throw new ArgumentNullException(nameof(activeProvider));
            }

            // A constructor taking IServiceProvider wins over the parameterless one.
            if (migrationClass.GetConstructor(new[] { typeof(IServiceProvider) }) != null)
            {
                // DI injectable ctor

                var instance = (Migration)Activator.CreateInstance(migrationClass.AsType(), _serviceProvider);
                // Set by hand because this path bypasses the base method, so the migration still
                // sees which provider it runs on.
                instance.ActiveProvider = activeProvider;
                return instance;
            }

            // Migrations without that constructor are created the default way.
            return base.CreateMigration(migrationClass, activeProvider);
        }
    }
}
