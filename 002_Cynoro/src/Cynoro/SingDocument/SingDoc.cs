/*
 * Produces an enveloped XML digital signature over a whole XmlDocument with a certificate's
 * private key and appends the Signature element to the root. SignDocument takes KeyInfo from
 * getKeyInfo and a single whole-document reference from setCertificationReference, and both must
 * be in place before ComputeSignature runs.
 */
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Cynoro.SingDocument
{
    class SingDoc
    {
        public static XmlDocument SignDocument(X509Certificate2 cert, XmlDocument doc)
        {
            SignedXml signer = new SignedXml(doc);

            // The certificate must carry a private key; otherwise SigningKey is null and
            // ComputeSignature throws.
            signer.SigningKey = cert.PrivateKey;
            signer.KeyInfo = getKeyInfo(signer, cert);
            signer.Signature.Id = "SignatureUsuario";
            signer.KeyInfo.Id = "KeyInfo";
            signer.SignedInfo.CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#";

            signer.AddReference(setCertificationReference(signer));
            signer.ComputeSignature();
            
            // attach signature to document
            doc.DocumentElement.AppendChild(doc.ImportNode(signer.GetXml(), true));

            // The document passed in is itself modified and returned.
            return doc;
        }

        private static Reference setCertificationReference(SignedXml signer)
        {
            // An empty URI references the whole document. The XPath transform then leaves out
            // every ds:Signature element and its descendants, so appending the signature
            // afterwards does not change the digest.
            Reference certificationReference = new Reference(string.Empty);

            XmlDocument transformdoc = new XmlDocument();

            transformdoc.LoadXml("<XPath xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">not(ancestor-or-self::ds:Signature)</XPath>");

            XmlDsigXPathTransform xPath = new XmlDsigXPathTransform();

            xPath.LoadInnerXml(transformdoc.DocumentElement.SelectNodes("."));

            certificationReference.TransformChain = new TransformChain();
            certificationReference.TransformChain.Add(xPath);
            certificationReference.TransformChain.Add(new XmlDsigExcC14NTransform());

            return certificationReference;
        }

        private static KeyInfo getKeyInfo(SignedXml signer, X509Certificate2 cert)
        {
            KeyInfo info = new KeyInfo();

            KeyInfoX509Data certData = new KeyInfoX509Data(cert);
            certData.AddSubjectName(cert.SubjectName.Name);
            info.AddClause(certData);
            
            return info;
        }
    }
}
