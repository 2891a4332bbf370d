using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using Entities = DRANEBEX.Entities;
using DRANEBEX.es.quaritia.bus.dataService;

namespace DRANEBEX.Client
{
    /// <summary>
    /// Métodos de utilidad para envío de "requests" al bus de Quaritia
    /// </summary>
    public class WSBusData
    {
        /// <summary>
        /// Realiza el envío del bloque de petición de operaciones sobre documentos .
        /// </summary>
        /// <param name="request">Objeto que contiene el bloque de petición de operaciones sobre documentos a enviar al Bus</param>
        /// <param name="Certificado">Certificado usado en la firma.</param>
        /// <returns>Objeto del tipo DataResponse los datos de Respuesta</returns>
        public Entities.DataResponse PostRequestOld(object request, X509Certificate2 Certificado, Entities.ConnectSetting ConnectS)
        {
            var responseXML = this.SendRequestOld(request, Certificado, ConnectS);

            return this.ObtainDataResponse(responseXML);
        }


        /// <summary>
        /// Realiza el envío del bloque de petición de operaciones sobre documentos .
        /// </summary>
        /// <param name="request">Objeto que contiene el bloque de petición de operaciones sobre documentos a enviar al Bus</param>
        /// <param name="Certificado">Certificado usado en la firma.</param>
        /// <returns>Cadena XML con la respuesta de la petición</returns>
        private string SendRequestOld(object request, X509Certificate2 Certificado, Entities.ConnectSetting ConnectS)
        {
            string responseXML = null;

            XMLQuaritia objUtil = new XMLQuaritia();

            XmlDocument requestXMLDoc = new XmlDocument();

            Util.XMLSign objSigner = new Util.XMLSign();

            try
            {

                requestXMLDoc = objSigner.BuildSigned(objUtil.DataToXmlDoc(request), Certificado);
                try
                {
                    responseXML = this.SendXMLDocument(requestXMLDoc, Certificado.GetSerialNumberString(), ConnectS);

                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error al realizar el envío. " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error al enviar la petición. " + ex.Message);
            }
            return responseXML;
        }
        /// <summary>
        /// Realiza el envío del bloque de petición de operaciones sobre documentos .
        /// </summary>
        /// <param name="xmlSigned">Xml signed</param>
        /// <param name="Certificado">Certificado usado en la firma.</param>
        /// <returns>Objeto del tipo DataResponse los datos de Respuesta</returns>
        public Entities.DataResponse PostRequest(XmlDocument xmlSigned, X509Certificate2 Certificado, Entities.ConnectSetting ConnectS)
        {
            var responseXML = this.SendRequest(xmlSigned, Certificado, ConnectS);

            return this.ObtainDataResponse(responseXML);
        }

        /// <summary>
        /// Realiza el envío del bloque de petición de operaciones sobre documentos .
        /// </summary>
        /// <param name="xmlSigned">Object firmado para enviar al bus.</param>
        /// <param name="Certificado">Certificado usado en la firma.</param>
        /// <returns>Cadena XML con la respuesta de la petición</returns>
        private string SendRequest(XmlDocument xmlSigned, X509Certificate2 Certificado, Entities.ConnectSetting ConnectS)
        {
            string responseXML = null;

            try
            {
                responseXML = this.SendXMLDocument(xmlSigned, Certificado.GetSerialNumberString(), ConnectS);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error al realizar el envío. " + ex.Message);
            }
            return responseXML;
        }



        #region METODOS PRIVADOS

        /// <summary>
        /// Envia el contenido de un objeto de infotmacion xml a trav
        /// </summary>
        /// <param name="xmlToSend">Documento xml a enviar</param>
        /// <param name="CertificateSerialNumber">Número de serie de certificado</param>       
        /// <returns>Datos de respuesta</returns>
        private string SendXMLDocument(XmlDocument xmlToSend, string CertificateSerialNumber, Entities.ConnectSetting ConnectS)
        {
            // The default endpoint applies when Url is null or empty.
            string URL = "https://bus.demo.example/bus/public";
            if (!string.IsNullOrEmpty(ConnectS.Url))
            {
                URL = ConnectS.Url;
            }


            // Queries go to the "/DataService" path, not "/UpdateService".
            string url = URL + "/DataService";
            Client.ClienteQuaritia cliente = new ClienteQuaritia();
            return cliente.DataService(url, XmlToSoap(xmlToSend), CertificateSerialNumber, ConnectS);
        }

