namespace DRANEBEX.es.quaritia.bus.incomingService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IncomingServicePortTypeClient : System.ServiceModel.ClientBase<DRANEBEX.es.quaritia.bus.incomingService.IncomingServicePortType>, DRANEBEX.es.quaritia.bus.incomingService.IncomingServicePortType {
        
        public IncomingServicePortTypeClient() {
        }
        
        public IncomingServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IncomingServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IncomingServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IncomingServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DRANEBEX.es.quaritia.bus.incomingService.response DRANEBEX.es.quaritia.bus.incomingService.IncomingServicePortType.processDocument(DRANEBEX.es.quaritia.bus.incomingService.request1 request) {
            return base.Channel.processDocument(request);
        }
        
        public DRANEBEX.es.quaritia.bus.incomingService.response1 processDocument(DRANEBEX.es.quaritia.bus.incomingService.request request) {
            DRANEBEX.es.quaritia.bus.incomingService.request1 inValue = new DRANEBEX.es.quaritia.bus.incomingService.request1();
            inValue.request = request;
            DRANEBEX.es.quaritia.bus.incomingService.response retVal = ((DRANEBEX.es.quaritia.bus.incomingService.IncomingServicePortType)(this)).processDocument(inValue);
            return retVal.response1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DRANEBEX.es.quaritia.bus.incomingService.response> DRANEBEX.es.quaritia.bus.incomingService.IncomingServicePortType.processDocumentAsync(DRANEBEX.es.quaritia.bus.incomingService.request1 request) {
            return base.Channel.processDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<DRANEBEX.es.quaritia.bus.incomingService.response> processDocumentAsync(DRANEBEX.es.quaritia.bus.incomingService.request request) {
            DRANEBEX.es.quaritia.bus.incomingService.request1 inValue = new DRANEBEX.es.quaritia.bus.incomingService.request1();
            inValue.request = request;
            return ((DRANEBEX.es.quaritia.bus.incomingService.IncomingServicePortType)(this)).processDocumentAsync(inValue);
        }
    }
}
