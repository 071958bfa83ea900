/*
 * Encrypts and decrypts small byte arrays with RSA keys embedded as XML, using PKCS#1 v1.5 padding
 * because the fOAEP argument is false. Each call builds a fresh provider, loads the key and
 * disposes the provider. A CryptographicException is logged and becomes a null result, so callers
 * must handle null.
 */
using System;
using System.Security.Cryptography;
using System.Reflection;
using log4net;

namespace Converter.Common
{
    public class RSA
    {
        #region Methods

        static public byte[] Encrypt(byte[] data)
        {
            try
            {
                byte[] encryptedData;
                using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
                {
                    string PublicKey = @"<RSAKeyValue><Modulus>q5EApLBqKhxhbxkgOePvvIQywqvqPnoZgeuZX11bq+aq3Ul2jY1o2ZXiU/Ug/IcF230gbIF5oJqju8m8u72CvBQmgm//d671KCvXmVPonQ9AyEeUmYdKZCaXi4Spd0Sj9LXUVQFEKKyLLqaM4Q5J6Uw/T18bsgzWBNN5md6VkVk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
                    RSA.FromXmlString(PublicKey);
                    // With PKCS#1 v1.5 padding the input must be at least 11 bytes shorter than
                    // the key modulus, otherwise this throws and the method returns null.
                    encryptedData = RSA.Encrypt(data, false);
                }
                return encryptedData;
            }
            catch (CryptographicException e)
            {
                log.Error(e);
                return null;
            }
        }

        static public byte[] Decrypt(byte[] encryptedData)
        {
            try
            {
                byte[] PlainData;
                using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
                {
                    string PrivateKey = @"RSA_PRIVATE_KEY_XML_PLACEHOLDER";
                    RSA.FromXmlString(PrivateKey);
                    // The padding flag must match Encrypt's; a wrong key or corrupt ciphertext
                    // throws here and yields null, which CheckActivationCode's catch turns into
                    // demo mode.
                    PlainData = RSA.Decrypt(encryptedData, false);
                }
                return PlainData;
            }
            catch (CryptographicException e)
            {
                log.Error(e);
                return null;
            }
        }

        #endregion

        #region Fields

        static private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion
    }
}