        /// <summary>
        /// SOAP 1.1 envelope around the raw OuterXml. The content is not escaped, so the signed XML
        /// is sent as is.
        /// </summary>
        public string XmlToSoap(XmlDocument xmlDoc)
        {
            return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + xmlDoc.OuterXml + "</soap:Body></soap:Envelope>";

        }

        /// <summary>
        /// Returns the first child of the last SOAP Body as its own document. If it is missing or
        /// does not parse, an empty XmlDocument is returned. Malformed input throws before the try,
        /// and the caller catches it.
        /// </summary>
        private XmlDocument GetBodyMessage(string respuesta)
        {
            XmlDocument soapMessage = new XmlDocument();
            XDocument xdocument = XDocument.Load(new StringReader(respuesta));
            XNamespace ns = XNamespace.Get("http://schemas.xmlsoap.org/soap/envelope/");

            string bodyContent = "";

            try
            {
                foreach (XElement body in xdocument.Descendants(ns + "Body"))
                {
                    // FirstNode may be text or a comment rather than an element. In that case
                    // LoadXml fails and the document stays empty.
                    bodyContent = body.FirstNode.ToString();
                }

                soapMessage.LoadXml(bodyContent);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error get Soap Body to XmlDoc" + ex.Message);
            }

            return soapMessage;

        }

