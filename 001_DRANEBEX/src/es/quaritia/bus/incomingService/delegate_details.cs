namespace DRANEBEX.es.quaritia.bus.incomingService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class delegate_details : object, System.ComponentModel.INotifyPropertyChanged {
        
        private person personField;
        
        private string courier_additional_infoField;
        
        private int showField;
        
        private bool showFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:core:identity:1.0", Order=0)]
        public person person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
                this.RaisePropertyChanged("person");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string courier_additional_info {
            get {
                return this.courier_additional_infoField;
            }
            set {
                this.courier_additional_infoField = value;
                this.RaisePropertyChanged("courier_additional_info");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int show {
            get {
                return this.showField;
            }
            set {
                this.showField = value;
                this.RaisePropertyChanged("show");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSpecified {
            get {
                return this.showFieldSpecified;
            }
            set {
                this.showFieldSpecified = value;
                this.RaisePropertyChanged("showSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
