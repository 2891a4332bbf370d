using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using Entities = DRANEBEX.Entities;

namespace DRANEBEX.Client
{
    /// <summary>
    /// Permite generar SAML de autenticación.
    /// </summary>
    public class SamlDoc
    {
        /// <summary>
        /// Supplies the login-type strings passed to CreateSaml; one instance serves every login
        /// method.
        /// </summary>
        private Entities.SamlLoginType samlLoginType = new Entities.SamlLoginType();

        /// <summary>
        /// Login de nodo ws, entorno distribuido.
        /// </summary>
        /// <param name="guid">GUID del documento</param>
        /// <param name="Certificado">Certificado usado en el login</param>
        /// <returns>SAML de autenticación del NODO</returns>
        public string ReceiverNodeLogin(string guid, Entities.SamlSessionConfiguration samlSessionConfiguration, X509Certificate2 Certificado)
        {
            return SignSaml(CreateSaml(guid, null, 0, samlLoginType.NODE, null, samlSessionConfiguration), Certificado);
        }

        /// <summary>
        /// login de firmante*/
        /// </summary>
        /// <param name="guid">GUID del documento</param>
        /// <param name="uuid">UUID del firmante</param>
        /// <param name="Certificado">Certificado usado en el login</param>
        /// <returns>SAML de autenticación para receptor en instalación normal</returns>
        public string ReceiverSignatureLogin(string guid, string uuid, Entities.SamlSessionConfiguration samlSessionConfiguration, X509Certificate2 Certificado)
        {
            return SignSaml(CreateSaml(guid, uuid, 0, samlLoginType.USER, null, samlSessionConfiguration), Certificado);
        }

        /// <summary>
        /// login de firmante*/
        /// </summary>
        /// <param name="guid">GUID del documento</param>
        /// <param name="uuid">UUID del firmante</param>
        /// <param name="binaryContentRuleId">Valor con el código del formato del binario a mostrar</param>
        /// <param name="Certificado">Certificado usado en el login</param>
        /// <returns>SAML de autenticación para receptor en instalación normal</returns>
        public string ReceiverSignatureLogin(string guid, string uuid, int binaryContentRuleId, Entities.SamlSessionConfiguration samlSessionConfiguration, X509Certificate2 Certificado)
        {
            return SignSaml(CreateSaml(guid, uuid, binaryContentRuleId, samlLoginType.USER, null, samlSessionConfiguration), Certificado);
        }

        /// <summary>
        /// login directo a la bandeja de entrada.
        /// </summary>
        /// <param name="uuid">Uuid del firmante.</param>
        /// <param name="Certificado">Certificado usado en el login.</param>
        /// <returns>SAML de autenticación para receptor en instalación normal</returns>
        public string ReceiverInboxLogin(string uuid, Entities.SamlSessionConfiguration samlSessionConfiguration, X509Certificate2 Certificado)
        {
            return SignSaml(CreateSaml(null, uuid, 0, samlLoginType.INBOX_RECEIVER, null, samlSessionConfiguration), Certificado);
        }

        /// <summary>
        /// login directo de agente a la bandeja de entrada.
        /// </summary>
        /// <param name="acls">ACLs de los actores que quiere acceder a la bandeja</param>
        /// <param name="Certificado">Certificado usado en el login.</param>
        /// <returns>SAML de autenticación para receptor en instalación normal</returns>
        public string AgentInboxLogin(List<string> acls, Entities.SamlSessionConfiguration samlSessionConfiguration, X509Certificate2 Certificado)
        {
            return SignSaml(CreateSaml(null, null, 0, samlLoginType.INBOX_AGENT, acls, samlSessionConfiguration), Certificado);
        }

        /// <summary>
        /// login directo de autorizador a la bandeja de entrada.
        /// </summary>
        /// <param name="acls">ACLs de los actores que quiere acceder a la bandeja</param>
        /// <param name="Certificado">Certificado usado en el login.</param>
        /// <returns>SAML de autenticación para receptor en instalación normal</returns>
        public string AuthorizeInboxLogin(List<string> acls, Entities.SamlSessionConfiguration samlSessionConfiguration, X509Certificate2 Certificado)
        {
            return SignSaml(CreateSaml(null, null, 0, samlLoginType.INBOX_AUTHORIZER, acls, samlSessionConfiguration), Certificado);
        }


