using System;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using Cynoro.Nav.Facturae.MITyC;
using System.Numerics;
using System.Globalization;


namespace Cynoro.Nav.Facturae
{
    /// <summary>
    /// Clase que implementa métodos estáticos para firmar y comprobar las firmas de ficheros de la factura electrónica (Facturae)
    /// </summary>
    public static class FirmarFacturae
    {
        /// <summary>
        /// Firma un fichero XML Facturae en un documento XmlDocument utilizando el certificado informado.
        /// Si no se produce ningún error en el proceso, en el documento XmlDocument recibido se incluye el nodo "Signature" con la firma realizada.
        /// </summary>
        /// <param name="xmlDoc">Documento que se quiere firmar. No puede ser nulo.</param>
        /// <param name="cert">Certificado se va a utilizar para firmar el documento. No puede ser nulo y debe tener una clave privada asociada.</param>
        /// <exception cref="Exception">Si el documento o el certificado recibidos son nulos o el certificado no dispone de una clave privada que permita acceder a la clave de firma.</exception>
        /// <remarks>https://msdn.microsoft.com/es-es/library/system.security.cryptography.x509certificates.x509certificate2.privatekey(v=vs.110)</remarks>
        public static void Firmar(XmlDocument xmlDoc, X509Certificate2 cert)
        {
            if (xmlDoc == null)
            {
                throw new Exception("No se ha indicado el documento a firmar.");
            }

            if (cert == null)
            {
                throw new Exception("No se ha indicado el certificado con el que firmar.");
            }

            //Se prepara el tipo SignedXml para el proceso de firma
            FacturaeSignedXml signedXml = new FacturaeSignedXml(xmlDoc);

            //El Id de "Signature" no se establece por defecto
            signedXml.Signature.Id = "Signature";

            //El Id de "SignedInfo" no se establece por defecto
            signedXml.Signature.SignedInfo.Id = "SignedInfo";

            //El Id de la referencia a los datos firmados
            string dataObjectFormatId = "Reference-Id";

            //Se recupera la clave privada
            RSA rsaKey = (RSA)cert.PrivateKey;

            signedXml.SigningKey = rsaKey;

            //** Preparación de la parte de las propiedades *//
            
            //El objeto QualifyingPropertiesType establece el destino de la firma,
            //que será el propio objeto de firma
            QualifyingPropertiesType qualifyingProperties = new QualifyingPropertiesType();
            // Points to Signature.Id, so the Id must be set before this line.
            qualifyingProperties.Target = "#" + signedXml.Signature.Id;

            //Las SignedProperties se establecen
            qualifyingProperties.SignedProperties = new SignedPropertiesType();

            //Id para la referencia a SignedProperties
            qualifyingProperties.SignedProperties.Id = "SignedProperties";

            //Las SignedSignatureProperties se establecen
            qualifyingProperties.SignedProperties.SignedSignatureProperties = new SignedSignaturePropertiesType();

            //La fecha de firma es el momento actual
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningTime = DateTime.Now;

            //El certificado de firma se establece indicando que es conforme con ES-T
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate = new CertIDType[] { new CertIDType() };

            //Se añade la huella digital del certificado, utilizando el algoritmo SHA-1
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate[0].CertDigest = new DigestAlgAndValueType();
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate[0].CertDigest.DigestMethod = new DigestMethodType();
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate[0].CertDigest.DigestMethod.Algorithm = SignedXml.XmlDsigSHA1Url;
            // The certificate digest is the SHA-1 hash of the certificate, so the SHA-1 URI must
            // match it.
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate[0].CertDigest.DigestValue = cert.GetCertHash();

            //Se añaden los datos del emisor del certificado y el número de serie del mismo 
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate[0].IssuerSerial = new X509IssuerSerialType();
            // The issuer name is rebuilt in reverse order by CertificateIssuerName.
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate[0].IssuerSerial.X509IssuerName = CertificateIssuerName.Get(cert);
            // SerialNumber is hex but the element needs a decimal value. For example "1F" becomes
            // "31". A hex value whose top bit is set would be read as negative.
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate[0].IssuerSerial.X509SerialNumber = BigInteger.Parse(cert.SerialNumber, NumberStyles.HexNumber).ToString();

            //La Política de Firma se establece según el formato "FacturaE"
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SignaturePolicyIdentifier = new SignaturePolicyIdentifierType();

            //Se aplican los valores correspondientes a "FacturaE"
            SignaturePolicyIdType signaturePolicyIdType = new SignaturePolicyIdType();
            signaturePolicyIdType.SigPolicyId = new ObjectIdentifierType();
            signaturePolicyIdType.SigPolicyId.Identifier = new IdentifierType();  

            // ** esta es la propiedad nueva respecto a la versión 2.0 de la firma ** //
            signaturePolicyIdType.SigPolicyId.Identifier.Value = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf";

            signaturePolicyIdType.SigPolicyId.Description = "Política de Firma FacturaE v3.1";

            signaturePolicyIdType.SigPolicyHash = new DigestAlgAndValueType();
            signaturePolicyIdType.SigPolicyHash.DigestMethod = new DigestMethodType();

            // ** esta es la propiedad nueva respecto a la versión 2.0 de la firma ** //
            signaturePolicyIdType.SigPolicyHash.DigestMethod.Algorithm = SignedXml.XmlDsigSHA1Url;

            // ** esta es la propiedad nueva respecto a la versión 2.0 de la firma ** //
            signaturePolicyIdType.SigPolicyHash.DigestValue = Convert.FromBase64String("Ohixl6upD6av8N7pEvDABhEL6hM=");

            qualifyingProperties.SignedProperties.SignedSignatureProperties.SignaturePolicyIdentifier.Item = signaturePolicyIdType;

            //Se añade el rol del firmante
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SignerRole = new SignerRoleType();
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SignerRole.ClaimedRoles = new AnyType[] { new AnyType() };
            // The role text node is created from xmlDoc so it belongs to the signed document.
            qualifyingProperties.SignedProperties.SignedSignatureProperties.SignerRole.ClaimedRoles[0].Any = new XmlNode[] { xmlDoc.CreateTextNode("emisor") };

            //Metadatos de los datos firmados
            qualifyingProperties.SignedProperties.SignedDataObjectProperties = new SignedDataObjectPropertiesType();
            qualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormat = new DataObjectFormatType[] { new DataObjectFormatType() };
            // Must match documentReference.Id below, which uses the same dataObjectFormatId.
            qualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormat[0].ObjectReference = "#" + dataObjectFormatId;
            qualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormat[0].Description = "Factura electrónica";
            qualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormat[0].MimeType = "text/xml";

            //Por último se añaden las propiedades a la firma
            DataObject dataObject = new DataObject();
            // The properties go into a ds:Object inside the signature. The same Id is then
            // digested through FacturaeSignedXml.GetIdElement.
            dataObject.Data = qualifyingProperties.GetXml().ChildNodes;
            signedXml.AddObject(dataObject);

            //** Preparación de la referencia a SignedProperties **//
            signedXml.QualifyingProperties = qualifyingProperties;

            //También aquí se establece el tipo de Reference adecuado para que se incluya el Id
            Reference propertiesReference = new Reference();
            // The "#" plus the Id is resolved by the overridden GetIdElement, not by a search of
            // the document.
            propertiesReference.Uri = "#" + qualifyingProperties.SignedProperties.Id;

            //También aquí se establece el tipo de Reference adecuado para que se incluya el Type
            propertiesReference.Type = "http://uri.etsi.org/01903#SignedProperties";

            //Se insertan datos del certificado en el propio KeyInfo, en lugar de identificarlo
            KeyInfo keyInfo = new KeyInfo();

            //El Id del KeyInfo debe tener un determinado formato para poder referenciado desde la firma
            keyInfo.Id = "KeyInfo";

            //Se añaden los datos del certificado 
            keyInfo.AddClause(new KeyInfoX509Data(cert));

            //y la clave pública del certificado (necesaria para validar la firma correctamente)
            keyInfo.AddClause(new RSAKeyValue(rsaKey));
            signedXml.KeyInfo = keyInfo;

            //** Preparación de la referencia a KeyInfo **//

            //No hay ningún objeto Reference con la propiedad Type disponible
            //para el KeyInfo (sí sucede con Signature y con SignedProperties)
            //De todas formas en lugar de Reference, se podría utilizar KeyInfoClause
            Reference keyInfoReference = new Reference();
            // Resolved through GetKeyInfoElement, which rebuilds KeyInfo with the root namespaces.
            keyInfoReference.Uri = "#" + keyInfo.Id;

            //** Preparación de la referencia al Documento **//

            Reference documentReference = new Reference();
            // An empty URI refers to the whole document that contains the signature.
            documentReference.Uri = "";

            //El Id se añade a la referencia al documento
            documentReference.Id = dataObjectFormatId;

            //La transformación aplicada es de tipo "Envelope"
            XmlDsigEnvelopedSignatureTransform envelopeTransform = new XmlDsigEnvelopedSignatureTransform();
            documentReference.AddTransform(envelopeTransform);

            //Se añaden las referencias a los datos que se van a firmar
            signedXml.AddReference(documentReference);
            signedXml.AddReference(keyInfoReference);
            signedXml.AddReference(propertiesReference);

            //Por último se calcula la firma
            signedXml.ComputeSignature();

            //La firma debe ser incluida en el propio documento
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(signedXml.GetXml(), true));
        }

