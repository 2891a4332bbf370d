/*
 * Sends signed queries to a remote data service and reads the state code and token from the reply
 * straight into a DataResponse. A query object can be serialized and signed here, or a signed
 * document can be passed in. Both paths go through SendXMLDocument, which wraps the document in a
 * SOAP envelope and posts it to DataService through ClienteQuaritia. The builders at the end
 * produce the unsigned documents for the token, image, download and state queries. Errors are
 * written to the console, and a failed parse yields result code 0888.
 */
using DRANEBEX.es.quaritia.idcard.dataService;
using DRANEBEX.Entities;
using DRANEBEX.Util;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace DRANEBEX.Client
{
    public class WSIdcardData
    {

        public DataResponse PostRequestOld(object request, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {
            string responseNoDeserialized = SendRequestOld(request, Certificado, ConnectS);
            return ObtainDataResponse(responseNoDeserialized);
        }

        private string SendRequestOld(object request, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {
            // Stays null on any failure, and ObtainDataResponse then turns the null into 0888.
            string result = null;
            XMLQuaritia xmlQuaritia = new XMLQuaritia();
            XmlDocument xmlSigned = new XmlDocument();
            XMLSign sign = new XMLSign();
            try
            {
                xmlSigned = sign.BuildSigned(xmlQuaritia.DataToXmlDoc(request), Certificado);

                try
                {
                    // The outer catch covers serialization and signing, and this inner one covers
                    // only the network call.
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

        public DataResponse PostRequest(XmlDocument xmlSigned, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {
            string responseNoDeserialized = SendRequest(xmlSigned, Certificado, ConnectS);
            return ObtainDataResponse(responseNoDeserialized);
        }

        private string SendRequest(XmlDocument xmlSigned, X509Certificate2 Certificado, ConnectSetting ConnectS)
        {
            string result = null;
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
            // A null or empty Url falls back to the default base; /DataService is appended in both
            // cases.
            if (!String.IsNullOrEmpty(ConnectS.Url))
            {
                url = ConnectS.Url;
            }
            string quaritiaUrl = url + "/DataService";
            ClienteQuaritia client = new ClienteQuaritia();

            string response = client.DataService(quaritiaUrl, XmlToSoap(xmlToSend), CertificateSerialNumber, ConnectS);
            return response;
        }

        public string XmlToSoap(XmlDocument xmlDoc)
        {
            string soapmessage = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + xmlDoc.OuterXml + "</soap:Body></soap:Envelope>";
            return soapmessage;
        }

        /// <summary>
        /// ResponseXml is set first, so the raw reply is kept even when parsing fails. Each loop
        /// keeps the last matching element. A reply with no main element leaves ResultCode null and
        /// Estado at its default without reaching the catch. A null reply makes LoadXml throw, and
        /// the catch stores 0888.
        /// </summary>
        private DataResponse ObtainDataResponse(string responseXML)
        {
            DataResponse dataResp = new DataResponse() { ResponseXml = responseXML };
            try
            {
                XmlDocument xmlRes = new XmlDocument();
                xmlRes.PreserveWhitespace = true;
                xmlRes.LoadXml(responseXML);
                var xml = ToXDocument(xmlRes);
                // This namespace differs from the ones the incoming clients read, so elements are
                // matched only when they are in this namespace.
                var ns = ((XNamespace)"urn:quaritia:schemas:core:idcard:data:1.0");


                foreach (var element in xml.Descendants(ns + "main"))
                {
                    dataResp.ResultCode = element.Value.ToString();
                    dataResp.Estado  = (Estados)Enum.Parse(typeof(Estados), (element.Value.ToString()), true);

                };

                foreach (var element in xml.Descendants(ns + "tokenId"))
                {
                    dataResp.Token_id = element.Value.ToString();

                };
                // Descendants matches whole names, so this loop reads only elements named token.
                // It runs after the tokenId loop, so a token value overwrites a tokenId value in
                // Token_id.
                foreach (var element in xml.Descendants(ns + "token"))
                {
                    dataResp.Token_id = element.Value.ToString();

                };

            }
            catch (Exception e)
            {

                Console.WriteLine("Error al analizar la respuesta "+ e.Message);
                dataResp.ResultCode = "0888";
                // Enum.Parse accepts the numeric text, giving the enum value 888 without throwing.
                dataResp.Estado = (Estados)Enum.Parse(typeof(Estados), (dataResp.ResultCode), true);
            }
            return dataResp;
        }

        /// <summary>
        /// MoveToContent puts the reader on the root element so XDocument.Load starts there.
        /// </summary>
        private System.Xml.Linq.XDocument ToXDocument(XmlDocument xmlIn)
        {
            System.Xml.XmlNodeReader nodeReader = new System.Xml.XmlNodeReader(xmlIn);
            nodeReader.MoveToContent();
            return System.Xml.Linq.XDocument.Load(nodeReader);
        }

        /// <summary>
        /// Each builder wraps the caller's Items array in a request type and serializes it
        /// unsigned; the resulting document is meant for PostRequest after signing.
        /// </summary>
        public XmlDocument TokenByExternalIdDocumentBuilder(object[] externalid)
        {
            token_by_external_id_request req = new token_by_external_id_request() { Items = externalid };
            XMLQuaritia quaritia = new XMLQuaritia();
            return quaritia.DataToXmlDoc(req);
        }
        public XmlDocument ImagesRequestDocumentBuilder(object[] token)
        {
            idcard_images_request req = new idcard_images_request() { Items = token};
            XMLQuaritia quaritia = new XMLQuaritia();
            return quaritia.DataToXmlDoc(req);
        }

        public XmlDocument DataGetDownloadIdcardAttachmentTokenBuilder(object[] token)
        {
            download_idcard_request req = new download_idcard_request() { Items = token };
            // Each entry names the element for the Items entry at the same index, so token is
            // expected to hold tokenId, imageId and retrieveIcarImages values in that order.
            req.ItemsElementName = new ItemsChoiceType7[] { ItemsChoiceType7.tokenId, ItemsChoiceType7.imageId, ItemsChoiceType7.retrieveIcarImages };
            XMLQuaritia quaritia = new XMLQuaritia();
            return quaritia.DataToXmlDoc(req);
        }
        public XmlDocument DataStateRequestDocumentBuilder(object[] token)
        {
            idcard_data_state_request req = new idcard_data_state_request() { Items = token };
            XMLQuaritia quaritia = new XMLQuaritia();
            return quaritia.DataToXmlDoc(req);
        }

    }
}
