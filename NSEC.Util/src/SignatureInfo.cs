/*
 * Plain data holder for signing details: a signed flag, a publisher name, a certificate hash text
 * and a CreditLevel tier.
 */
using System.Security.Cryptography.X509Certificates;

using NSEC.Common;

namespace NSEC.Util
{
    public enum CreditLevel
    {
        Self = 0,
        Partner = 1,
        Others = 100,
    }

    public class SignatureInfo
    {
        public bool bSigned = false;
        public string publiser = null;
        public string certHashCode = string.Empty;

        public CreditLevel cLevel;
    }
}
