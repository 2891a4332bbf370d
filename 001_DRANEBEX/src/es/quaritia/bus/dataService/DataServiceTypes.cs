namespace DRANEBEX.es.quaritia.bus.dataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string))]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_response {
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_request {
        
        [System.Xml.Serialization.XmlElementAttribute("fileId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ruleId", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_response {
        
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("token", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_biometric_image_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string))]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_biometric_image_response {
        
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType6[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_idcard_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_idcard_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_certificate_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string))]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_certificate_response {
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType9[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_receiver_certificate_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string))]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_receiver_certificate_response {
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("receiver_certificates", typeof(receiver_certificates))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType10[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_notice_report_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid", typeof(string))]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_notice_report_response {
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType11[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_externalId_request {
        
        [System.Xml.Serialization.XmlElementAttribute("externalId", typeof(string))]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_externalId_response {
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType12[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_initial_request_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_initial_request_response {
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType14[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class delivery_note_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid")]
        public string[] guid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class delivery_note_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid")]
        public guid[] guid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_pack_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid")]
        public guid[] guid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_pack_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class signed_binary_request {
        
        [System.Xml.Serialization.XmlElementAttribute("guid")]
        public guid[] guid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class signed_binary_response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class docs_authorization_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class docs_authorization_response {
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType12[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class log_collector_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class log_collector_response {
        
        [System.Xml.Serialization.XmlElementAttribute("main", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("reason", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType17[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_custody_about_to_expire_request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_custody_about_to_expire_response {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_state_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_request data_state_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_state_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_response data_state_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_request download_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_response download_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_biometric_image_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_biometric_image_request download_biometric_image_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_biometric_image_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_biometric_image_response download_biometric_image_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_idcard_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_idcard_request download_idcard_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_idcard_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_idcard_response download_idcard_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_certificate_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_certificate_request data_certificate_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_certificate_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_certificate_response data_certificate_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_receiver_certificate_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_receiver_certificate_request data_receiver_certificate_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_receiver_certificate_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_receiver_certificate_response data_receiver_certificate_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_notice_report_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_notice_report_request data_notice_report_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_notice_report_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_notice_report_response data_notice_report_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_state_externalId_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_externalId_request data_state_externalId_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_state_externalId_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_externalId_response data_state_externalId_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_initial_request_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_initial_request_request data_initial_request_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class data_initial_request_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_initial_request_response data_initial_request_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delivery_note_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public delivery_note_request delivery_note_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delivery_note_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public delivery_note_response delivery_note_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class stamped_binary_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_request stamped_binary_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class stamped_binary_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_response stamped_binary_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class stamped_binary_pack_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_pack_request stamped_binary_pack_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class stamped_binary_pack_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_pack_response stamped_binary_pack_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class signed_binary_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public signed_binary_request signed_binary_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class signed_binary_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public signed_binary_response signed_binary_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class docs_authorization_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public docs_authorization_request docs_authorization_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class docs_authorization_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public docs_authorization_response docs_authorization_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class log_collector_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public log_collector_request log_collector_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class log_collector_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public log_collector_response log_collector_response;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_custody_about_to_expire_request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_custody_about_to_expire_request download_custody_about_to_expire_request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class download_custody_about_to_expire_response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_custody_about_to_expire_response download_custody_about_to_expire_response;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    public class guid {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    public class receiver_certificates {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class KeyInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute("KeyName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MgmtData", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PGPData", typeof(PGPDataType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class PGPDataType {
        
        [System.Xml.Serialization.XmlElementAttribute("PGPKeyID", typeof(byte[]), DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PGPKeyPacket", typeof(byte[]), DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class SignaturePropertiesType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class ManifestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:forms:1.0")]
    public class label {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:forms:1.0")]
    public class form {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(receiver))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class person : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class receiverBinarycontentrules {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class receiverEndDownload {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class signMethods {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class supervisionMethods {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class signBioparams {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class billing_details {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class externalFolder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class codeValidations {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:process:meta:1.0")]
    public class final_inform {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:process:meta:1.0")]
    public class serviceOnEnd {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:metaProperty:1.0")]
    public class property {
    }
}