        /// <summary>
        /// Firma un fichero XML Facturae parámetro utilizando el certificado recibido y almacena el resultado en un archivo informado como parámetro.
        /// </summary>
        /// <param name="xmlDoc">Documento que se quiere firmar. No puede ser nulo.</param>
        /// <param name="cert">Certificado se va a utilizar para firmar el documento. No puede ser nulo y debe tener una clave privada asociada.</param>
        /// <param name="signedFileName">Nombre del fichero resultado de la firma (incluida la ruta).</param>
        /// <exception cref="Exception">Si el fichero, el certificado o el nombre de fichero destino no se han recibido, si el certificado recibido no tiene una clave privada asociada.</exception>
        public static void Firmar(XmlDocument xmlDoc, X509Certificate2 cert, string signedFileName)
        {
            Firmar(xmlDoc, cert);
            // Saves the signed document even if signedFileName is null, in which case Save throws.
            xmlDoc.Save(signedFileName);
        }

        /// <summary>
        /// Firma un fichero XML Facturae recibido como parámetro utilizando el certificado informado y almacena el resultado en un archivo informado como parámetro.
        /// Además de por los valores por omisión de la impelentación de XmlDocument para .NET, este método antes de la firma establece PreserveWhitespace a true.
        /// </summary>
        /// <param name="fileName">Nombre (ruta completa) del fichero que se quiere firmar. No puede ser nulo.</param>
        /// <param name="cert">Certificado se va a utilizar para firmar el documento. No puede ser nulo y debe tener una clave privada asociada.</param>
        /// <param name="signedFileName">Nombre del fichero resultado de la firma (incluida la ruta).</param>
        /// <exception cref="Exception">Si el fichero, el certificado o el nombre de fichero destino no se han recibido, si el certificado recibido no tiene una clave privada asociada.</exception>
        public static void Firmar(string fileName, X509Certificate2 cert, string signedFileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Whitespace must be preserved, or whitespace outside the signature would change and
            // the document digest would no longer match.
            xmlDoc.PreserveWhitespace = true;
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(fileName);
            Firmar(xmlDoc, cert, signedFileName);
        }

