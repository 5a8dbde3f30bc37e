/*
 * Builds and consumes a JSON snapshot of two Entity Framework Core contexts (OldBeldaLorDbContext
 * and BeldaLorDbContext), each saved as an entity array plus the last migration applied to it.
 * Export serializes the entities with a "$type" tag on every object, using
 * DbContextContractResolver to choose how enums and value-converted properties are written. Import
 * recreates both schemas in a temporary SQLite file at the recorded migrations. It then clears and
 * refills the tables from the JSON through InsertDataOperations rendered by the migrations SQL
 * generator, migrates to the latest schema, and hands both contexts to a callback before deleting
 * the file. Import depends on those "$type" tags, so it only reads JSON produced with type names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Data.Common;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace beldaLor.Infrastructure
{
    public static class OldBeldaLorDbContextExtensions
    {
        /// <summary>
        /// Import reads exactly these keys, so the single-dollar pair holds the old context's
        /// section and the double-dollar pair the new context's.
        /// </summary>
        private const string EntitiesPropertyName = "$entities";
        private const string NewEntitiesPropertyName = "$$entities";

        private const string MigrationPropertyName = "$migrationId";
        private const string NewMigrationPropertyName = "$$migrationId";

        /// <summary>
        /// Returns the entire database as a JSON string
        /// </summary>
        public static string ExportEntities<TEntity, TNewEntity>(this OldBeldaLorDbContext context,
            IEnumerable<TEntity> entities, BeldaLorDbContext newContext, IEnumerable<TNewEntity> newEntities, JObject? jObject = null) where TEntity : class where TNewEntity : class
        {
            // TypeNameHandling.Objects writes the "$type" tag that FindEntityType reads on import;
            // ignoring reference loops drops back-references between navigations instead of
            // throwing on a parent-child-parent cycle.
            var settings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                TypeNameHandling = TypeNameHandling.Objects,
                ContractResolver = new DbContextContractResolver(context.Model)
            };

            // A caller-supplied object keeps its other properties; only the four export keys are
            // added or overwritten.
            jObject ??= new JObject();
            var contextMigrations = context.Database.GetMigrations();
            jObject[EntitiesPropertyName] = JArray.FromObject(entities, JsonSerializer.Create(settings));
            // Picks the newest applied migration that this context itself defines, skipping
            // history rows from other assemblies; Last throws if none match, for example on an
            // unmigrated database.
            jObject[MigrationPropertyName] = context.Database.GetAppliedMigrations().Last(m => contextMigrations.Contains(m));

            // new context
            var newSettings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                TypeNameHandling = TypeNameHandling.Objects,
                ContractResolver = new DbContextContractResolver(newContext.Model)
            };

            var newContextMigrations = newContext.Database.GetMigrations();
            jObject[NewEntitiesPropertyName] = JArray.FromObject(newEntities, JsonSerializer.Create(newSettings));
            jObject[NewMigrationPropertyName] = newContext.Database.GetAppliedMigrations().Last(m => newContextMigrations.Contains(m));

            return jObject.ToString(Formatting.None);
        }

        /// <summary>
        /// Applies a JSON database.
        /// </summary>
        public static void ImportEntities(this OldBeldaLorDbContext context, string json, Action<OldBeldaLorDbContext, BeldaLorDbContext> processAction)
        {
            var jObject = JObject.Parse(json);
            var jArray = jObject.GetValue(EntitiesPropertyName)?.ToObject<JArray>();
            var newJArray = jObject.GetValue(NewEntitiesPropertyName)?.ToObject<JArray>();
            var migrationId = jObject.GetValue(MigrationPropertyName)?.ToObject<string>();
            var newMigrationId = jObject.GetValue(NewMigrationPropertyName)?.ToObject<string>();

            // Either section alone is accepted; with neither key present the method returns
            // without creating a file or calling processAction.
            var hasOldContextEntities = jArray != null;
            var hasNewContextEntities = newJArray != null;

            if (!hasOldContextEntities && !hasNewContextEntities)
                return;

            // A section without its migration id is rejected, because its inserts are built
            // against the model of that exact migration.
            if ((hasOldContextEntities && string.IsNullOrEmpty(migrationId)) || (hasNewContextEntities && string.IsNullOrEmpty(newMigrationId)))
                throw new ArgumentException($"Missing migration id in the JSON provided for import!");

            // The temporary file sits beside the current database, named after its data source
            // plus ".tmp" and the current UTC tick count; both contexts below share it.
            var databaseSourceFilePath = $@"{context.Database.GetDbConnection().DataSource}.tmp{DateTime.UtcNow.Ticks}";

            // Foreign keys are off for this pass, because rows are inserted in JSON nesting order,
            // not dependency order.
            var connection = GetSqliteConnection(databaseSourceFilePath, false);

            var options = BuildDbContextOptions<OldBeldaLorDbContext>(connection);
            var newOptions = BuildDbContextOptions<BeldaLorDbContext>(connection);
            using (var db = new OldBeldaLorDbContext(options))
            {
                using (var newDb = new BeldaLorDbContext(newOptions))
                {
                    try
                    {
                        // The old schema is migrated even when only new-context entities exist;
                        // migrationId is then null.
                        MigrateDatabase(db, migrationId);

                        if (hasNewContextEntities)
                            MigrateDatabase(newDb, newMigrationId);

                        // Rows are inserted while each schema is still at its recorded migration,
                        // so their columns match; the two later MigrateDatabase calls then carry
                        // the data through the remaining migrations.
                        if (hasOldContextEntities)
                            ImportEntities(db, jArray!, migrationId!);

                        if (hasNewContextEntities)
                            ImportEntities(newDb, newJArray!, newMigrationId!);

                        // Update the database to the latest migration
                        MigrateDatabase(db);
                        MigrateDatabase(newDb);
                    }
                    catch
                    {
                        // Delete the just created database.
                        db.Database.EnsureDeleted();
                        // Deleting through db removes the shared file, so neither context's
                        // partial data survives; the original exception still reaches the caller.
                        throw;
                    }
                }
            }

            // Reopened with foreign keys on, the default, so processAction works against a
            // database that enforces constraints.
            connection = GetSqliteConnection(databaseSourceFilePath);

            options = BuildDbContextOptions<OldBeldaLorDbContext>(connection);
            newOptions = BuildDbContextOptions<BeldaLorDbContext>(connection);

            using (var db = new OldBeldaLorDbContext(options))
            {
                using (var newDb = new BeldaLorDbContext(newOptions))
                {
                    try
                    {
                        // The finally block deletes the file whether or not the callback throws,
                        // so anything needed from it must be read inside processAction.
                        processAction(db, newDb);
                    }
                    finally
                    {
                        // Delete the just created database.
                        db.Database.EnsureDeleted();
                    }
                }
            }
        }

        /// <summary>
        /// Pooling is off so a closed connection does not keep the file open, which lets
        /// EnsureDeleted remove it.
        /// </summary>
        private static SqliteConnection GetSqliteConnection(string databasePath, bool foreignKeys = true)
        {
            var connectionStringBuilder = new SqliteConnectionStringBuilder {
                DataSource = databasePath,
                ForeignKeys = foreignKeys,
                Pooling = false };

            return new SqliteConnection(connectionStringBuilder.ConnectionString);
        }

        private static DbContextOptions<T> BuildDbContextOptions<T>(DbConnection connection) where T : DbContext
        {
            var optionsBuilder = new DbContextOptionsBuilder<T>();
            // The same connection object goes to both contexts, which is how they end up on one
            // SQLite file.
            optionsBuilder.UseSqlite(connection);

            // Replace the default migrations assembly provider with a custom one, so that we can deal with multiple assemblies
            optionsBuilder.ReplaceService<IMigrationsAssembly, BeldaLorMigrationsAssembly>();

            return optionsBuilder.Options;
        }

        // Migrate to the specified migration. If migration is omitted - use latest
        private static void MigrateDatabase<T>(this T dbContext, string? targetMigrationId = null) where T:DbContext
        {
            DbContextHelper.Migrate(dbContext, targetMigrationId);
        }

        /// <summary>
        /// Inside one transaction it clears every table named in the JSON, then inserts the JSON
        /// rows, using the model as it stood at migrationId.
        /// </summary>
        private static void ImportEntities<T>(this T dbContext, JArray jObjects, string migrationId) where T : DbContext
        {
            var database = dbContext.Database;
            var migrator = database.GetService<IMigrator>();
            var migrationsAssembly = database.GetService<IMigrationsAssembly>();
            var sqlGenerator = database.GetService<IMigrationsSqlGenerator>();

            // Fetch the target model, this may not be the latest one due to included/excluded migration ids!            
            var oldMigrationType = migrationsAssembly.Migrations[migrationId];

            // Create a migration instance.
            var oldMigration = migrationsAssembly.CreateMigration(oldMigrationType, database.ProviderName);

            var operations = oldMigration.TargetModel.GenerateInsertOperations(jObjects);
            // Distinct leaves one DELETE per table, so a table is cleared once even when many rows
            // target it; tables absent from the JSON keep their rows.
            var deleteCommands = operations.GenerateDeleteCommands().Distinct();

            // Build the commands needed to apply the changes
            var sqlModel = database.GetService<IModelRuntimeInitializer>().Initialize(oldMigration.TargetModel);

            // Identical command texts are executed only once.
            var commands = sqlGenerator.Generate(operations, sqlModel)
                .Select(c => c.CommandText).Distinct();

            // Deletes run before inserts; any failure rolls both back, leaving the tables as they
            // were.
            using (var transaction = database.BeginTransaction())
            {
                try
                {
                    // Delete the data in this database
                    foreach (var command in deleteCommands)
                    {
                        database.ExecuteSqlRaw(command);
                    }

                    // Insert the data from the database in the json
                    foreach (var command in commands)
                    {
                        database.ExecuteSqlRaw(command);
                    }

                    // Commit the transaction to apply the changes.
                    transaction.Commit();
                }
                catch (Exception)
                {
                    // Undo any changes in case of an error
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// One command per operation, in the same order; for example, table "Users" with a null
        /// schema yields DELETE FROM `Users`.
        /// </summary>
        private static IReadOnlyList<string> GenerateDeleteCommands(this IEnumerable<InsertDataOperation> insertOperations)
        {
            var deleteCommands = new List<string>();
            foreach (var insertOperation in insertOperations)
            {
                if (insertOperation.Schema is null)
                {
                    deleteCommands.Add("DELETE FROM `" + insertOperation.Table + "`");
                } else
                {
                    deleteCommands.Add($@"DELETE FROM `{insertOperation.Schema}.{insertOperation.Table}`");
                }
            }

            return deleteCommands;
        }

        /// <summary>
        /// Builds a list of <see cref="InsertDataOperation"/> for the given <see cref="JArray"/>
        /// </summary>
        private static IReadOnlyList<InsertDataOperation> GenerateInsertOperations(this IModel model, JArray? jArray)
        {
            // A null array yields no operations, so nothing is deleted or inserted.
            var insertOperations = new List<InsertDataOperation>();

            if (jArray == null)
                return insertOperations;

            foreach (var jToken in jArray)
            {
                // Every top-level element is cast to JObject, so a non-object element throws
                // InvalidCastException.
                insertOperations.AddRange(model.GenerateInsertOperations((JObject) jToken));
            }

            return insertOperations;
        }

        /// <summary>
        /// Build <see cref="InsertDataOperation"/> for the given <see cref="JObject"/>
        /// </summary>
        private static IReadOnlyList<InsertDataOperation> GenerateInsertOperations(this IModel model, JObject jObject)
        {
            // Doubles every brace, so {"a":1} becomes {{"a":1}}; it is applied to JSON column text
            // and to every string value before it is embedded in command text.
            string FormatSqlJson(string json)
            {
                return json.Replace("{", "{{").Replace("}", "}}");
            }

            // Child rows are added first, as they are met, and this object's own row is appended
            // last; an Order holding two Lines yields [Line, Line, Order].
            IReadOnlyList<InsertDataOperation> insertOperations = new List<InsertDataOperation>();

            // A "$type" the model does not know gives null here and a NullReferenceException at
            // GetProperties.
            var entityType = model.FindEntityType(jObject);
            var properties = entityType!.GetProperties();
            // Get table name and schema in order to generate insert operations later
            var tableSchema = entityType.GetSchema();
            var tableName = entityType.GetTableName();

            // Properties and values for insert data
            var insertColumns = new List<string>();
            var insertValues = new List<object?>();

            foreach (var jProperty in jObject.Properties())
            {
                // A nested object counts as an entity only if its own "$type" maps to an entity
                // type; an object without such a tag is stored below as JSON text in a column.
                var isEntity = jProperty.Value.Type == JTokenType.Object && jProperty.Value is JObject objectValue && model.FindEntityType(objectValue) is not null;
                // An empty array does not count as an entity array, so it is handled as a column
                // value.
                var isEntityArray = jProperty.Value.Type == JTokenType.Array && jProperty.Value is JArray arrayValue && arrayValue.Count > 0 && arrayValue.All(i => i is JObject obj && model.FindEntityType(obj) is not null);
                
                // An entity, or an array made up only of entities, becomes separate rows through
                // recursion and adds no column to this row.
                if (isEntity)
                {
                    insertOperations = insertOperations.Concat(model.GenerateInsertOperations((JObject)jProperty.Value)).ToList();
                }
                else if (isEntityArray)
                {
                    foreach (var jToken in ((JArray)jProperty.Value))
                    {
                        insertOperations = insertOperations.Concat(model.GenerateInsertOperations((JObject)jToken)).ToList();
                    }
                }
                else
                {
                    // JSON keys are matched to model properties by exact, case-sensitive name;
                    // "$type" and keys without a property add no column.
                    var property = properties.FirstOrDefault(p => p.Name == jProperty.Name);

                    // Property non-trivial
                    if (jProperty.Name == "$type" || property is null)
                        continue;

                    // Check column type and type
                    var isJson = jProperty.Value.Type == JTokenType.Object;
                    var isArray = jProperty.Value.Type == JTokenType.Array;
                    // The column name is resolved for this table and schema, so a property can map
                    // to a column name that differs from the property name.
                    var columnName = property!.GetColumnName(StoreObjectIdentifier.Table(tableName!, tableSchema));

                    object? value;
                    if (isJson)
                    {
                        var jsonObject = (JObject)jProperty.Value;
                        // This strips the type tag from the stored JSON text, and it also changes
                        // the input JObject itself.
                        jsonObject.Remove("$type");
                        value = FormatSqlJson(jsonObject.ToString(Formatting.None));
                    }
                    else if (isArray)
                    {
                        value = FormatSqlJson(((JArray)jProperty.Value).ToString(Formatting.None));
                    } else
                    {
                        // Scalars become plain CLR values such as long, double, bool, string or
                        // null before going to the SQL generator.
                        value = jProperty.Value.ToObject<object>();
                        if (value is string text)
                            value = FormatSqlJson(text);
                    }

                    // Update insert data
                    insertColumns.Add(columnName!);
                    insertValues.Add(value);
                }
            }

            // Values is an array value with an array for each value to insert  
            var insertValuesArray = new object?[1, insertValues.Count];
            // InsertDataOperation takes a rows-by-columns array; each object produces one row, so
            // the shape is [1, column count].
            for (int i = 0; i < insertValues.Count; i++)
            {
                insertValuesArray[0, i] = insertValues[i];
            }

            // A row whose every key was skipped still produces an operation, with no columns.
            insertOperations = insertOperations.Concat([new InsertDataOperation() {
                Schema = tableSchema,
                Table = tableName!,
                Columns = insertColumns.ToArray(),
                Values = insertValuesArray
            }]).ToList();

            return insertOperations;
        }

        /// <summary>
        /// A "$type" of "Ns.Order, Some.Assembly" becomes "Ns.Order"; a missing "$type" throws at
        /// the null-forgiving access.
        /// </summary>
        private static IEntityType? FindEntityType(this IModel model, JObject jObject)
        {
            // This is needed for lb public key token differences between dll & version
            var typeName = jObject.GetValue("$type")!.ToObject<string>()!.Split(',').First();
            return model.FindEntityType(typeName);
        }
    }

    /// <summary>
    /// Scan for integer enum values
    /// </summary>
    internal class DbContextContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// The EF model that the property overrides consult for each enum property's column type
        /// and for value converters.
        /// </summary>
        protected IModel Model { get; }

        public DbContextContractResolver(IModel model)
        {
            Model = model;
        }

        /// <summary>
        /// Enum contracts lose any type-level converter, so only the converter chosen per property
        /// in CreateProperty applies.
        /// </summary>
        protected override JsonContract CreateContract(Type objectType)
        {
            JsonContract contract = base.CreateContract(objectType);

            // this will only be called once and then cached
            if (contract.UnderlyingType.IsEnum)
            {
                contract.Converter = null;
            }

            return contract;
        }

        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            var jsonProperty = base.CreateProperty(member, memberSerialization);

            var nullableUnderlyingType = Nullable.GetUnderlyingType(jsonProperty.PropertyType!);

            // A member named "Password" is never written, whatever its type.
            jsonProperty.Ignored = jsonProperty.PropertyName == "Password";

            // Enum serialization
            if (jsonProperty.PropertyType!.IsEnum || nullableUnderlyingType is not null && nullableUnderlyingType.IsEnum)
            {
                // Enum properties whose mapped column type is not "integer" are written as names;
                // integer columns, and members not found in the model, fall back to
                // IntegerEnumConverter.
                var property = Model.FindEntityType(jsonProperty.DeclaringType!.FullName!)?.FindProperty(jsonProperty.PropertyName!);
                if (property is not null && property.GetColumnType().ToLower() != "integer")
                {
                    jsonProperty.Converter = new StringEnumConverter();
                } else
                {
                    jsonProperty.Converter = new IntegerEnumConverter();
                }
            }
            // file serialization
            else if (jsonProperty.PropertyType.Namespace == "System")
            {
                // Members whose type lies in the System namespace, including Nullable<T>, are
                // written as the value the database stores whenever the model gives them a value
                // converter.
                var property = Model.FindEntityType(jsonProperty.DeclaringType!.FullName!)?.FindProperty(jsonProperty.PropertyName!);

                var databaseConverter = property?.GetValueConverter();
                if (databaseConverter is not null)
                {
                    jsonProperty.Converter = new DatabaseValueConverter(databaseConverter);
                }
            }

            return jsonProperty;
        }
    }

    /// <summary>
    /// Workaround for StringEnumConverter bug in newtonsoft.json
    /// https://github.com/JamesNK/Newtonsoft.Json/issues/862#issuecomment-380503610
    /// </summary>
    internal class IntegerEnumConverter : StringEnumConverter
    {
        /// <summary>
        /// With both flags false, Newtonsoft skips this converter and writes the enum as its
        /// number, while a property-level converter is still set in place of any inherited one.
        /// </summary>
        public override bool CanRead => false;
        public override bool CanWrite => false;
    }

    internal class DatabaseValueConverter : JsonConverter
    {
        public override bool CanRead => false;
        /// <summary>
        /// Write-only: export emits the provider value, while reading falls back to default
        /// deserialization and never reaches ReadJson.
        /// </summary>
        public override bool CanWrite => true;

        public ValueConverter ValueConverter { get; }

        public DatabaseValueConverter(ValueConverter valueConverter)
        {
            ValueConverter = valueConverter;
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            // The value is passed through the model's converter, so the JSON holds what the column
            // holds rather than the CLR value.
            writer.WriteValue(ValueConverter.ConvertToProvider(value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException("Unnecessary because CanRead is false. The type will skip the converter!");
        }
    }
}
