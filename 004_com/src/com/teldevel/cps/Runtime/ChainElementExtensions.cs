/*
 * Returns the first chain element whose certificate subject name equals the given string exactly,
 * or null; ChainValidator uses it to find the root, production, LPK and leaf elements.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.Runtime
{
    public static class ChainElementExtensions
    {
        public static X509ChainElement FindElementBySubject(this X509ChainElementCollection elements, string subjectName)
        {
            foreach (X509ChainElement item in elements)
            {
                if (item.Certificate.SubjectName.Name == subjectName)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
