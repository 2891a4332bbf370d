namespace DRANEBEX.es.quaritia.idcard.incomingService {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:documents:card:1.0")]
    public class simpleDocument : documentType {
        
        private string idField;
        
        private string labelField;
        
        private string descriptionField;
        
        private string labelbackField;
        
        private string descriptionbackField;
        
        private string labelselfieField;
        
        private string descriptionselfieField;

        [System.Xml.Serialization.XmlAttribute()]
        public string id
        {
            get => this.idField;
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string label
        {
            get => this.labelField;
            set {
                this.labelField = value;
                this.RaisePropertyChanged("label");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description
        {
            get => this.descriptionField;
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("label-back")]
        public string labelback
        {
            get => this.labelbackField;
            set {
                this.labelbackField = value;
                this.RaisePropertyChanged("labelback");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("description-back")]
        public string descriptionback
        {
            get => this.descriptionbackField;
            set {
                this.descriptionbackField = value;
                this.RaisePropertyChanged("descriptionback");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("label-selfie")]
        public string labelselfie
        {
            get => this.labelselfieField;
            set {
                this.labelselfieField = value;
                this.RaisePropertyChanged("labelselfie");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("description-selfie")]
        public string descriptionselfie
        {
            get => this.descriptionselfieField;
            set {
                this.descriptionselfieField = value;
                this.RaisePropertyChanged("descriptionselfie");
            }
        }
    }
}