        /// <summary>
        /// Firma un fichero XML Facturae recibido como parámetro utilizando el certificado seleccionado por el usuario y almacena el resultado en un archivo informado como parámetro.
        /// Además de por los valores por omisión de la impelentación de XmlDocument para .NET, este método antes de la firma establece PreserveWhitespace a true.
        /// </summary>
        /// <param name="fileName">Nombre (ruta completa) del fichero que se quiere firmar. No puede ser nulo.</param>
        /// <param name="signedFileName">Nombre del fichero resultado de la firma.</param>
        /// <exception cref="Exception">Si no se recibe ninguno de los datos, el certificado seleccionado no dispone de una clave privada que permita acceder a la clave de firma.</exception>
        public static void Firmar(string fileName, string signedFileName)
        {
            X509Certificate2 cert = SelectCertificate();
            Firmar(fileName, cert, signedFileName);
        }
                 
        /// Selecciona un certificado para la firma o el cifrado con privada 
        public static X509Certificate2 SelectCertificate(StoreName storeName, StoreLocation storeLocation)
        {
            X509Certificate2 certificado = null;
            try
            {
                //Se utiliza el almacén estándar de certificados de Windows
                X509Store store = new X509Store(storeName, storeLocation);
                // OpenExistingOnly throws if the store does not exist, instead of creating it.
                store.Open(OpenFlags.OpenExistingOnly);

                //Se buscan los certificados válidos en el momento actual
                X509Certificate2Collection fcollection = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);

                //Se muestra el diálogo para que el usuario seleccione uno de ellos
                X509Certificate2Collection scollection = X509Certificate2UI.SelectFromCollection(
                    fcollection,
                    "Certificados",
                    "Selecione un certificado",
                    X509SelectionFlag.SingleSelection);
                if (scollection != null && scollection.Count == 1)
                {
                    certificado = scollection[0];
                    if (!certificado.HasPrivateKey)
                    {
                        throw new Exception("Este certificado no tiene una clave privada asociada.");
                    }
                }
                // Not reached when an exception is thrown, so the store then stays open.
                store.Close();
            }
            catch (Exception)
            {
                throw new Exception("No se puede obtener la clave privada.");
            }
            return certificado;
        }


        /// Selecciona un certificado para la firma o el cifrado con privada 
        public static X509Certificate2 SelectCertificate()
        {
            return SelectCertificate(StoreName.My, StoreLocation.CurrentUser);
        }

        /// <summary>
        /// Selecciona un certificado para la firma o el cifrado con privada 
        /// </summary>
        public static X509Certificate2 SelectCertificate(string storeName, string storeLocation)
        {
            // Enum.Parse takes enum names such as "My" or "CurrentUser" and throws on other text.
            return SelectCertificate(
                (StoreName)Enum.Parse(typeof(StoreName), storeName),
                (StoreLocation)Enum.Parse(typeof(StoreLocation), storeLocation));

        }

        /// <summary>
        /// Busca un certificado según el criterio indicado
        /// </summary>
        public static X509Certificate2 FindCertificate(StoreName storeName, StoreLocation storeLocation, X509FindType findType, object findValue)
        {
            X509Certificate2 certificado = null;
            try
            {
                //Se utiliza el almacén estándar de certificados de Windows
                X509Store store = new X509Store(storeName, storeLocation);
                store.Open(OpenFlags.OpenExistingOnly);

                //Se buscan los certificados válidos en el momento actual
                X509Certificate2Collection fcollection = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                // The last argument is false, so the second search does not check chain validity
                // either.
                X509Certificate2Collection scollection = fcollection.Find(findType, findValue, false);
                if (scollection != null && scollection.Count == 1)
                {
                    certificado = scollection[0];
                    if (!certificado.HasPrivateKey)
                    {
                        throw new Exception("Este certificado no tiene una clave privada asociada.");
                    }
                }
                store.Close();
            }
            catch (Exception)
            {
                throw new Exception("No se puede obtener la clave privada.");
            }
            return certificado;

        }

        /// <summary>
        /// Busca un certificado a partir de su huella digital
        /// </summary>
        public static X509Certificate2 FindCertificateByThumbprint(string thumbprint)
        {
            return FindCertificate(StoreName.My, StoreLocation.CurrentUser, X509FindType.FindByThumbprint, thumbprint);
        }

        /// <summary>
        /// Busca un certificado a partir de su huella digital
        /// </summary>
        public static X509Certificate2 FindCertificateByThumbprint(StoreName storeName, StoreLocation storeLocation, string thumbprint)
        {
            return FindCertificate(storeName, storeLocation, X509FindType.FindByThumbprint, thumbprint);
        }

        /// <summary>
        /// Busca un certificado a partir de su huella digital
        /// </summary>
        public static X509Certificate2 FindCertificateByThumbprint(string storeName, string storeLocation, string thumbprint)
        {
            return FindCertificate(
                (StoreName)Enum.Parse(typeof(StoreName), storeName),
                (StoreLocation)Enum.Parse(typeof(StoreLocation), storeLocation),
                X509FindType.FindByThumbprint,
                thumbprint);
        }

    }
}