        /// <summary>
        /// Login de visionador
        /// </summary>
        /// <param name="guid">GUID del documento</param>
        /// <param name="Certificado">Certificado usado en el login</param>
        /// <returns>SAML de autenticación para el viewer</returns>
        public string DocumentViewerLogin(string guid, int binaryContentRuleId, Entities.SamlSessionConfiguration samlSessionConfiguration, X509Certificate2 Certificado)
        {

            return SignSaml(CreateSaml(guid, null, binaryContentRuleId, samlLoginType.DOC_VIEWER, null, samlSessionConfiguration), Certificado);

        }
        #region METODO COMUN


        /// <summary>
        /// Every public login method ends here. The XML built by CreateSaml is handed unchanged to
        /// XMLSign, which returns the signed assertion as a string.
        /// </summary>
        private string SignSaml(XmlDocument samlXml, X509Certificate2 Certificado)
        {
            Util.XMLSign objSigner = new Util.XMLSign();
            return objSigner.SignSaml(samlXml, Certificado);

        }
        /// <summary>
        /// Crear SAML de acceso a quaritiaDoc.
        /// </summary>
        /// <param name="guid">Identificador unico documento</param>      
        /// <returns>SAML creado</returns>
        private XmlDocument CreateSaml(string guid, string uuid, int binaryContentRuleId, string loginType, List<string> acls, Entities.SamlSessionConfiguration samlSessionConfiguration)
        {
            String samlString;
            // The resource name must match the embedded file exactly. If the name does not
            // resolve, the stream is null and the StreamReader constructor throws.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("DRANEBEX.Client.saml.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                samlString = reader.ReadToEnd();
            }

            // Local time with its UTC offset (%K), to the millisecond. For example,
            // 10:00:00.000+01:00 gives a NotOnOrAfter of 10:30:00.000+01:00.
            String dateInstant = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff%K");
            // DateTime.Now is read a second time here, so the 30-minute window can start a few
            // milliseconds after the IssueInstant.
            DateTime oldDate = DateTime.Now;
            var nonAfter = oldDate.AddMinutes(30);
            string nonAfterValue = nonAfter.ToString("yyyy-MM-ddTHH:mm:ss.fff%K");

            XmlDocument xDocSaml = new XmlDocument { PreserveWhitespace = false };
            // Both audience and issuer are filled from the same Issuer setting.
            samlString = samlString.Replace("audience1", samlSessionConfiguration.Issuer);
            // A null uuid (node, agent, authorizer and viewer logins) makes Replace remove the
            // placeholder, leaving the element empty.
            samlString = samlString.Replace("uuid1", uuid);
            samlString = samlString.Replace("dateInstant1", dateInstant);
            // The template's placeholder is spelled "nonAfther1"; this search string must match it
            // exactly.
            samlString = samlString.Replace("nonAfther1", nonAfterValue);
            samlString = samlString.Replace("issuer1", samlSessionConfiguration.Issuer);
            // Omitted when there is no document, as in inbox logins.
            if (!string.IsNullOrEmpty(guid))
            {
                samlString = AddAtribute("document_guid", guid, samlString);
            }

            // Each setting is sent as integer text through Convert.ToInt32; a true flag, for
            // example, becomes "1". These attributes are always present, unlike the optional
            // string ones below.
            samlString = AddAtribute("browser_frames", Convert.ToInt32(samlSessionConfiguration.BrowserFrames).ToString(), samlString);

