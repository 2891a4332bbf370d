namespace DRANEBEX.es.quaritia.bus.updateService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class cancel_request {
        
        [System.Xml.Serialization.XmlElementAttribute("cancelCustody", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cancel_reason", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class update_receiver_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string), Order=0)]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class authorize_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class add_identity_certificate_jks_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class remove_identity_certificate_jks_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class add_identity_certificate_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class remove_identity_certificate_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class delete_request {
        
        [System.Xml.Serialization.XmlElementAttribute("cancelCustody", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("delete_reason", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType7[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class send_reminder_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ruleid", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("uuid", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType8[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class validate_code_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class send_new_code_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class increase_custody_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class modify_custody_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class cancel_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class update_receiver_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class authorize_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class add_identity_certificate_jks_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class remove_identity_certificate_jks_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class add_identity_certificate_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class remove_identity_certificate_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class delete_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class send_reminder_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class validate_code_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class send_new_code_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class increase_custody_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:update:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IsNullable=false)]
    public class modify_custody_response {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancel_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public cancel_request cancel_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancel_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public cancel_response cancel_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class update_receiver_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public update_receiver_request update_receiver_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class update_receiver_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public update_receiver_response update_receiver_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class authorize_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public authorize_request authorize_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class authorize_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public authorize_response authorize_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class add_identity_certificate_jks_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public add_identity_certificate_jks_request add_identity_certificate_jks_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class add_identity_certificate_jks_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public add_identity_certificate_jks_response add_identity_certificate_jks_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class remove_identity_certificate_jks_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public remove_identity_certificate_jks_request remove_identity_certificate_jks_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class remove_identity_certificate_jks_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public remove_identity_certificate_jks_response remove_identity_certificate_jks_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class add_identity_certificate_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public add_identity_certificate_request add_identity_certificate_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class add_identity_certificate_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public add_identity_certificate_response add_identity_certificate_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class remove_identity_certificate_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public remove_identity_certificate_request remove_identity_certificate_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class remove_identity_certificate_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public remove_identity_certificate_response remove_identity_certificate_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delete_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public delete_request delete_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delete_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public delete_response delete_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class send_reminder_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public send_reminder_request send_reminder_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class send_reminder_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public send_reminder_response send_reminder_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class validate_code_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public validate_code_request validate_code_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class validate_code_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public validate_code_response validate_code_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class send_new_code_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public send_new_code_request send_new_code_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class send_new_code_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public send_new_code_response send_new_code_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class increase_custody_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public increase_custody_request increase_custody_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class increase_custody_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public increase_custody_response increase_custody_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class modify_custody_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public modify_custody_request modify_custody_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class modify_custody_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", Order=0)]
        public modify_custody_response modify_custody_response;
    }
}
