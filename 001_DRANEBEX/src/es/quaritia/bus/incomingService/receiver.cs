namespace DRANEBEX.es.quaritia.bus.incomingService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class receiver : person {
        private string additional_email_infoField;
        
        private bool? additional_email_info_uncompressedField;
        
        private bool additional_email_info_uncompressedFieldSpecified;
        
        private bool? extract_pdf_collectionsField;
        
        private bool extract_pdf_collectionsFieldSpecified;
        
        private receiverBinarycontentrules binarycontentrulesField;
        
        private receiverEndDownload receiverEndDownloadField;
        
        private int receiveridField;
        
        private bool hideCertChangeUserMobileField;
        
        private bool hideCertChangeUserMobileFieldSpecified;

        private int showgeneralconditionsField;

        private bool showgeneralconditionsFieldSpecified;

        public receiver() {
            this.additional_email_info_uncompressedField = false;
            this.extract_pdf_collectionsField = false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public bool? additional_email_info_uncompressed {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public bool? extract_pdf_collections {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public receiverBinarycontentrules binarycontentrules {
            get {
                return this.binarycontentrulesField;
            }
            set {
                this.binarycontentrulesField = value;
                this.RaisePropertyChanged("binarycontentrules");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=4)]
        public receiverEndDownload receiverEndDownload {
            get {
                return this.receiverEndDownloadField;
            }
            set {
                this.receiverEndDownloadField = value;
                this.RaisePropertyChanged("receiverEndDownload");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("receiver-id")]
        public int receiverid {
            get {
                return this.receiveridField;
            }
            set {
                this.receiveridField = value;
                this.RaisePropertyChanged("receiverid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hideCertChangeUserMobile {
            get {
                return this.hideCertChangeUserMobileField;
            }
            set {
                this.hideCertChangeUserMobileField = value;
                this.RaisePropertyChanged("hideCertChangeUserMobile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hideCertChangeUserMobileSpecified {
            get {
                return this.hideCertChangeUserMobileFieldSpecified;
            }
            set {
                this.hideCertChangeUserMobileFieldSpecified = value;
                this.RaisePropertyChanged("hideCertChangeUserMobileSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("show-general-conditions")]
        public int showgeneralconditions {
            get {
                return this.showgeneralconditionsField;
            }
            set {
                this.showgeneralconditionsField = value;
                this.RaisePropertyChanged("showgeneralconditions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showgeneralconditionsSpecified {
            get {
                return this.showgeneralconditionsFieldSpecified;
            }
            set {
                this.showgeneralconditionsFieldSpecified = value;
                this.RaisePropertyChanged("showgeneralconditionsSpecified");
            }
        }
    }
}
