/*
 * Wraps raw bytes in CMS structures. SignMsg returns an attached signature whose encoding carries
 * the content and the signer's whole certificate chain. EncryptMsg returns an enveloped message
 * that only the recipient certificate's private key can open.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace Cynoro.SingDocument
{
    class SingPKCS7
    {
        public static byte[] SignMsg(byte[] msg, X509Certificate2 signerCert)
        {
            ContentInfo contentInfo = new ContentInfo(new Oid("1.2.840.113549.1.7.1"), msg);
            // false means attached, so the content travels inside the encoded output.
            SignedCms cms = new SignedCms(contentInfo, false);
            CmsSigner cmsSigner = new CmsSigner(signerCert);
                       
            cmsSigner.DigestAlgorithm = new Oid("2.16.840.1.101.3.4.2.1");
            cmsSigner.IncludeOption = X509IncludeOption.WholeChain;
            // silent is false, so the platform may prompt for a PIN or key access.
            cms.ComputeSignature(cmsSigner, false);
            return cms.Encode();
        }

        public static byte[] EncryptMsg(byte[] msg, X509Certificate2 recipientCert)
        {
            ContentInfo contentInfo = new ContentInfo(msg);
            EnvelopedCms cms = new EnvelopedCms(contentInfo);
            CmsRecipient recip = new CmsRecipient(SubjectIdentifierType.IssuerAndSerialNumber, recipientCert);
            cms.Encrypt(recip);
            return cms.Encode();
        }
    }
}
