/*
 * Linear lookups over a certificate collection that return the first certificate whose subject
 * matches the given values, or null when none does or the collection is empty.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.Runtime
{
    public static class CertificateCollectionExtensions
    {
        /// <summary>
        /// Compares only the CN value extracted by DistinguishedNameParser. Two certificates with
        /// the same CN but other differing attributes are treated alike, and the earlier one in
        /// enumeration order wins.
        /// </summary>
        public static X509Certificate2 FindBySubjectCommonName(this X509Certificate2Collection certificates, string commonName)
        {
            foreach (X509Certificate2 item in certificates)
            {
                if (DistinguishedNameParser.GetCommonName(item.SubjectName.Name) == commonName)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Ordinal string equality against the whole formatted subject name, so spacing and
        /// attribute order must match exactly.
        /// </summary>
        public static X509Certificate2 FindBySubjectName(this X509Certificate2Collection certificates, string subjectName)
        {
            foreach (X509Certificate2 item in certificates)
            {
                if (item.SubjectName.Name == subjectName)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Both CN and O must match. A subject lacking either attribute parses to an empty string,
        /// so it matches only an empty argument.
        /// </summary>
        public static X509Certificate2 FindBySubjectNameAndOrganization(this X509Certificate2Collection certificates, string commonName, string organization)
        {
            foreach (X509Certificate2 item in certificates)
            {
                if (DistinguishedNameParser.GetCommonName(item.SubjectName.Name) == commonName && DistinguishedNameParser.GetOrganization(item.SubjectName.Name) == organization)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
