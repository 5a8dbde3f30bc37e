/*
 * Registers each supported database kind as a singleton and builds a connection string for a
 * DataSource according to that kind. Each static instance adds itself to a shared map keyed by its
 * Id, through the base constructor. So once type initialization finishes, ForId and List see every
 * kind. Callers take a kind from ForId or a static field and call ConnectionStringFor, which
 * prefers a stored string and otherwise uses the subclass builder.
 */
using System.Collections.Generic;
using System.Linq;

namespace beldaLor.Database.Entities
{
    public abstract class DbType
    {
        /// <summary>
        /// Reads the overridden Id from the base constructor. This works because every subclass
        /// returns a constant, so Id must not depend on subclass state. Dictionary.Add throws if
        /// two kinds share an Id.
        /// </summary>
        protected DbType()
        {
            string name = Id;
            DbTypeMap.Add(name, this);
        }

        #region Available database types
        /// <summary>
        /// Must stay declared above the singleton fields. Static initializers run in textual order,
        /// so the map has to exist before the first constructor adds to it.
        /// </summary>
        readonly static protected Dictionary<string, DbType> DbTypeMap = new Dictionary<string, DbType>();
        
        public readonly static DbType MsSql = new MsSqlType();

        private class MsSqlType : DbType
        {
            public override string Id { get { return "MsSQL"; } }
            public override string Name { get { return "Microsoft SQL Server"; } }

            protected override string MakeConnectionStringFor(DataSource ds)
            {
                // Example: Host "srv", Realm "sales" and no User give "Data Source=srv;Initial
                // Catalog=sales;Integrated Security=True".
                string constr = string.Format(
                    "Data Source={0};Initial Catalog={1};",
                    ds.Host,
                    ds.Realm);

                // An empty user switches to integrated security, and Password is then not used.
                if (string.IsNullOrEmpty(ds.User))
                {
                    constr += "Integrated Security=True";
                }
                else
                {
                    constr += string.Format(
                        "Integrated Security=False;User={0};Password={1}",
                        ds.User,
                        ds.Password);
                }
                return constr;
            }
        }

        public readonly static DbType Oracle = new OracleType();

        private class OracleType : DbType
        {
            public override string Id { get { return "Oracle"; } }
            public override string Name { get { return "Oracle Database"; } }

            protected override string MakeConnectionStringFor(DataSource ds)
            {
                // Port falls back to 1521 when the DataSource leaves it blank or whitespace.
                string port = "1521";
                if (!string.IsNullOrWhiteSpace(ds.Port))
                {
                    port = ds.Port;
                }
                string constr = string.Format(
                    "Data Source=(DESCRIPTION=(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1})))(CONNECT_DATA=(SERVER=DEDICATED)", ds.Host, port);
                constr += string.Format("(SERVICE_NAME={0})));User Id={1};Password={2};",
                    ds.Realm,
                    ds.User,
                    ds.Password);

                return constr;
            }
        }

        public readonly static DbType MySql = new MySqlType();

        private class MySqlType : DbType
        {
            public override string Id { get { return "MySQL"; } }
            public override string Name { get { return "MySQL / MariaDB"; } }

            protected override string MakeConnectionStringFor(DataSource ds)
            {
                // Without a port the result reads "Server=h; Database=d; ..." with no Port
                // segment. With port 3307 it reads "Server=h; Port=3307; Database=d; ...".
                string port = "";
                if (!string.IsNullOrWhiteSpace(ds.Port))
                {
                    port += string.Format(" Port={0};", ds.Port);
                }
                string constr = string.Format(
                    "Server={0};{1} Database={2}; Uid={3}; Pwd={4}",
                    ds.Host,
                    port,
                    ds.Realm,
                    ds.User,
                    ds.Password);

                return constr;
            }
        }

        public readonly static DbType Sqlite = new SqliteType();

        private class SqliteType : DbType
        {
            public override string Id { get { return "Sqlite"; } }
            public override string Name { get { return "SQLite"; } }

            protected override string MakeConnectionStringFor(DataSource ds)
            {
                // Doubled braces are escapes for string.Format and yield "Driver={SQLite3 ODBC
                // Driver}". Only Realm is used, and host, port and credentials are ignored.
                string constr = string.Format(
                    "Driver={{SQLite3 ODBC Driver}};Database={0}",
                    ds.Realm);

                return constr;
            }
        }


        #endregion

        #region well-known DbType identifier

        protected abstract string MakeConnectionStringFor(DataSource ds);

        #endregion

        #region retrieval from known names

        /// <summary>
        /// Throws KeyNotFoundException for an Id that no kind registered. The lookup uses the
        /// default case-sensitive comparer.
        /// </summary>
        public static DbType ForId(string name)
        {
            return DbTypeMap[name];
        }

        public abstract string Id { get; }
        public abstract string Name { get; }
        

        /// <summary>
        /// Wraps the in-memory map's values, so queries run as LINQ to Objects.
        /// </summary>
        public static IQueryable<DbType> List()
        {
            return DbTypeMap.Values.AsQueryable();
        }

        #endregion

        #region API

        public string ConnectionStringFor(DataSource ds)
        {
            // A non-blank stored string wins outright, and the host, realm and credential fields
            // are then ignored.
            if (!string.IsNullOrWhiteSpace(ds.StoredConnectionString))
            {
                return ds.StoredConnectionString;
            }

            return MakeConnectionStringFor(ds);
        }

        #endregion
    }
}
