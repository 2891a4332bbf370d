namespace DRANEBEX.es.quaritia.bus.dataService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:1.0")]
    public class process_meta : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string generatorField;
        
        private System.DateTime creationdateField;
        
        private bool creationdateFieldSpecified;
        
        private string languageField;
        
        private string additional_languageField;
        
        private object itemField;
        
        private string subjectField;
        
        private string bodyField;
        
        private string urlField;
        
        private string url_backField;
        
        private string emailField;
        
        private string email_fromField;
        
        private int enforce_downloadField;
        
        private bool enforce_downloadFieldSpecified;
        
        private int enforce_download_non_html5Field;
        
        private bool enforce_download_non_html5FieldSpecified;
        
        private System.Nullable<bool> enforce_scrollField;
        
        private bool enforce_scrollFieldSpecified;
        
        private string billing_infoField;
        
        private userdefined1[] userdefinedField;
        
        private string[] additional_final_emailField;
        
        private string additional_email_infoField;
        
        private System.Nullable<bool> additional_email_info_uncompressedField;
        
        private bool additional_email_info_uncompressedFieldSpecified;
        
        private System.Nullable<bool> extract_pdf_collectionsField;
        
        private bool extract_pdf_collectionsFieldSpecified;
        
        private form[] xforms_flowField;
        
        private final_inform final_informField;
        
        private string emailTemplateField;
        
        private string styleTemplateField;
        
        private string smsTemplateField;
        
        private string customTextTemplateField;
        
        private serviceOnEnd serviceOnEndField;
        
        private property[] metaPropertiesField;
        
        public process_meta() {
            this.enforce_scrollField = false;
            this.additional_email_info_uncompressedField = false;
            this.extract_pdf_collectionsField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=0)]
        public string generator {
            get {
                return this.generatorField;
            }
            set {
                this.generatorField = value;
                this.RaisePropertyChanged("generator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("creation-date", Namespace="urn:quaritia:schemas:process:meta:1.0", Order=1)]
        public System.DateTime creationdate {
            get {
                return this.creationdateField;
            }
            set {
                this.creationdateField = value;
                this.RaisePropertyChanged("creationdate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creationdateSpecified {
            get {
                return this.creationdateFieldSpecified;
            }
            set {
                this.creationdateFieldSpecified = value;
                this.RaisePropertyChanged("creationdateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=2)]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=3)]
        public string additional_language {
            get {
                return this.additional_languageField;
            }
            set {
                this.additional_languageField = value;
                this.RaisePropertyChanged("additional_language");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("person", typeof(person), Namespace="urn:quaritia:schemas:core:identity:1.0", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("receivers", typeof(receivers), Namespace="urn:quaritia:schemas:process:meta:1.0", Order=4)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=5)]
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("subject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=6)]
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("body");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=7)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=8)]
        public string url_back {
            get {
                return this.url_backField;
            }
            set {
                this.url_backField = value;
                this.RaisePropertyChanged("url_back");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=9)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=10)]
        public string email_from {
            get {
                return this.email_fromField;
            }
            set {
                this.email_fromField = value;
                this.RaisePropertyChanged("email_from");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=11)]
        public int enforce_download {
            get {
                return this.enforce_downloadField;
            }
            set {
                this.enforce_downloadField = value;
                this.RaisePropertyChanged("enforce_download");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enforce_downloadSpecified {
            get {
                return this.enforce_downloadFieldSpecified;
            }
            set {
                this.enforce_downloadFieldSpecified = value;
                this.RaisePropertyChanged("enforce_downloadSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=12)]
        public int enforce_download_non_html5 {
            get {
                return this.enforce_download_non_html5Field;
            }
            set {
                this.enforce_download_non_html5Field = value;
                this.RaisePropertyChanged("enforce_download_non_html5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enforce_download_non_html5Specified {
            get {
                return this.enforce_download_non_html5FieldSpecified;
            }
            set {
                this.enforce_download_non_html5FieldSpecified = value;
                this.RaisePropertyChanged("enforce_download_non_html5Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", IsNullable=true, Order=13)]
        public System.Nullable<bool> enforce_scroll {
            get {
                return this.enforce_scrollField;
            }
            set {
                this.enforce_scrollField = value;
                this.RaisePropertyChanged("enforce_scroll");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enforce_scrollSpecified {
            get {
                return this.enforce_scrollFieldSpecified;
            }
            set {
                this.enforce_scrollFieldSpecified = value;
                this.RaisePropertyChanged("enforce_scrollSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=14)]
        public string billing_info {
            get {
                return this.billing_infoField;
            }
            set {
                this.billing_infoField = value;
                this.RaisePropertyChanged("billing_info");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("userdefined", Namespace="urn:quaritia:schemas:process:meta:1.0", Order=15)]
        public userdefined1[] userdefined {
            get {
                return this.userdefinedField;
            }
            set {
                this.userdefinedField = value;
                this.RaisePropertyChanged("userdefined");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=16)]
        [System.Xml.Serialization.XmlArrayItemAttribute("additional_email", IsNullable=false)]
        public string[] additional_final_email {
            get {
                return this.additional_final_emailField;
            }
            set {
                this.additional_final_emailField = value;
                this.RaisePropertyChanged("additional_final_email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=17)]
        public string additional_email_info {
            get {
                return this.additional_email_infoField;
            }
            set {
                this.additional_email_infoField = value;
                this.RaisePropertyChanged("additional_email_info");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", IsNullable=true, Order=18)]
        public System.Nullable<bool> additional_email_info_uncompressed {
            get {
                return this.additional_email_info_uncompressedField;
            }
            set {
                this.additional_email_info_uncompressedField = value;
                this.RaisePropertyChanged("additional_email_info_uncompressed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_email_info_uncompressedSpecified {
            get {
                return this.additional_email_info_uncompressedFieldSpecified;
            }
            set {
                this.additional_email_info_uncompressedFieldSpecified = value;
                this.RaisePropertyChanged("additional_email_info_uncompressedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", IsNullable=true, Order=19)]
        public System.Nullable<bool> extract_pdf_collections {
            get {
                return this.extract_pdf_collectionsField;
            }
            set {
                this.extract_pdf_collectionsField = value;
                this.RaisePropertyChanged("extract_pdf_collections");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extract_pdf_collectionsSpecified {
            get {
                return this.extract_pdf_collectionsFieldSpecified;
            }
            set {
                this.extract_pdf_collectionsFieldSpecified = value;
                this.RaisePropertyChanged("extract_pdf_collectionsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("form", Namespace="urn:quaritia:schemas:forms:1.0", IsNullable=false)]
        public form[] xforms_flow {
            get {
                return this.xforms_flowField;
            }
            set {
                this.xforms_flowField = value;
                this.RaisePropertyChanged("xforms_flow");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=21)]
        public final_inform final_inform {
            get {
                return this.final_informField;
            }
            set {
                this.final_informField = value;
                this.RaisePropertyChanged("final_inform");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=22)]
        public string emailTemplate {
            get {
                return this.emailTemplateField;
            }
            set {
                this.emailTemplateField = value;
                this.RaisePropertyChanged("emailTemplate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=23)]
        public string styleTemplate {
            get {
                return this.styleTemplateField;
            }
            set {
                this.styleTemplateField = value;
                this.RaisePropertyChanged("styleTemplate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=24)]
        public string smsTemplate {
            get {
                return this.smsTemplateField;
            }
            set {
                this.smsTemplateField = value;
                this.RaisePropertyChanged("smsTemplate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=25)]
        public string customTextTemplate {
            get {
                return this.customTextTemplateField;
            }
            set {
                this.customTextTemplateField = value;
                this.RaisePropertyChanged("customTextTemplate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=26)]
        public serviceOnEnd serviceOnEnd {
            get {
                return this.serviceOnEndField;
            }
            set {
                this.serviceOnEndField = value;
                this.RaisePropertyChanged("serviceOnEnd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:metaProperty:1.0", Order=27)]
        [System.Xml.Serialization.XmlArrayItemAttribute("property", IsNullable=false)]
        public property[] metaProperties {
            get {
                return this.metaPropertiesField;
            }
            set {
                this.metaPropertiesField = value;
                this.RaisePropertyChanged("metaProperties");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:process:meta:1.0")]
    public class receivers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private receiver[] receiverField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("receiver", Namespace="urn:quaritia:schemas:core:identity:1.0", Order=0)]
        public receiver[] receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
                this.RaisePropertyChanged("receiver");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:process:meta:1.0")]
    public class userdefined1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
