/*
 * Builds SOAP requests for a web service, signs each one with WS-Security using an X.509
 * certificate, posts it and returns the raw response text. Each public operation picks the element
 * namespace (a separate one for the test endpoint), wraps its parameters in an operation element
 * and passes it to SendRequest. SendRequest builds an envelope whose header carries the
 * certificate as a BinarySecurityToken, signs the Body through SignWsseSoapReq and
 * SignedXmlSoapWSSE, then posts the result. Separately, SignProsaSignature appends a signature
 * over the ProsaData element and its own KeyInfo with the help of SignedXmlXadesBes, and
 * VerifyXmlDoc checks the first signature found in a document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace
Cynoro.Notificaciones_TGSS
{
    /// <summary>
    /// Holds no fields; every call works only on its own arguments and the documents it builds.
    /// </summary>
    public static class TGSSService
    {
        public static string Version
        {
            get
            {
                return "3.0";
            }
        }

        public static string ConsultarListadoNotificaciones(string uriService, X509Certificate2 cert, int rol, string identificadorPoderdante, int codigoSiguienteNotificacionPropia, int codigoSiguienteNotificacionAutorizadoRED, int codigoSiguienteNotificacionApoderado)
        {
            XNamespace ns = "http://ws.wscn.infra.gi.org/";
            // The namespace switches to the test one only when uriService equals the test address
            // exactly. Any other spelling of it, such as different casing or a trailing slash,
            // keeps the production namespace.
            if (uriService == "https://ws.seg-social.gob.es/INFRWSCN_Pruebas/WSCNPruebasService")
            {
                ns = "http://ws.pruebas.wscn.infra.gi.org/";
            }                

            // Children are written in this fixed order. A null or empty identificadorPoderdante
            // still produces an empty element, so that child is always present. The urn passed
            // here becomes the SOAPAction header.
            return SendRequest(uriService, cert, "urn:consultarListadoNotificaciones",
                new XElement(ns + "consultarListadoNotificaciones",
                    new XAttribute(XNamespace.Xmlns + "wscn", ns.ToString()),
                    new XElement(ns + "rol", rol),
                    (String.IsNullOrEmpty(identificadorPoderdante)) ? new XElement(ns + "identificadorPoderdante") : new XElement(ns + "identificadorPoderdante", identificadorPoderdante),
                        new XElement(ns + "codigoSiguienteNotificacionPropia", codigoSiguienteNotificacionPropia),
                                new XElement(ns + "codigoSiguienteNotificacionAutorizadoRED", codigoSiguienteNotificacionAutorizadoRED),
                                    new XElement(ns + "codigoSiguienteNotificacionApoderado", codigoSiguienteNotificacionApoderado)
                ));

        }

        public static string SolicitarAcuseNotificacion(string uriService, X509Certificate2 cert, int rol, string identificadorPoderdante, int codigoNotificacion, bool esDeAceptacion)
        {
            XNamespace ns = "http://ws.wscn.infra.gi.org/";
            if (uriService == "https://ws.seg-social.gob.es/INFRWSCN_Pruebas/WSCNPruebasService")
            {
                ns = "http://ws.pruebas.wscn.infra.gi.org/";
            }
            // XElement writes esDeAceptacion as the text "true" or "false".
            return SendRequest(uriService, cert, "urn:solicitarAcuseNotificacion",
                new XElement(ns + "solicitarAcuseNotificacion",
                    new XAttribute(XNamespace.Xmlns + "wscn", ns.ToString()),
                    new XElement(ns + "rol", rol),
                    (String.IsNullOrEmpty(identificadorPoderdante)) ? new XElement(ns + "identificadorPoderdante") : new XElement(ns + "identificadorPoderdante", identificadorPoderdante),
                        new XElement(ns + "codigoNotificacion", codigoNotificacion),
                            new XElement(ns + "esDeAceptacion", esDeAceptacion)
                ));
        }

        public static string EnviarAcuseNotificacion(string uriService, X509Certificate2 cert, int rol, string identificadorPoderdante, int codigoNotificacion, string xmlAcuseFirmado)
        {
            XNamespace ns = "http://ws.wscn.infra.gi.org/";
            if (uriService == "https://ws.seg-social.gob.es/INFRWSCN_Pruebas/WSCNPruebasService")
            {
                ns = "http://ws.pruebas.wscn.infra.gi.org/";
            }

            // xmlAcuseFirmado is added as text content, so XElement escapes its markup (for
            // example, < becomes &lt;) instead of inserting it as child elements.
            return SendRequest(uriService, cert, "urn:enviarAcuseNotificacion",
                new XElement(ns + "enviarAcuseNotificacion",
                    new XAttribute(XNamespace.Xmlns + "wscn", ns.ToString()),
                    new XElement(ns + "rol", rol),
                    (String.IsNullOrEmpty(identificadorPoderdante)) ? new XElement(ns + "identificadorPoderdante") : new XElement(ns + "identificadorPoderdante", identificadorPoderdante),
                        new XElement(ns + "codigoNotificacion", codigoNotificacion),
                            new XElement(ns + "xmlAcuseFirmado", xmlAcuseFirmado)
                ));
        }

        public static string VerNotificacionAceptada(string uriService, X509Certificate2 cert, int rol, string identificadorPoderdante, int codigoNotificacion)
        {
            XNamespace ns = "http://ws.wscn.infra.gi.org/";
            if (uriService == "https://ws.seg-social.gob.es/INFRWSCN_Pruebas/WSCNPruebasService")
            {
                ns = "http://ws.pruebas.wscn.infra.gi.org/";
            }

            return SendRequest(uriService, cert, "urn:verNotificacionAceptada",
                new XElement(ns + "verNotificacionAceptada",
                new XAttribute(XNamespace.Xmlns + "wscn", ns.ToString()),
                    new XElement(ns + "rol", rol),
                        (String.IsNullOrEmpty(identificadorPoderdante)) ? new XElement(ns + "identificadorPoderdante") : new XElement(ns + "identificadorPoderdante", identificadorPoderdante),
                            new XElement(ns + "codigoNotificacion", codigoNotificacion)
                ));
        }

        public static string SolicitarPoderdantes(string uriService, X509Certificate2 cert)
        {
            XNamespace ns = "http://ws.wscn.infra.gi.org/";
            if (uriService == "https://ws.seg-social.gob.es/INFRWSCN_Pruebas/WSCNPruebasService")
            {
                ns = "http://ws.pruebas.wscn.infra.gi.org/";
            }            
            // The operation element carries only its namespace declaration and has no child
            // parameters.
            return SendRequest(uriService, cert, "urn:solicitarPoderdantes",
                new XElement(ns + "solicitarPoderdantes", new XAttribute(XNamespace.Xmlns + "wscn", ns.ToString())));
        }

        // ---------------------------------------------------------------------------
        // Sign the #ProsaData element of the XML document and append the signature
        // to its root. parameters are the XML document and X509 Cert object, no return value
        // ---------------------------------------------------------------------------
        public static void SignProsaSignature(XmlDocument xmlDoc, X509Certificate2 uidCert)
        {
            // Both arguments are checked before any signing work starts. Each exception message is
            // just the argument's name.
            if (xmlDoc == null)
                throw new ArgumentException("xmlDoc");

            if (uidCert == null)
                throw new ArgumentException("Cert");

            // SignedXmlXadesBes is needed because ref2 points at the KeyInfo, which is not yet in
            // the document; its GetIdElement returns the KeyInfo's XML for that id.
            SignedXmlXadesBes signedXml = new SignedXmlXadesBes(xmlDoc);

            // Assign the ids of the signature and its SignedInfo.
            signedXml.Signature.Id = "SID-" + Guid.NewGuid().ToString("N").ToUpper();
            // All ids come from one random GUID. For example, SID-X gives SID-X-SignedInfo,
            // SID-X-KeyInfo, SID-X-Ref1 and SID-X-Ref2, so every call gets unique ids.
            signedXml.Signature.SignedInfo.Id = signedXml.Signature.Id + "-SignedInfo";

            // Load the key
            RSA Key = (RSA)uidCert.PrivateKey;

            // The key is the certificate's private key cast to RSA, so signing requires a
            // certificate with an RSA private key.
            signedXml.SigningKey = Key;

            KeyInfo keyInfo = new KeyInfo();
            keyInfo.Id = signedXml.Signature.Id + "-KeyInfo";

            // Load the certificate into a KeyInfoX509Data object
            // and add it to the KeyInfo object.
            keyInfo.AddClause(new KeyInfoX509Data(uidCert));

            signedXml.KeyInfo = keyInfo;

            // Create a reference to be able to package everything into the message.
            Reference ref1 = new Reference();
            // xmlDoc must contain an element whose Id is ProsaData; otherwise ComputeSignature
            // cannot resolve the reference and fails.
            ref1.Uri = "#ProsaData";
            ref1.Id = signedXml.Signature.Id + "-Ref1";
            ref1.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";

            // create a second reference    
            Reference ref2 = new Reference();
            // ref2 covers the KeyInfo itself after C14N canonicalization, so the certificate
            // placed in it is protected by the signature too.
            ref2.Uri = "#" + keyInfo.Id;
            ref2.Id = signedXml.Signature.Id + "-Ref2";

            XmlDsigC14NTransform transfo = new XmlDsigC14NTransform();
            ref2.AddTransform(transfo);
            ref2.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";

            // Add the reference to the SignedXml object.
            signedXml.AddReference(ref1);
            signedXml.AddReference(ref2);

            // This must run after SigningKey, KeyInfo and both references are set, because it
            // digests each reference and then signs SignedInfo with the key.
            signedXml.ComputeSignature();

            // Get the XML representation of the signature and save
            // it to an XmlElement object.
            System.Xml.XmlElement xmlDigitalSignature = signedXml.GetXml();

            // The Signature is imported into xmlDoc and appended as the root's last child, so the
            // document is changed in place and nothing is returned.
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
        }

        // ------------------------------------------------------------------
        // Verify the signature of an XML document.
        // Return true if the signature is valid and false if the signature 
        // is invalid
        // ------------------------------------------------------------------
        public static Boolean VerifyXmlDoc(XmlDocument xmlDocument)
        {
            // CheckSignature without arguments takes the key from the signature's own KeyInfo, so
            // a document signed by SignProsaSignature is checked against its embedded certificate.
            SignedXml signedXml = new SignedXml(xmlDocument);

            // Instantiate and populate an XmlNamespaceManager
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(new NameTable());
            // The dsig prefix exists only for the XPath query; it matches Signature elements in
            // the XML-DSig namespace whatever prefix the document itself uses.
            nsmgr.AddNamespace("dsig", "http://www.w3.org/2000/09/xmldsig#");

            // Retrieve the signature node using its XPath address. 
            XmlElement nodeSignature = (XmlElement)xmlDocument.SelectSingleNode("//dsig:Signature", nsmgr);

            // A document without a signature is not valid.
            if (nodeSignature == null) return false;

            // Load the node.
            signedXml.LoadXml(nodeSignature);

            // Only the first Signature element is checked.
            return signedXml.CheckSignature();
        }
 
        // ---------------------------------------------------------------------------
        // Build a WSSE SOAP request, sign it and send it to the service.
        // Returns the response body or the error message.
        // ---------------------------------------------------------------------------
        private static String SendRequest(string uriService, X509Certificate2 cert, string soapAction, XElement param)
        {
            // Two fresh ids per request tie the signature to the token and to the Body. They are
            // written as wsu:Id attributes, which SignedXmlSoapWSSE later resolves.
            String binarySecurityTokenId = "BSTID-" + Guid.NewGuid().ToString("N").ToUpper();
            String bodyTokenId = "BID-" + Guid.NewGuid().ToString("N").ToUpper();

            XNamespace soapenvNs = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace wsseNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            XNamespace wsuNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

            // The token holds the certificate's raw bytes in Base64. The envelope is built with
            // LINQ to XML and converted to an XmlDocument, because the SignedXml-based signing
            // works on XmlDocument.
            XmlDocument soapReq = new XDocument(
                new XElement(soapenvNs + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soapenv", soapenvNs.ToString()),
                    new XElement(soapenvNs + "Header",
                        new XElement(wsseNs + "Security",
                            new XAttribute(XNamespace.Xmlns + "wsse", wsseNs.ToString()),
                                new XAttribute(XNamespace.Xmlns + "wsu", wsuNs.ToString()),
                                new XElement(wsseNs + "BinarySecurityToken",
                                    new XAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soapmessage-security-1.0#Base64Binary"),
                                    new XAttribute("ValueType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3"),
                                    new XAttribute(wsuNs + "Id", binarySecurityTokenId),
                                    Convert.ToBase64String(cert.GetRawCertData()))
                                )),
                        new XElement(soapenvNs + "Body",
                            new XAttribute(XNamespace.Xmlns + "wsu", wsuNs.ToString()),
                            new XAttribute(wsuNs + "Id", bodyTokenId),
                            param)
                        )).ToXmlDocument();

            // Signing must happen before serialization. It adds the Signature to the Security
            // header, and the OuterXml sent below includes it.
            SignWsseSoapReq(soapReq, cert, binarySecurityTokenId, bodyTokenId);

            //Llamada al WS
            try
            {
                // A new client is created for each call and disposed once the response has been
                // read.
                using (HttpClient client = new HttpClient(new HttpClientHandler()))
                {
                    HttpRequestMessage request = new HttpRequestMessage
                    {
                        RequestUri = new Uri(uriService),
                        Method = HttpMethod.Post
                    };

                    request.Content = new StringContent(soapReq.OuterXml, Encoding.UTF8, "text/xml");
                    // Default headers are cleared and Content-Type is replaced so it reads exactly
                    // text/xml; charset=utf-8. The SOAPAction header carries the operation's urn.
                    request.Headers.Clear();
                    request.Content.Headers.Remove("Content-Type");
                    request.Content.Headers.Add("Content-Type", "text/xml; charset=utf-8");
                    request.Headers.Add("SOAPAction", soapAction);

                    //send the POST request to the service
                    HttpResponseMessage response = client.SendAsync(request).GetAwaiter().GetResult();

                    // The body is read regardless of HTTP status, so SOAP faults and error pages
                    // are returned as text, just like a success.
                    using (Stream s = response.Content.ReadAsStreamAsync().Result)
                    using (StreamReader reader = new StreamReader(s))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (System.Net.Http.HttpRequestException e)
            {
                // Only HttpRequestException is caught, and its message is returned in place of a
                // response body, so callers receive a string in both cases. Other exceptions
                // propagate.
                return e.Message;
            }
        }

        private static void SignWsseSoapReq(XmlDocument SoapReq, X509Certificate2 uidCert, String securityRefId, String bodyRefId)
        {
            // A certificate without a private key yields a null Key, which is rejected below with
            // an ArgumentException.
            RSA Key = (RSA)uidCert.PrivateKey;

            if (SoapReq == null)
                throw new ArgumentException("xmlDoc");

            if (Key == null)
                throw new ArgumentException("Key");

            // Create a signed XML object.
            SignedXmlSoapWSSE WSSESignedXml = new SignedXmlSoapWSSE(SoapReq);

            // Add the key to the SignedXml document 
            WSSESignedXml.SigningKey = Key;


            // Assign the id of the signature.
            WSSESignedXml.Signature.Id = "SID-" + Guid.NewGuid().ToString("N").ToUpper();
            // SignedInfo uses exclusive canonicalization with comments. The Body reference below
            // uses exclusive C14N with an empty inclusive-prefix list, so only the namespaces
            // actually used inside the Body are digested.
            WSSESignedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#WithComments";

            // Create a reference to the body of the message.
            Reference refBody = new Reference();
            // The reference points at the Body's wsu:Id. The base resolver does not look at wsu:Id
            // attributes, so SignedXmlSoapWSSE.GetIdElement finds the Body by XPath.
            refBody.Uri = "#" + bodyRefId;
            refBody.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";


            XmlDsigExcC14NTransform excTransform = new XmlDsigExcC14NTransform();
            excTransform.InclusiveNamespacesPrefixList = "";

            refBody.AddTransform(excTransform);

            WSSESignedXml.AddReference(refBody);

            KeyInfo keyInfo = new KeyInfo();
            keyInfo.Id = "KIID-" + Guid.NewGuid().ToString("N").ToUpper();

            // The SecurityTokenReference is built in a separate scratch document and wrapped as a
            // KeyInfoNode. It points by URI at the BinarySecurityToken instead of embedding the
            // certificate a second time.
            XmlDocument doc = new XmlDocument();
            XmlElement stre = doc.CreateElement("wsse",
                "SecurityTokenReference",
                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            XmlAttribute att = doc.CreateAttribute("wsu:Id",
                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");

            // The reference element gets its own random STRID- id, separate from the KeyInfo id.
            att.Value = "STRID-" + Guid.NewGuid().ToString("N").ToUpper();
            stre.Attributes.Append(att);


            XmlElement reference = doc.CreateElement("wsse",
                "Reference",
                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            reference.SetAttribute("URI", "#" + securityRefId);
            reference.SetAttribute("ValueType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3");

            stre.AppendChild(reference);

            KeyInfoNode node = new KeyInfoNode(stre);
            keyInfo.AddClause(node);

            WSSESignedXml.KeyInfo = keyInfo;

            // ComputeSignature resolves the Body reference through the overridden GetIdElement,
            // then signs SignedInfo with the RSA key.
            WSSESignedXml.ComputeSignature();

            XmlElement xmlDigitalSignature = WSSESignedXml.GetXml();

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(new NameTable());
            nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            // Append the element to the XML document.

            XmlElement securityNode = (XmlElement)SoapReq.SelectSingleNode("//soapenv:Header/wsse:Security", nsmgr);
            // The Security header is found by XPath and has to exist; SendRequest always creates
            // it. The signature is appended after the BinarySecurityToken.
            securityNode.AppendChild(SoapReq.ImportNode(xmlDigitalSignature, true));

        }
    }

    // ---------------------------------------------------------------------------------
    // Class hierarchy to resolve xadesbes references, including the KeyInfo element. 
    // ---------------------------------------------------------------------------------
    internal class SignedXmlXadesBes : SignedXml
    {
        public SignedXmlXadesBes(XmlDocument xml)
            : base(xml)
        {
        }

        /// <summary>
        /// This falls back to the in-memory KeyInfo only when the base lookup finds nothing and id
        /// equals KeyInfo.Id, so ref2 resolves before the KeyInfo is in the document. Any other
        /// unknown id still returns null.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            XmlElement elem = base.GetIdElement(doc, id);

            if (elem == null)
            {
                if (id.Equals(KeyInfo.Id))
                {
                    elem = KeyInfo.GetXml();
                }
            }

            return elem;
        }
    }

    // ---------------------------------------------------------------------------------
    // Class hierarchy to resolve WSSE soap references. 
    // ---------------------------------------------------------------------------------
    public class SignedXmlSoapWSSE : SignedXml
    {
        /// <summary>
        /// Namespace declarations copied from the Envelope and the Security header. They are set on
        /// the KeyInfo element when that element is resolved by id.
        /// </summary>
        List<XmlAttribute> nsList = new List<XmlAttribute>();
        /// <summary>
        /// The document must have a soap:Header/wsse:Security element, because the lookup result is
        /// cast and iterated without a null check.
        /// </summary>
        public SignedXmlSoapWSSE(XmlDocument xml) : base(xml)
        {
            foreach (XmlAttribute x in xml.DocumentElement.Attributes)
            {
                // Contains("xmlns:") keeps only prefixed declarations, such as xmlns:soapenv or
                // xmlns:wsse, and skips a default xmlns.
                if (x.Name.Contains("xmlns:"))
                {
                    nsList.Add(x);
                }
            }

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(new NameTable());

            nsmgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            foreach (XmlAttribute x in ((XmlElement)xml.SelectSingleNode("//soap:Header/wsse:Security", nsmgr)).Attributes)
            {
                if (x.Name.Contains("xmlns:"))
                {
                    nsList.Add(x);
                }
            }
        }
        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            XmlElement elem = base.GetIdElement(doc, id);

            // When the base lookup finds the KeyInfo element, the saved declarations are added to
            // it before it is digested.
            if (id.Equals(KeyInfo.Id) & elem != null)
            {
                AddNamespaces(elem);
            }

            // Ids the base lookup misses are searched as wsu:Id attributes anywhere in doc. With a
            // SendRequest document, this is how the BID- id finds the Body.
            if (elem == null)
            {
                XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
                nsm.AddNamespace("wsu", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
                elem = doc.SelectSingleNode("//*[@wsu:Id=\"" + id + "\"]", nsm) as XmlElement;
            }
            return elem;
        }

        private void AddNamespaces(XmlElement element)
        {
            foreach (XmlAttribute x in nsList)
            {
                // SetAttribute overwrites an attribute that has the same name, so repeated lookups
                // do not duplicate declarations.
                element.SetAttribute(x.Name, x.Value);
            }
        }
    }
}
