/*
 * Sends signed identity-card requests to a remote incoming service and maps the reply into a
 * DataResponse. A RequestIdcard can be serialized and signed here, or an already signed document
 * can be posted. Both paths go through SendXMLDocument, which wraps the document in a SOAP
 * envelope and posts it to IncomingService through ClienteQuaritia. ObtainResponse then reads the
 * core idcard namespace into a response whose result sits directly on it. Errors are written to
 * the console, and an unparsed reply leaves 0888 in main.
 */
using DRANEBEX.es.quaritia.idcard.incomingService;
using DRANEBEX.Entities;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace DRANEBEX.Client
{
    public class WSIdcardIncoming
    {

        public DataResponse PostRequestOld(RequestIdcard reqToSend, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {

            DataResponse dataResp = new DataResponse();
            // Sent is stamped before sending, so it marks when the call started.
            reqToSend.Sent = DateTime.Now;

            string responseNoDeserialized = SendRequestOld(reqToSend, Certificado, ConnectS);
            response resp = ObtainResponse(responseNoDeserialized);
            string valXML = resp.result.main;
            dataResp.Response = resp;
            dataResp.ResponseXml = responseNoDeserialized;
            // main is either text that ObtainResponse already parsed or 0888. Enum.Parse reads
            // 0888 as the numeric value 888, so this line does not throw.
            dataResp.Estado = (Estados)Enum.Parse(typeof(Estados), valXML, true);
            dataResp.ResultCode = valXML;
            return dataResp;
        }

        /// <summary>
        /// Serialization and signing failures are caught by the outer handler, and network failures
        /// by the inner one. Both return the empty string, which ObtainResponse reports as 0888.
        /// </summary>
        private string SendRequestOld(RequestIdcard request, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {
            string result = "";
            XMLQuaritia xmlQuaritia = new XMLQuaritia();
            XmlDocument xmlSigned = new XmlDocument();
            Util.XMLSign sign = new Util.XMLSign();
            try

            {
                xmlSigned = sign.BuildSigned(xmlQuaritia.DataToXmlDoc(request.Request), Certificado);

                try
                {
                    result = SendXMLDocument(xmlSigned, Certificado.GetSerialNumberString(), ConnectS);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error al realizar el envío. " + e.Message);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error al enviar petición. " + e.Message);
            }
            return result;
        }

        public DataResponse PostRequest(System.Xml.XmlDocument xmlSigned, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {
            DataResponse dataResp = new DataResponse();

            string responseNoDeserialized = SendRequest(xmlSigned, Certificado, ConnectS);
            response resp = ObtainResponse(responseNoDeserialized);
            string valXML = resp.result.main;
            dataResp.Response = resp;
            dataResp.ResponseXml = responseNoDeserialized;
            dataResp.Estado = (Estados)Enum.Parse(typeof(Estados), valXML, true);
            dataResp.ResultCode = valXML;
            return dataResp;
        }

        /// <summary>
        /// For a document that is already signed. On any exception it returns the empty string.
        /// </summary>
        private string SendRequest(XmlDocument xmlSigned, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {

            string result = "";
            try
            {
                result = SendXMLDocument(xmlSigned, Certificado.GetSerialNumberString(), ConnectS);
            }
            catch (Exception e)
            {
                Console.WriteLine("Error al realizar el envío. " + e.Message);
            }
            return result;
        }

        private string SendXMLDocument(XmlDocument xmlToSend, String CertificateSerialNumber, ConnectSetting ConnectS)
        {
            string url = "https://www.demo.example/sdk/idcard/public";
            // A null or empty Url selects the default base, and /IncomingService is appended
            // either way.
            if (!String.IsNullOrEmpty(ConnectS.Url))
            {
                url = ConnectS.Url;
            }
            string quaritiaUrl = url + "/IncomingService";
            ClienteQuaritia client = new ClienteQuaritia();

            string response = client.IncomingService(quaritiaUrl, XmlToSoap(xmlToSend), CertificateSerialNumber, ConnectS);
            return response;
        }

        /// <summary>
        /// The document's OuterXml is placed unchanged inside the SOAP 1.1 Body.
        /// </summary>
        public string XmlToSoap(XmlDocument xmlDoc)
        {
            string soapmessage = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + xmlDoc.OuterXml + "</soap:Body></soap:Envelope>";
            return soapmessage;
        }

        private System.Xml.Linq.XDocument ToXDocument(XmlDocument xmlIn)
        {
            System.Xml.XmlNodeReader nodeReader = new System.Xml.XmlNodeReader(xmlIn);
            nodeReader.MoveToContent();
            return System.Xml.Linq.XDocument.Load(nodeReader);
        }

        /// <summary>
        /// The result is attached before parsing, so response.result is never null. Each loop keeps
        /// the last matching element. An empty reply makes LoadXml throw, and a reply with no main
        /// element leaves temp empty so Enum.Parse throws. Both cases reach the catch, which sets
        /// main to 0888 and reason to the exception message.
        /// </summary>
        private response ObtainResponse(string responseXML)
        {
            result respue = new result();
            response response = new response() { result = respue };
            try
            {
                XmlDocument xmlRes = new XmlDocument();
                xmlRes.PreserveWhitespace = true;
                xmlRes.LoadXml(responseXML);
                var xml = ToXDocument(xmlRes);
                var ns = ((XNamespace)"urn:quaritia:schemas:core:idcard:1.0");

                string temp = "";
                foreach (var element in xml.Descendants(ns + "main"))
                {
                    temp = element.Value.ToString();

                };
                respue.main = temp;
                var valXML = (Estados)Enum.Parse(typeof(Estados), (temp), true);
                foreach (var element in xml.Descendants(ns + "reason"))
                {
                    respue.reason = element.Value.ToString();

                };
                // Only PeticionCorrecta reads token_id; any other state reads additionalInfo
                // instead.
                if (Estados.PeticionCorrecta.Equals(valXML))
                {
                    foreach (var element in xml.Descendants(ns + "token_id"))
                    {
                        respue.token_id = element.Value.ToString();

                    };

                }
                else
                {
                    foreach (var element in xml.Descendants(ns + "additionalInfo"))
                    {
                        respue.additionalInfo = element.Value.ToString();

                    };

                }

            }
            catch (Exception e)
            {

                Console.WriteLine("Error al analizar la respuesta" + e.Message);
                respue.main = "0888";
                respue.reason = e.Message;
            }
            return response;
        }

        /// <summary>
        /// The request holds one item, request_meta. Only idcard.Request is serialized, so the Uuid
        /// set on the wrapper does not appear in the returned unsigned document.
        /// </summary>
        public XmlDocument RequestDocumentBuilder(request_meta_id_card request_meta)
        {
            request req = new request();
            object[] items = new object[1];
            req.Items = items;
            items[0] = request_meta;
            RequestIdcard idcard = new RequestIdcard() { Request = req, Uuid = "uuid1"} ;
            
            XMLQuaritia xmlQuaritia = new XMLQuaritia();
            return xmlQuaritia.DataToXmlDoc(idcard.Request);
        }

    }
}
