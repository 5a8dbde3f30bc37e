/*
 * Returns the first element of a built chain whose certificate subject string exactly equals the
 * given name, or null. ChainValidator uses it to locate each certificate it expects to find in the
 * chain.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.Runtime
{
    public static class ChainElementExtensions
    {

        public static X509ChainElement FindElementBySubject(this X509ChainElementCollection chainElements, string subjectName)
        {
            X509ChainElementEnumerator x509ChainElementEnumerator = chainElements.GetEnumerator();
            while (x509ChainElementEnumerator.MoveNext())
            {
                X509ChainElement current = x509ChainElementEnumerator.Current;
                if (current.Certificate.SubjectName.Name == subjectName)
                {
                    return current;
                }
            }

            return null;
        }
    }
}
