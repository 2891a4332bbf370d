namespace DRANEBEX.es.quaritia.bus.dataService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataServicePortTypeClient : System.ServiceModel.ClientBase<DataServicePortType>, DataServicePortType {
        
        public DataServicePortTypeClient() {
        }
        
        public DataServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        data_state_response1 DataServicePortType.states(data_state_request1 request) {
            return base.Channel.states(request);
        }
        
        public data_state_response states(data_state_request data_state_request) {
            data_state_request1 inValue = new data_state_request1();
            inValue.data_state_request = data_state_request;
            data_state_response1 retVal = ((DataServicePortType)(this)).states(inValue);
            return retVal.data_state_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<data_state_response1> DataServicePortType.statesAsync(data_state_request1 request) {
            return base.Channel.statesAsync(request);
        }
        
        public System.Threading.Tasks.Task<data_state_response1> statesAsync(data_state_request data_state_request) {
            data_state_request1 inValue = new data_state_request1();
            inValue.data_state_request = data_state_request;
            return ((DataServicePortType)(this)).statesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        download_response1 DataServicePortType.download(download_request1 request) {
            return base.Channel.download(request);
        }
        
        public download_response download(download_request download_request) {
            download_request1 inValue = new download_request1();
            inValue.download_request = download_request;
            download_response1 retVal = ((DataServicePortType)(this)).download(inValue);
            return retVal.download_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<download_response1> DataServicePortType.downloadAsync(download_request1 request) {
            return base.Channel.downloadAsync(request);
        }
        
        public System.Threading.Tasks.Task<download_response1> downloadAsync(download_request download_request) {
            download_request1 inValue = new download_request1();
            inValue.download_request = download_request;
            return ((DataServicePortType)(this)).downloadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        download_biometric_image_response1 DataServicePortType.download_biometric_image(download_biometric_image_request1 request) {
            return base.Channel.download_biometric_image(request);
        }
        
        public download_biometric_image_response download_biometric_image(download_biometric_image_request download_biometric_image_request) {
            download_biometric_image_request1 inValue = new download_biometric_image_request1();
            inValue.download_biometric_image_request = download_biometric_image_request;
            download_biometric_image_response1 retVal = ((DataServicePortType)(this)).download_biometric_image(inValue);
            return retVal.download_biometric_image_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<download_biometric_image_response1> DataServicePortType.download_biometric_imageAsync(download_biometric_image_request1 request) {
            return base.Channel.download_biometric_imageAsync(request);
        }
        
        public System.Threading.Tasks.Task<download_biometric_image_response1> download_biometric_imageAsync(download_biometric_image_request download_biometric_image_request) {
            download_biometric_image_request1 inValue = new download_biometric_image_request1();
            inValue.download_biometric_image_request = download_biometric_image_request;
            return ((DataServicePortType)(this)).download_biometric_imageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        download_idcard_response1 DataServicePortType.download_idcard_images(download_idcard_request1 request) {
            return base.Channel.download_idcard_images(request);
        }
        
        public download_idcard_response download_idcard_images(download_idcard_request download_idcard_request) {
            download_idcard_request1 inValue = new download_idcard_request1();
            inValue.download_idcard_request = download_idcard_request;
            download_idcard_response1 retVal = ((DataServicePortType)(this)).download_idcard_images(inValue);
            return retVal.download_idcard_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<download_idcard_response1> DataServicePortType.download_idcard_imagesAsync(download_idcard_request1 request) {
            return base.Channel.download_idcard_imagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<download_idcard_response1> download_idcard_imagesAsync(download_idcard_request download_idcard_request) {
            download_idcard_request1 inValue = new download_idcard_request1();
            inValue.download_idcard_request = download_idcard_request;
            return ((DataServicePortType)(this)).download_idcard_imagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        data_certificate_response1 DataServicePortType.certificates(data_certificate_request1 request) {
            return base.Channel.certificates(request);
        }
        
        public data_certificate_response certificates(data_certificate_request data_certificate_request) {
            data_certificate_request1 inValue = new data_certificate_request1();
            inValue.data_certificate_request = data_certificate_request;
            data_certificate_response1 retVal = ((DataServicePortType)(this)).certificates(inValue);
            return retVal.data_certificate_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<data_certificate_response1> DataServicePortType.certificatesAsync(data_certificate_request1 request) {
            return base.Channel.certificatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<data_certificate_response1> certificatesAsync(data_certificate_request data_certificate_request) {
            data_certificate_request1 inValue = new data_certificate_request1();
            inValue.data_certificate_request = data_certificate_request;
            return ((DataServicePortType)(this)).certificatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        data_receiver_certificate_response1 DataServicePortType.receiver_certificates(data_receiver_certificate_request1 request) {
            return base.Channel.receiver_certificates(request);
        }
        
        public data_receiver_certificate_response receiver_certificates(data_receiver_certificate_request data_receiver_certificate_request) {
            data_receiver_certificate_request1 inValue = new data_receiver_certificate_request1();
            inValue.data_receiver_certificate_request = data_receiver_certificate_request;
            data_receiver_certificate_response1 retVal = ((DataServicePortType)(this)).receiver_certificates(inValue);
            return retVal.data_receiver_certificate_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<data_receiver_certificate_response1> DataServicePortType.receiver_certificatesAsync(data_receiver_certificate_request1 request) {
            return base.Channel.receiver_certificatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<data_receiver_certificate_response1> receiver_certificatesAsync(data_receiver_certificate_request data_receiver_certificate_request) {
            data_receiver_certificate_request1 inValue = new data_receiver_certificate_request1();
            inValue.data_receiver_certificate_request = data_receiver_certificate_request;
            return ((DataServicePortType)(this)).receiver_certificatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        data_notice_report_response1 DataServicePortType.notice_report(data_notice_report_request1 request) {
            return base.Channel.notice_report(request);
        }
        
        public data_notice_report_response notice_report(data_notice_report_request data_notice_report_request) {
            data_notice_report_request1 inValue = new data_notice_report_request1();
            inValue.data_notice_report_request = data_notice_report_request;
            data_notice_report_response1 retVal = ((DataServicePortType)(this)).notice_report(inValue);
            return retVal.data_notice_report_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<data_notice_report_response1> DataServicePortType.notice_reportAsync(data_notice_report_request1 request) {
            return base.Channel.notice_reportAsync(request);
        }
        
        public System.Threading.Tasks.Task<data_notice_report_response1> notice_reportAsync(data_notice_report_request data_notice_report_request) {
            data_notice_report_request1 inValue = new data_notice_report_request1();
            inValue.data_notice_report_request = data_notice_report_request;
            return ((DataServicePortType)(this)).notice_reportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        data_state_externalId_response1 DataServicePortType.states_externalId(data_state_externalId_request1 request) {
            return base.Channel.states_externalId(request);
        }
        
        public data_state_externalId_response states_externalId(data_state_externalId_request data_state_externalId_request) {
            data_state_externalId_request1 inValue = new data_state_externalId_request1();
            inValue.data_state_externalId_request = data_state_externalId_request;
            data_state_externalId_response1 retVal = ((DataServicePortType)(this)).states_externalId(inValue);
            return retVal.data_state_externalId_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<data_state_externalId_response1> DataServicePortType.states_externalIdAsync(data_state_externalId_request1 request) {
            return base.Channel.states_externalIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<data_state_externalId_response1> states_externalIdAsync(data_state_externalId_request data_state_externalId_request) {
            data_state_externalId_request1 inValue = new data_state_externalId_request1();
            inValue.data_state_externalId_request = data_state_externalId_request;
            return ((DataServicePortType)(this)).states_externalIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        data_initial_request_response1 DataServicePortType.initial_request(data_initial_request_request1 request) {
            return base.Channel.initial_request(request);
        }
        
        public data_initial_request_response initial_request(data_initial_request_request data_initial_request_request) {
            data_initial_request_request1 inValue = new data_initial_request_request1();
            inValue.data_initial_request_request = data_initial_request_request;
            data_initial_request_response1 retVal = ((DataServicePortType)(this)).initial_request(inValue);
            return retVal.data_initial_request_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<data_initial_request_response1> DataServicePortType.initial_requestAsync(data_initial_request_request1 request) {
            return base.Channel.initial_requestAsync(request);
        }
        
        public System.Threading.Tasks.Task<data_initial_request_response1> initial_requestAsync(data_initial_request_request data_initial_request_request) {
            data_initial_request_request1 inValue = new data_initial_request_request1();
            inValue.data_initial_request_request = data_initial_request_request;
            return ((DataServicePortType)(this)).initial_requestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delivery_note_response1 DataServicePortType.deliveryNote(delivery_note_request1 request) {
            return base.Channel.deliveryNote(request);
        }
        
        public delivery_note_response deliveryNote(delivery_note_request delivery_note_request) {
            delivery_note_request1 inValue = new delivery_note_request1();
            inValue.delivery_note_request = delivery_note_request;
            delivery_note_response1 retVal = ((DataServicePortType)(this)).deliveryNote(inValue);
            return retVal.delivery_note_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<delivery_note_response1> DataServicePortType.deliveryNoteAsync(delivery_note_request1 request) {
            return base.Channel.deliveryNoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<delivery_note_response1> deliveryNoteAsync(delivery_note_request delivery_note_request) {
            delivery_note_request1 inValue = new delivery_note_request1();
            inValue.delivery_note_request = delivery_note_request;
            return ((DataServicePortType)(this)).deliveryNoteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stamped_binary_response1 DataServicePortType.stampedBinary(stamped_binary_request1 request) {
            return base.Channel.stampedBinary(request);
        }
        
        public stamped_binary_response stampedBinary(stamped_binary_request stamped_binary_request) {
            stamped_binary_request1 inValue = new stamped_binary_request1();
            inValue.stamped_binary_request = stamped_binary_request;
            stamped_binary_response1 retVal = ((DataServicePortType)(this)).stampedBinary(inValue);
            return retVal.stamped_binary_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<stamped_binary_response1> DataServicePortType.stampedBinaryAsync(stamped_binary_request1 request) {
            return base.Channel.stampedBinaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<stamped_binary_response1> stampedBinaryAsync(stamped_binary_request stamped_binary_request) {
            stamped_binary_request1 inValue = new stamped_binary_request1();
            inValue.stamped_binary_request = stamped_binary_request;
            return ((DataServicePortType)(this)).stampedBinaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stamped_binary_pack_response1 DataServicePortType.stampedBinaryPack(stamped_binary_pack_request1 request) {
            return base.Channel.stampedBinaryPack(request);
        }
        
        public stamped_binary_pack_response stampedBinaryPack(stamped_binary_pack_request stamped_binary_pack_request) {
            stamped_binary_pack_request1 inValue = new stamped_binary_pack_request1();
            inValue.stamped_binary_pack_request = stamped_binary_pack_request;
            stamped_binary_pack_response1 retVal = ((DataServicePortType)(this)).stampedBinaryPack(inValue);
            return retVal.stamped_binary_pack_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<stamped_binary_pack_response1> DataServicePortType.stampedBinaryPackAsync(stamped_binary_pack_request1 request) {
            return base.Channel.stampedBinaryPackAsync(request);
        }
        
        public System.Threading.Tasks.Task<stamped_binary_pack_response1> stampedBinaryPackAsync(stamped_binary_pack_request stamped_binary_pack_request) {
            stamped_binary_pack_request1 inValue = new stamped_binary_pack_request1();
            inValue.stamped_binary_pack_request = stamped_binary_pack_request;
            return ((DataServicePortType)(this)).stampedBinaryPackAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        signed_binary_response1 DataServicePortType.signedBinary(signed_binary_request1 request) {
            return base.Channel.signedBinary(request);
        }
        
        public signed_binary_response signedBinary(signed_binary_request signed_binary_request) {
            signed_binary_request1 inValue = new signed_binary_request1();
            inValue.signed_binary_request = signed_binary_request;
            signed_binary_response1 retVal = ((DataServicePortType)(this)).signedBinary(inValue);
            return retVal.signed_binary_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signed_binary_response1> DataServicePortType.signedBinaryAsync(signed_binary_request1 request) {
            return base.Channel.signedBinaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<signed_binary_response1> signedBinaryAsync(signed_binary_request signed_binary_request) {
            signed_binary_request1 inValue = new signed_binary_request1();
            inValue.signed_binary_request = signed_binary_request;
            return ((DataServicePortType)(this)).signedBinaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        docs_authorization_response1 DataServicePortType.documentsForAuthorization(docs_authorization_request1 request) {
            return base.Channel.documentsForAuthorization(request);
        }
        
        public docs_authorization_response documentsForAuthorization(docs_authorization_request docs_authorization_request) {
            docs_authorization_request1 inValue = new docs_authorization_request1();
            inValue.docs_authorization_request = docs_authorization_request;
            docs_authorization_response1 retVal = ((DataServicePortType)(this)).documentsForAuthorization(inValue);
            return retVal.docs_authorization_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<docs_authorization_response1> DataServicePortType.documentsForAuthorizationAsync(docs_authorization_request1 request) {
            return base.Channel.documentsForAuthorizationAsync(request);
        }
        
        public System.Threading.Tasks.Task<docs_authorization_response1> documentsForAuthorizationAsync(docs_authorization_request docs_authorization_request) {
            docs_authorization_request1 inValue = new docs_authorization_request1();
            inValue.docs_authorization_request = docs_authorization_request;
            return ((DataServicePortType)(this)).documentsForAuthorizationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        log_collector_response1 DataServicePortType.logCollector(log_collector_request1 request) {
            return base.Channel.logCollector(request);
        }
        
        public log_collector_response logCollector(log_collector_request log_collector_request) {
            log_collector_request1 inValue = new log_collector_request1();
            inValue.log_collector_request = log_collector_request;
            log_collector_response1 retVal = ((DataServicePortType)(this)).logCollector(inValue);
            return retVal.log_collector_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<log_collector_response1> DataServicePortType.logCollectorAsync(log_collector_request1 request) {
            return base.Channel.logCollectorAsync(request);
        }
        
        public System.Threading.Tasks.Task<log_collector_response1> logCollectorAsync(log_collector_request log_collector_request) {
            log_collector_request1 inValue = new log_collector_request1();
            inValue.log_collector_request = log_collector_request;
            return ((DataServicePortType)(this)).logCollectorAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        download_custody_about_to_expire_response1 DataServicePortType.downloadCustodyAboutToExpire(download_custody_about_to_expire_request1 request) {
            return base.Channel.downloadCustodyAboutToExpire(request);
        }
        
        public download_custody_about_to_expire_response downloadCustodyAboutToExpire(download_custody_about_to_expire_request download_custody_about_to_expire_request) {
            download_custody_about_to_expire_request1 inValue = new download_custody_about_to_expire_request1();
            inValue.download_custody_about_to_expire_request = download_custody_about_to_expire_request;
            download_custody_about_to_expire_response1 retVal = ((DataServicePortType)(this)).downloadCustodyAboutToExpire(inValue);
            return retVal.download_custody_about_to_expire_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<download_custody_about_to_expire_response1> DataServicePortType.downloadCustodyAboutToExpireAsync(download_custody_about_to_expire_request1 request) {
            return base.Channel.downloadCustodyAboutToExpireAsync(request);
        }
        
        public System.Threading.Tasks.Task<download_custody_about_to_expire_response1> downloadCustodyAboutToExpireAsync(download_custody_about_to_expire_request download_custody_about_to_expire_request) {
            download_custody_about_to_expire_request1 inValue = new download_custody_about_to_expire_request1();
            inValue.download_custody_about_to_expire_request = download_custody_about_to_expire_request;
            return ((DataServicePortType)(this)).downloadCustodyAboutToExpireAsync(inValue);
        }
    }
}
namespace DRANEBEX.Client {
    using DRANEBEX;
    using System;
    using System.Net;
    using System.Text;
    using System.Security.Cryptography.X509Certificates;
    using System.Net.Security;
    using System.IO;
    using System.Xml.Serialization;

    public class ClienteQuaritia
    {
        public string IncomingService(string strURL, string xmlStr, string CertificateSerialNumber, DRANEBEX.Entities.ConnectSetting ConnectS)
        {
            ForceTLS12IfPresent();

            WebRequest miRequest = WebRequest.Create(strURL);
            miRequest.Timeout = 900000;
            byte[] byteArray;
            string serverResponse;

            switch (ConnectS.ProxyType)
            {
                case "Custom":
                        WebProxy myProxy = new WebProxy(ConnectS.ProxyServer, Int32.Parse(ConnectS.ProxyPort));
                        NetworkCredential myNetworkCredential = new NetworkCredential(ConnectS.ProxyUser,
                                                                                      ConnectS.ProxyPass,
                                                                                      ConnectS.ProxyDomain);
                        myProxy.Credentials = myNetworkCredential;
                        miRequest.Proxy = myProxy;
                        break;
                case "Windows":

                        miRequest.Proxy = WebRequest.GetSystemWebProxy();
                        miRequest.Credentials = CredentialCache.DefaultCredentials;
                        break;
                default:
                        miRequest.Proxy = null;
                        break;
            }

            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateCertificate);
            miRequest.Method = "POST";
            byteArray = Encoding.UTF8.GetBytes(xmlStr);
            miRequest.ContentType = "text/xml;charset=UTF-8";
            miRequest.Headers.Add("SOAPAction", "processDocument");
            miRequest.Headers.Add("Certificate-Serial", CertificateSerialNumber);
            
            miRequest.ContentLength = byteArray.Length;
            System.IO.Stream reqStream = miRequest.GetRequestStream();
            reqStream.Write(byteArray, 0, byteArray.Length);
            reqStream.Close();
            serverResponse = "";
            try
            {
                using (WebResponse miResponse = miRequest.GetResponse())
                {
                    System.IO.Stream dataStream = miResponse.GetResponseStream();
                    StreamReader sReader = new StreamReader(dataStream);
                    serverResponse = sReader.ReadToEnd();
                    sReader.Close();
                    dataStream.Close();
                    miResponse.Close();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error en el envío " + ex.Message);
                throw;
            }
            return serverResponse;
        }

        private bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public string DataService(string strURL, string xmlStr, string CertificateSerialNumber, DRANEBEX.Entities.ConnectSetting ConnectS)
        {
            WebRequest miRequest = WebRequest.Create(strURL);
            miRequest.Timeout = 900000;

            switch (ConnectS.ProxyType)
            {
                case "Custom":
                        WebProxy myProxy = new WebProxy(ConnectS.ProxyServer, Int32.Parse(ConnectS.ProxyPort));
                        NetworkCredential myNetworkCredential = new NetworkCredential(ConnectS.ProxyUser,
                                                                                      ConnectS.ProxyPass,
                                                                                      ConnectS.ProxyDomain);
                        myProxy.Credentials = myNetworkCredential;
                        miRequest.Proxy = myProxy;
                        break;
                case "Windows":
                        miRequest.Proxy = WebRequest.GetSystemWebProxy();
                        miRequest.Credentials = CredentialCache.DefaultCredentials;
                        break;
                default:
                        miRequest.Proxy = null;
                        break;
            }

            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateCertificate);
            miRequest.Method = "POST";
            string envelope = xmlStr;

            byte[] someBytes = Encoding.UTF8.GetBytes(envelope);

            miRequest.ContentType = "text/xml";
            miRequest.ContentLength = someBytes.Length;
            miRequest.Headers.Add("Certificate-Serial", CertificateSerialNumber);
            string serverResponse = "";
            try
            {
                Stream reqStream = miRequest.GetRequestStream();
                reqStream.Write(someBytes, 0, someBytes.Length);
                reqStream.Close();

                using (WebResponse miResponse = miRequest.GetResponse())
                {
                    Stream dataStream = miResponse.GetResponseStream();
                    StreamReader sReader = new StreamReader(dataStream);
                    serverResponse = sReader.ReadToEnd();
                    sReader.Close();
                    dataStream.Close();
                    miResponse.Close();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Se ha producido un error en la conexión a Quaritia.\r\n" + ex.Message + " Error de Conexión");
                throw;
            }
            return serverResponse;
        }

        private void ForceTLS12IfPresent()
        {
            Console.WriteLine("Running on .NET " + Environment.Version.ToString());
            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType) Enum.Parse(typeof(SecurityProtocolType), "3072", true);
                Console.WriteLine("Using TLS1.2 protocol");
            }
            catch (Exception ex)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                Console.WriteLine("Using TLS1.0 protocol " + ex.Message);
            }
        }
    }
}