            samlString = AddAtribute("doc_in_frame", Convert.ToInt32(samlSessionConfiguration.DocInFrame).ToString(), samlString);
            samlString = AddAtribute("doc_end_show", Convert.ToInt32(samlSessionConfiguration.DocEndShow).ToString(), samlString);
            samlString = AddAtribute("node_info_show", Convert.ToInt32(samlSessionConfiguration.NodeInfoShow).ToString(), samlString);
            samlString = AddAtribute("auto_redirect", Convert.ToInt32(samlSessionConfiguration.AutoRedirect).ToString(), samlString);
            samlString = AddAtribute("redirect_delay", Convert.ToInt32(samlSessionConfiguration.RedirectDelay).ToString(), samlString);
            samlString = AddAtribute("inboxPageSize", Convert.ToInt32(samlSessionConfiguration.InboxPageSize).ToString(), samlString);
            samlString = AddAtribute("inboxShowPageSize", Convert.ToInt32(samlSessionConfiguration.InboxShowPageSize).ToString(), samlString);
            samlString = AddAtribute("showInboxLink", Convert.ToInt32(samlSessionConfiguration.ShowInboxLink).ToString(), samlString);
            samlString = AddAtribute("zoomPDFViewer", Convert.ToInt32(samlSessionConfiguration.ZoomPDFViewer).ToString(), samlString);
            if (!string.IsNullOrEmpty(loginType))
            {
                samlString = AddAtribute("login_type", loginType, samlString);
            }
            if (!string.IsNullOrEmpty(samlSessionConfiguration.DocFrameReturn))
            {
                samlString = AddAtribute("doc_frame_return", samlSessionConfiguration.DocFrameReturn, samlString);
            }
            if (!string.IsNullOrEmpty(samlSessionConfiguration.ClientUrl))
            {
                samlString = AddAtribute("clientUrl", samlSessionConfiguration.ClientUrl, samlString);
            }
            if (!string.IsNullOrEmpty(samlSessionConfiguration.UrlBack))
            {
                samlString = AddAtribute("url_back", samlSessionConfiguration.UrlBack, samlString);
            }
            if (!string.IsNullOrEmpty(samlSessionConfiguration.Locale))
            {
                samlString = AddAtribute("locale", samlSessionConfiguration.Locale, samlString);
            }
            if (!string.IsNullOrEmpty(samlSessionConfiguration.SignMethodDefault))
            {
                samlString = AddAtribute("signMethodDefault", samlSessionConfiguration.SignMethodDefault, samlString);
            }

            if (!string.IsNullOrEmpty(samlSessionConfiguration.DocFrameDownload))
            {
                samlString = AddAtribute("DocFrameDownload", samlSessionConfiguration.DocFrameDownload, samlString);
            }

            // A null list adds nothing; so does an empty one. Duplicates are emitted as repeated
            // attributes.
            if (acls != null)
            {
                foreach (var acl in acls)
                {
                    samlString = AddAtribute("acl", acl, samlString);
                }
            }

            xDocSaml.LoadXml(samlString);

            // This round trip keeps only the root element. MoveToContent skips any declaration or
            // comments in front of it, so those do not reach the signer.
            var result = ToXDocument(xDocSaml);
            return ToXmlDocument(result);
        }

        /// <summary>
        /// Inserts before the first closing AttributeStatement, so attributes appear in the order
        /// the calls are made. The value is escaped for XML, but the name is not, so names must
        /// stay XML-safe. If the template lacks the closing tag, IndexOf returns -1 and Insert
        /// throws.
        /// </summary>
        private string AddAtribute(string atributo, string valor, string samlString)
        {
            string finAtribute = "</saml:AttributeStatement>";
            int posicionAtribute = samlString.IndexOf(finAtribute);
            samlString = samlString.Insert(posicionAtribute, "<saml:Attribute Name=\"urn:quaritia:schemas:core:1.0:attributes:" + atributo + "\" NameFormat=\"urn:oasis:names:tc:SAML:2.0:attrnameformat:basic\"> <saml:AttributeValue >" + System.Security.SecurityElement.Escape(valor) + "</saml:AttributeValue></saml:Attribute > ");
            return samlString;
        }

        #region Metodos auxiliares

        /// <summary>
        /// Convertir XmlDocument a XDocument
        /// </summary>
        /// <param name="xmlIn">XmlDocument</param>
        /// <returns></returns>
        private XDocument ToXDocument(XmlDocument xmlIn)
        {
            // MoveToContent positions the reader on the root element, so only that element is
            // loaded.
            using (XmlNodeReader xmlReader = new XmlNodeReader(xmlIn))
            {
                xmlReader.MoveToContent();
                return XDocument.Load(xmlReader);
            }
        }

        /// <summary>
        /// Convertir XDocument a XmlDocument
        /// </summary>
        /// <param name="xmlIn">XDocument</param>
        /// <returns></returns>
        private XmlDocument ToXmlDocument(XDocument xmlIn)
        {
            // ReadNode reads just the first node from the reader, which is the root of the
            // XDocument, and makes it the document element.
            using (XmlReader xmlReader = xmlIn.CreateReader())
            {
                XmlDocument xmlDoc = new XmlDocument();
                XmlNode xNode = xmlDoc.ReadNode(xmlReader);
                xmlDoc.AppendChild(xNode);
                return xmlDoc;

            }
        }
        #endregion

        #endregion
    }
}
