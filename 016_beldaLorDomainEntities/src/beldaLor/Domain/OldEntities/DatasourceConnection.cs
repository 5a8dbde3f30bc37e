/*
 * Describes how to reach a data store: host, ports, user, realm, certificate and stored password,
 * plus the list of Datasources that use this connection. It holds data only, and the nullable
 * HdServicePort stays null when no such port is stored.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    public class DatasourceConnection
    {
        #region Properties
        public int Id { get; set; }

        public DsConType Type { get; set; } // Database type: pg/sql or diskstore

        public DsConMethod Method { get; set; } // Authentication method: diskstore, pw, kerberos, certificate

        public string Host { get; set; }

        public int Port { get; set; }

        public int? HdServicePort { get; set; }

        public string ConnectionString { get; set; } // Only needed if Type is sql

        public string Name { get; set; }

        public string User { get; set; }

        public bool IntegratedSecurity { get; set; }

        public string Realm { get; set; }

        public string TlsCertificate { get; set; }

        public List<Datasource> Datasources { get; set; }

        /// <summary>
        /// The Column attribute maps StoredPassword to a database column named Password, so raw SQL
        /// has to use Password rather than the property name.
        /// </summary>
        [Column("Password")]
        public string StoredPassword { get; set; }

        #endregion
    }
}
