namespace DRANEBEX.es.quaritia.idcard.dataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class idcard_data_state_request {
        
        [System.Xml.Serialization.XmlElementAttribute("tokenId", typeof(string), Order=0)]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class idcard_data_state_by_tokens_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class token_by_external_id_request {
        
        [System.Xml.Serialization.XmlElementAttribute("externalId", typeof(string), Order=0)]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class idcard_images_request {
        
        [System.Xml.Serialization.XmlElementAttribute("tokenId", typeof(string), Order=0)]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class download_idcard_request {
        
        [System.Xml.Serialization.XmlElementAttribute("addExifData", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("finalDownload", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("generateZip", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("imageId", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("retrieveIcarImages", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("tokenId", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType7[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class data_receiver_certificate_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class idcard_data_state_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class idcard_data_state_by_tokens_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class token_by_external_id_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class idcard_images_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class download_idcard_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IsNullable=false)]
    public class data_receiver_certificate_response {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class idcard_data_state_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public idcard_data_state_request idcard_data_state_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class idcard_data_state_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public idcard_data_state_response idcard_data_state_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class idcard_data_state_by_tokens_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public idcard_data_state_by_tokens_request idcard_data_state_by_tokens_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class idcard_data_state_by_tokens_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public idcard_data_state_by_tokens_response idcard_data_state_by_tokens_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class token_by_external_id_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public token_by_external_id_request token_by_external_id_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class token_by_external_id_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public token_by_external_id_response token_by_external_id_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class idcard_images_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public idcard_images_request idcard_images_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class idcard_images_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public idcard_images_response idcard_images_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_idcard_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public download_idcard_request download_idcard_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_idcard_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public download_idcard_response download_idcard_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_receiver_certificate_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public data_receiver_certificate_request data_receiver_certificate_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_receiver_certificate_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", Order=0)]
        public data_receiver_certificate_response data_receiver_certificate_response;
    }
}