        /// <summary>
        /// The peticion argument is used only for its runtime type, which selects the serializer.
        /// Returns null on any failure, including an empty SOAP body.
        /// </summary>
        public object ConvertDataResponse(string respuesta, object peticion)
        {
            try
            {
                XmlTextReader reader = new XmlTextReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(GetBodyMessage(respuesta).InnerXml)));
                // Turns off resolution of external entities and DTDs in the response.
                reader.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(peticion.GetType());
                return serializer.Deserialize(reader);
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
                return null;
            }

        }

        #region Funciones de conversión y obtención de datos

        /// <summary>
        /// Obtener el bloque de respuesta
        /// </summary>
        /// <param name="responseXML">XML de Respuesta</param>
        /// <returns>Bloque de respuesta a la petición</returns>
        private Entities.DataResponse ObtainDataResponse(string responseXML)
        {
            Entities.DataResponse dataResponse = new Entities.DataResponse();
            dataResponse.ResponseXml = responseXML;

            try
            {
                XmlDocument responseXMLDoc = new XmlDocument();

                responseXMLDoc.PreserveWhitespace = true;
                responseXMLDoc.LoadXml(responseXML);
                XDocument docx = this.ToXDocument(responseXMLDoc);
                XNamespace ns = "urn:quaritia:schemas:core:data:1.0";

                foreach (XElement main in docx.Descendants(ns + "main"))
                {
                    // Assigned before parsing, so an invalid state is then replaced by "0888" in
                    // the catch. Guid and token are left unset in that case.
                    dataResponse.ResultCode = main.Value.ToString();
                    dataResponse.Estado = (Entities.Estados)Enum.Parse(typeof(Entities.Estados), main.Value.ToString(), true);
                }

                foreach (XElement item in docx.Descendants(ns + "guid"))
                {
                    dataResponse.Guid = item.Value.ToString();
                }
                foreach (XElement item in docx.Descendants(ns + "token"))
                {
                    dataResponse.Token_id = item.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error al analizar la respuesta " + ex.Message);
                // Shared failure code. It is parsed as a number into Estados.
                dataResponse.ResultCode = "0888";
                dataResponse.Estado = (Entities.Estados)Enum.Parse(typeof(Entities.Estados), dataResponse.ResultCode, true);
            }

            return dataResponse;
        }

        /// <summary>
        /// Convertir un validador de XML a XDocument
        /// </summary>
        /// <param name="xmlIn">Documento XML</param>
        /// <returns>XDocument generado</returns>
        private XDocument ToXDocument(XmlDocument xmlIn)
        {
            using (XmlNodeReader xmlReader = new XmlNodeReader(xmlIn))
            {
                xmlReader.MoveToContent();
                return XDocument.Load(xmlReader);
            }
        }
        #endregion

        #endregion

        #region data_requests
        /// <summary>
        /// Genera el bloque data_state_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo data_state_request</returns>
        public XmlDocument DataStateRequestDocumentBuilder(Object[] guids)
        {
            data_state_request data_state_request = new data_state_request();

            data_state_request.Items = guids;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(data_state_request);
        }
        /// <summary>
        /// Genera el bloque download_attachment_token_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo download_attachment_token_request</returns>
        public XmlDocument DataGetDownloadAttachmentTokenBuilder(Object[] guids)
        {
            download_request download_request = new download_request();

            download_request.Items = guids;
            download_request.ItemsElementName = new ItemsChoiceType4[] { ItemsChoiceType4.fileId, ItemsChoiceType4.guid, ItemsChoiceType4.ruleId };

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(download_request);
        }

        /// <summary>
        /// Genera el bloque download_biometricImagetoken_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo download_biometricImagetoken_request</returns>
        public XmlDocument DataGetDownloadBiometricImageTokenBuilder(Object[] guids)
        {
            download_biometric_image_request download_biometric_image_request = new download_biometric_image_request();

            download_biometric_image_request.Items = guids;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(download_biometric_image_request);
        }

        /// <summary>
        /// Each item in the array becomes one element of the certificate request.
        /// </summary>
        public XmlDocument DataCertificateRequestDocumentBuilder(Object[] guids)
        {
            data_certificate_request data_certificate_request = new data_certificate_request();

            data_certificate_request.Items = guids;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(data_certificate_request);
        }

        /// <summary>
        /// Takes plain strings, unlike the Object[] builders.
        /// </summary>
        public XmlDocument DeliveryNoteRequestDocumentBuilder(string[] guids)
        {
            delivery_note_request delivery_note_request = new delivery_note_request();

            delivery_note_request.guid = guids;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(delivery_note_request);
        }



        /// <summary>
        /// Genera el bloque data_notice_report_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo data_notice_report_request</returns>
        public XmlDocument DataNoticeReportRequestDocumentBuilder(Object[] guids)
        {
            data_notice_report_request data_notice_report_request = new data_notice_report_request();

            data_notice_report_request.Items = guids;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(data_notice_report_request);
        }


        /// <summary>
        /// Genera el bloque data_receiverCertificate_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo data_receiverCertificate_request</returns>
        public XmlDocument DataReceiverCertificateRequestDocumentBuilder(Object[] guids)
        {
            data_receiver_certificate_request data_receiver_certificate_request = new data_receiver_certificate_request();

            data_receiver_certificate_request.Items = guids;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(data_receiver_certificate_request);
        }

        /// <summary>
        /// Genera el bloque signedbinary_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo signed_binary_request</returns>
        public XmlDocument SignedBinaryRequestDocumentBuilder(guid[] guids)
        {
            signed_binary_request request = new signed_binary_request();

            request.guid = guids;
            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(request);
        }

        /// <summary>
        /// Genera el bloque StampedBinaryRequestDocumentBuilder
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo stamped_binary_request</returns>
        public XmlDocument StampedBinaryRequestDocumentBuilder(guid[] guids)
        {
            stamped_binary_request request = new stamped_binary_request();

            request.guid = guids;
            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(request);
        }


        /// <summary>
        /// Looks up document state by external identifier instead of by GUID.
        /// </summary>
        public XmlDocument DataStateExternalIdRequestDocumentBuilder(Object[] externalid)
        {
            data_state_externalId_request data_state_externalId_request = new data_state_externalId_request();

            data_state_externalId_request.Items = externalid;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(data_state_externalId_request);
        }

        /// <summary>
        /// Genera el bloque StampedBinaryPackRequestDocumentBuilder
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo stamped_binary_pack_request</returns>
        public XmlDocument StampedBinaryPackRequestDocumentBuilder(guid[] guids)
        {
            stamped_binary_pack_request request = new stamped_binary_pack_request();

            request.guid = guids;
            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(request);
        }
        #endregion
    }
}
