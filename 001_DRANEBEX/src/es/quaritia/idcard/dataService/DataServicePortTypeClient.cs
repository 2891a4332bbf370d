namespace DRANEBEX.es.quaritia.idcard.dataService {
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
        idcard_data_state_response1 DataServicePortType.states(idcard_data_state_request1 request) {
            return base.Channel.states(request);
        }
        
        public idcard_data_state_response states(idcard_data_state_request idcard_data_state_request) {
            idcard_data_state_request1 inValue = new idcard_data_state_request1();
            inValue.idcard_data_state_request = idcard_data_state_request;
            idcard_data_state_response1 retVal = ((DataServicePortType)(this)).states(inValue);
            return retVal.idcard_data_state_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        idcard_data_state_by_tokens_response1 DataServicePortType.statesByTokens(idcard_data_state_by_tokens_request1 request) {
            return base.Channel.statesByTokens(request);
        }
        
        public idcard_data_state_by_tokens_response statesByTokens(idcard_data_state_by_tokens_request idcard_data_state_by_tokens_request) {
            idcard_data_state_by_tokens_request1 inValue = new idcard_data_state_by_tokens_request1();
            inValue.idcard_data_state_by_tokens_request = idcard_data_state_by_tokens_request;
            idcard_data_state_by_tokens_response1 retVal = ((DataServicePortType)(this)).statesByTokens(inValue);
            return retVal.idcard_data_state_by_tokens_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        token_by_external_id_response1 DataServicePortType.tokenByExternalId(token_by_external_id_request1 request) {
            return base.Channel.tokenByExternalId(request);
        }
        
        public token_by_external_id_response tokenByExternalId(token_by_external_id_request token_by_external_id_request) {
            token_by_external_id_request1 inValue = new token_by_external_id_request1();
            inValue.token_by_external_id_request = token_by_external_id_request;
            token_by_external_id_response1 retVal = ((DataServicePortType)(this)).tokenByExternalId(inValue);
            return retVal.token_by_external_id_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        idcard_images_response1 DataServicePortType.images(idcard_images_request1 request) {
            return base.Channel.images(request);
        }
        
        public idcard_images_response images(idcard_images_request idcard_images_request) {
            idcard_images_request1 inValue = new idcard_images_request1();
            inValue.idcard_images_request = idcard_images_request;
            idcard_images_response1 retVal = ((DataServicePortType)(this)).images(inValue);
            return retVal.idcard_images_response;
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
        data_receiver_certificate_response1 DataServicePortType.receiver_certificates(data_receiver_certificate_request1 request) {
            return base.Channel.receiver_certificates(request);
        }
        
        public data_receiver_certificate_response receiver_certificates(data_receiver_certificate_request data_receiver_certificate_request) {
            data_receiver_certificate_request1 inValue = new data_receiver_certificate_request1();
            inValue.data_receiver_certificate_request = data_receiver_certificate_request;
            data_receiver_certificate_response1 retVal = ((DataServicePortType)(this)).receiver_certificates(inValue);
            return retVal.data_receiver_certificate_response;
        }
    }
}
