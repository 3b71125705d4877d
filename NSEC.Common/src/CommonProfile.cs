/*
 * Mutable static strings holding an RSA public key in XML RSAKeyValue form and an HTTPS endpoint;
 * any code can reassign either at runtime.
 */
namespace NSEC.Common
{
    public class CommonProfile
    {
        public static string CloudPublicKey = "<RSAKeyValue><Modulus>t1cxaHrXspGhf/sXXjNF9K3UuKWTJdwNAcNAz5qgR1TPG+HiUx5/JOnVYGZDqGUu5PXvSvcQdokJ+ET3BJnatQk+vVRE8pnp1TQyH4bSBwvMujUp6UoVJB4uKN0FZffmOul+ThMDfYJ8n8alG/LFjeRALZKLbdHDK7JVTYlDvPE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        public static string CloudV1_SSL = "https://s1.cloud.example:16612";
    }
}
