namespace DRANEBEX.es.quaritia.idcard.incomingService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:1.0", IsNullable=false)]
    public class request {
        
        [System.Xml.Serialization.XmlElementAttribute("request_meta_id_card", typeof(request_meta_id_card), Order=0)]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:1.0")]
    public class request_meta_id_card {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:quaritia:schemas:core:idcard:1.0", IsNullable=false)]
    public class response {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public result result { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:idcard:1.0")]
    public class result {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string main { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string reason { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string token_id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string additionalInfo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:documents:card:1.0")]
    public class documentType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class request1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:1.0", Order=0)]
        public request request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:quaritia:schemas:core:idcard:1.0", Order=0)]
        public response response;
    }
}
