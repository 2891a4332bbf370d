using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Linq;
using Cynoro.Nav.Facturae.MITyC;

namespace Cynoro.Nav.Facturae
{
    class Program
    {
        static void Main(string[] args)
        {

            // Returns null if the dialog is closed without a selection, and the Thumbprint call
            // below then throws.
            X509Certificate2 cert = FirmarFacturae.SelectCertificate();
            /// se lanza cuadro de diálogo para seleccionar un certificado.
            X509Certificate2 certificado = FirmarFacturae.FindCertificateByThumbprint("My", "CurrentUser", cert.Thumbprint);
            //// firma el fichero
            FirmarFacturae.Firmar("C:\\temp\\frae.xml", certificado, "C:\\temp\\fraefirm.xml");

            /// Ejemplo sacado de la documentación oficial:
            /// https://msdn.microsoft.com/es-es/library/windows/desktop/ms760139(v=vs.85).aspx
            /// https://msdn.microsoft.com/es-es/library/windows/desktop/ms789474(v=vs.85).aspx
            /// ajustado a los cambios entre la 2.0 y 3.1.
            /// este comprueba la firma del fichero.
            ///
            if (VerifyXmlFile("C:\\temp\\fraefirm.xml", certificado))
            {
                Console.WriteLine("Verified");
            }
            else
            {
                Console.WriteLine("Not verified");
            }

            Console.ReadKey();
        }

        /// <summary>
        /// Comprueba la firma incluida en un fichero XML con la clave del certificado indicado.
        /// </summary>
        public static bool VerifyXmlFile(string fileName, X509Certificate2 cert)
        {
            // Create a new XML document.
            XmlDocument xmlDocument = new XmlDocument()
            {
                PreserveWhitespace = true,
                XmlResolver = null
            };

            // Load the passed XML file using it’s name.
            xmlDocument.Load(fileName);

            // Create a new SignedXml object and pass it
            // the XML document class.
            SignedXml signedXml = new SignedXml(xmlDocument);

            // Create a new XML namespace manager for the document.
            // Necessary for searches.
            XmlNamespaceManager manager =
                new XmlNamespaceManager(new NameTable());
            // The XPath prefix is bound here, so it does not depend on the prefix the file uses.
            manager.AddNamespace("dsig", "http://www.w3.org/2000/09/xmldsig#");

            // Get the Signature node (SignedXml will be able to load
            // the signature from just the Signature node).
            XmlElement xmlSignature =
                (XmlElement)xmlDocument.SelectSingleNode(
                "//dsig:Signature", manager);

            // A file without a signature is not verified.
            if (xmlSignature == null) return false;

            // Load the signature node.
            signedXml.LoadXml(xmlSignature);

            // Check the signature with the certificate's key, not with a key the file carries, and return the result.
            return signedXml.CheckSignature(cert, true);
        }
    }
}
