using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using DRANEBEX.es.quaritia.bus.updateService;
using Entities = DRANEBEX.Entities;

namespace DRANEBEX.Client
{
    /// <summary>
    /// Métodos de utilidad para envío de "updaterrequest" al bus de Quaritia
    /// </summary>
    public class WSBusUpdate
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

                // The signature is computed over the serialized request. Nothing must alter the
                // document between signing and sending.
                requestXMLDoc = objSigner.BuildSigned(objUtil.DataToXmlDoc(request), Certificado);
                try
                {
                    // The certificate's serial number goes with the request alongside the signed
                    // XML.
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

            // The default endpoint is used when Url is null or empty. A null ConnectS throws, and
            // the caller catches it.
            string URL = "https://bus.demo.example/bus/public";
            if (!string.IsNullOrEmpty(ConnectS.Url))
            {
                URL = ConnectS.Url;
            }


            // The update operations go to the "/UpdateService" path under the base URL.
            string url = URL + "/UpdateService";
            Client.ClienteQuaritia cliente = new ClienteQuaritia();
            return cliente.DataService(url, XmlToSoap(xmlToSend), CertificateSerialNumber, ConnectS);
        }


        /// <summary>
        /// Wraps the document's OuterXml in a SOAP 1.1 Body as raw text, with no escaping, so the
        /// signed XML is carried unchanged.
        /// </summary>
        public string XmlToSoap(XmlDocument xmlDoc)
        {
            return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + xmlDoc.OuterXml + "</soap:Body></soap:Envelope>";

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
                // A null or malformed response throws here and falls through to the "0888" result.
                responseXMLDoc.LoadXml(responseXML);
                XDocument docx = this.ToXDocument(responseXMLDoc);
                XNamespace ns = "urn:quaritia:schemas:core:data:1.0";

                foreach (XElement main in docx.Descendants(ns + "main"))
                {
                    // ResultCode is set before the parse. If the value is not a valid Estados name
                    // or number, Enum.Parse throws and the catch overwrites it with "0888". The
                    // guid and token that follow are then not read.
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
                // "0888" is the fixed code for every failure: no response, unparsable XML or an
                // unknown state. Enum.Parse accepts the numeric string.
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
        #region update_requests
        /// <summary>
        /// Genera el bloque cancel_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo cancel_request</returns>
        public XmlDocument CancelRequestDocumentBuilder(Object[] guids)
        {
            cancel_request cancel_request = new cancel_request();

            cancel_request.Items = guids;
            cancel_request.ItemsElementName = new ItemsChoiceType3[] { ItemsChoiceType3.guid, ItemsChoiceType3.cancel_reason };

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(cancel_request);
        }

        /// <summary>
        /// Genera el bloque delete_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo delete_request</returns>
        public XmlDocument DeleteRequestDocumentBuilder(Object[] guids)
        {
            delete_request delete_request = new delete_request();

            delete_request.Items = guids;
            delete_request.ItemsElementName = new ItemsChoiceType7[] { ItemsChoiceType7.guid, ItemsChoiceType7.delete_reason };

            XMLQuaritia objUtil = new XMLQuaritia();
            return objUtil.DataToXmlDoc(delete_request);
        }
        /// <summary>
        /// Genera el bloque send_reminder_request
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo delete_request</returns>
        public XmlDocument SendReminderRequestDocumentBuilder(Object[] guids)
        {
            send_reminder_request send_reminder_request = new send_reminder_request();

            send_reminder_request.Items = guids;
            send_reminder_request.ItemsElementName = new ItemsChoiceType8[] { ItemsChoiceType8.guid, ItemsChoiceType8.uuid, ItemsChoiceType8.ruleid };


            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(send_reminder_request);
        }
        /// <summary>
        /// Genera el bloque update_receiver_request.
        /// </summary>
        /// <param name="guids">Array de guids de documentos afectados por la operación</param>
        /// <returns>Objeto de tipo update_receiver_request</returns>
        public XmlDocument UpdateReceiverRequestDocumentBuilder(Object[] guids)
        {

            update_receiver_request update_receiver_request = new update_receiver_request();
            update_receiver_request.Items = guids;

            XMLQuaritia objUtil = new XMLQuaritia();

            return objUtil.DataToXmlDoc(update_receiver_request);
        }
        #endregion
    }
}
