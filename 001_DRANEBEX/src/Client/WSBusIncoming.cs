/*
 * Sends signed XML requests to a remote incoming service and turns the reply into a DataResponse.
 * Callers either pass a RequestBus, which is serialized and signed here, or a document they have
 * already signed. Both paths reach SendXMLDocument, which wraps the document in a SOAP envelope
 * and posts it through ClienteQuaritia. ObtainResponse then reads the result fields from the reply
 * by namespace. Send and parse errors are written to the console rather than thrown, and a reply
 * that cannot be parsed leaves the code 0888 in main.
 */
using DRANEBEX.es.quaritia.bus.incomingService;
using DRANEBEX.Entities;
using DRANEBEX.Util;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace DRANEBEX.Client
{
    public class WSBusIncoming
    {

        public DataResponse PostRequestOld(RequestBus reqToSend, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {

            DataResponse dataResp = new DataResponse();
            // Sent is stamped before the request is serialized and sent, so it records when the
            // call started.
            reqToSend.Sent = DateTime.Now;

            string responseNoDeserialized = SendRequestOld(reqToSend, Certificado, ConnectS);
            response resp = ObtainResponse(responseNoDeserialized);
            string valXML = resp.response1.result.main;
            dataResp.Response = resp;
            dataResp.ResponseXml = responseNoDeserialized;
            // ObtainResponse only returns main text that Enum.Parse has already accepted, or 0888.
            // Enum.Parse accepts numeric text, so 0888 becomes the enum value 888 and this line
            // does not throw.
            dataResp.Estado = (Estados)Enum.Parse(typeof(Estados), valXML, true);
            dataResp.ResultCode = valXML;
            return dataResp;
        }

        /// <summary>
        /// The outer catch covers serialization and signing, and the inner one covers the network
        /// call. Either failure returns the empty string, which LoadXml rejects, so the caller ends
        /// up with 0888.
        /// </summary>
        private string SendRequestOld(RequestBus request, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {
            string result = "";
            XMLQuaritia xmlQuaritia = new XMLQuaritia();
            XmlDocument xmlSigned = new XmlDocument();
            XMLSign sign = new XMLSign();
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
            string valXML = resp.response1.result.main;
            dataResp.Response = resp;
            dataResp.ResponseXml = responseNoDeserialized;
            dataResp.Estado = (Estados)Enum.Parse(typeof(Estados), valXML, true);
            dataResp.ResultCode = valXML;
            return dataResp;
        }

        /// <summary>
        /// Same as the send step of SendRequestOld, but for a document that is already signed. On
        /// any exception it returns the empty string.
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
            if (!String.IsNullOrEmpty(ConnectS.Url))
            {
                url = ConnectS.Url;
            }
            // With a configured base ending in /api, the target becomes /api/IncomingService. The
            // default base above is used only when Url is null or empty.
            string quaritiaUrl = url + "/IncomingService";
            ClienteQuaritia client = new ClienteQuaritia();

            string response = client.IncomingService(quaritiaUrl, XmlToSoap(xmlToSend), CertificateSerialNumber, ConnectS);
            return response;
        }

        /// <summary>
        /// The envelope is built by string concatenation, so the document's OuterXml goes into Body
        /// unchanged. DataToXmlDoc omits the XML declaration, so documents built by it carry none
        /// into the envelope.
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
        /// The result is created before parsing, so response1.result is never null for callers.
        /// Each loop keeps the value of the last matching element. If the reply is empty, or has no
        /// main element (which leaves temp empty), an exception is thrown and the catch sets main
        /// to 0888 and reason to the exception message.
        /// </summary>
        private response ObtainResponse(string responseXML)
        {
            result respue = new result();
            response response = new response() { response1 = new response1() };
            response.response1.result = respue;
            try
            {
                XmlDocument xmlRes = new XmlDocument();
                xmlRes.PreserveWhitespace = true;
                xmlRes.LoadXml(responseXML);
                var xml = ToXDocument(xmlRes);
                var ns = ((XNamespace)"urn:quaritia:schemas:core:1.0");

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
                // Only PeticionCorrecta reads guid; any other state reads additionalInfo. The
                // parse above is case-insensitive.
                if (Estados.PeticionCorrecta.Equals(valXML))
                {
                    foreach (var element in xml.Descendants(ns + "guid"))
                    {
                        respue.guid = element.Value.ToString();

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
        /// This changes the caller's request_meta by setting userdefined. Items are serialized in
        /// this order, and the returned document is unsigned.
        /// </summary>
        public static XmlDocument RequestDocumentBuilder(request_meta request_meta, process_meta process_meta, binarycontents binarycontents)
        {
            XMLQuaritia xmlQuaritia = new XMLQuaritia();
            FileUtl fileUtil = new FileUtl();
            request_meta.userdefined = fileUtil.UserdefinedBus();
            RequestBus req = new RequestBus() { Request = new request() { Items = new object[] { request_meta, process_meta, binarycontents } } };
            return xmlQuaritia.DataToXmlDoc(req.Request);
        }

    }
}
