namespace DRANEBEX.es.quaritia.bus.incomingService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class legalIdentity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string typeField;
        
        private string jurisdictionCountryField;
        
        private string issuerField;
        
        private string idField;
        
        private string certificateField;
        
        private bool certificateInRepoField;
        
        private bool certificateInRepoFieldSpecified;
        
        private string certificateSerialField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string jurisdictionCountry {
            get {
                return this.jurisdictionCountryField;
            }
            set {
                this.jurisdictionCountryField = value;
                this.RaisePropertyChanged("jurisdictionCountry");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
                this.RaisePropertyChanged("issuer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
                this.RaisePropertyChanged("certificate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool certificateInRepo {
            get {
                return this.certificateInRepoField;
            }
            set {
                this.certificateInRepoField = value;
                this.RaisePropertyChanged("certificateInRepo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool certificateInRepoSpecified {
            get {
                return this.certificateInRepoFieldSpecified;
            }
            set {
                this.certificateInRepoFieldSpecified = value;
                this.RaisePropertyChanged("certificateInRepoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string certificateSerial {
            get {
                return this.certificateSerialField;
            }
            set {
                this.certificateSerialField = value;
                this.RaisePropertyChanged("certificateSerial");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class representative : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string representativeTypeField;
        
        private company companyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string representativeType {
            get {
                return this.representativeTypeField;
            }
            set {
                this.representativeTypeField = value;
                this.RaisePropertyChanged("representativeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public company company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("company");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class company : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string organizationNameField;
        
        private legalIdentity legalIdentityField;
        
        private contact contactField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string organizationName {
            get {
                return this.organizationNameField;
            }
            set {
                this.organizationNameField = value;
                this.RaisePropertyChanged("organizationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public legalIdentity legalIdentity {
            get {
                return this.legalIdentityField;
            }
            set {
                this.legalIdentityField = value;
                this.RaisePropertyChanged("legalIdentity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public contact contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
                this.RaisePropertyChanged("contact");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class receiverBinarycontentrules : object, System.ComponentModel.INotifyPropertyChanged {
        
        private binarycontentrule[] binarycontentruleField;
        
        [System.Xml.Serialization.XmlElementAttribute("binarycontentrule", Order=0)]
        public binarycontentrule[] binarycontentrule {
            get {
                return this.binarycontentruleField;
            }
            set {
                this.binarycontentruleField = value;
                this.RaisePropertyChanged("binarycontentrule");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class binarycontentrule : object, System.ComponentModel.INotifyPropertyChanged {
        
        private signMethods signMethodsField;
        
        private string signMethodAlternativeField;

        private string[] authMethodsField;

        private supervisionMethods supervisionMethodsField;
        
        private signBioparams signBioparamsField;
        
        private final_inform final_informField;
        
        private serviceOnEnd serviceOnEndField;

        private form[] xforms_flowField;

        private property[] metaPropertiesField;

        private visualPkiParameters visualPkiParametersField;
        
        private codeValidations codeValidationsField;

        private string acceptanceMethodField;
        
        private int delegateaccesspersonidField;
        
        private bool delegateaccesspersonidFieldSpecified;
        
        private string delegateaccesspersontypeField;
        
        private string rulecommentField;

        private int binarycontentruleidField;
        
        private int binarycontentgroupidField;
        
        private int ordersignnumberField;
        
        private bool ordersignnumberFieldSpecified;

        private string noticemethodField;
        
        private bool optionalField;
        
        private bool optionalFieldSpecified;
        
        private string additional_final_emailField;
        
        private bool hide_cancel_buttonField;
        
        private bool hide_cancel_buttonFieldSpecified;
        
        private bool show_exit_buttonField;
        
        private bool show_exit_buttonFieldSpecified;
        
        private bool hide_change_mobile_buttonField;
        
        private bool hide_change_mobile_buttonFieldSpecified;
        
        private bool enable_show_doc_pageField;
        
        private bool enable_show_doc_pageFieldSpecified;
        
        private bool hide_global_exit_buttonField;
        
        private bool hide_global_exit_buttonFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=false, Order=0)]
        public signMethods signMethods {
            get {
                return this.signMethodsField;
            }
            set {
                this.signMethodsField = value;
                this.RaisePropertyChanged("signMethods");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=1)]
        public string signMethodAlternative {
            get {
                return this.signMethodAlternativeField;
            }
            set {
                this.signMethodAlternativeField = value;
                this.RaisePropertyChanged("signMethodAlternative");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=false, Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("authMethod", IsNullable=false)]
        public string[] authMethods {
            get {
                return this.authMethodsField;
            }
            set {
                this.authMethodsField = value;
                this.RaisePropertyChanged("authMethods");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=false, Order=3)]
        public supervisionMethods supervisionMethods {
            get {
                return this.supervisionMethodsField;
            }
            set {
                this.supervisionMethodsField = value;
                this.RaisePropertyChanged("supervisionMethods");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=false, Order=4)]
        public signBioparams signBioparams {
            get {
                return this.signBioparamsField;
            }
            set {
                this.signBioparamsField = value;
                this.RaisePropertyChanged("signBioparams");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=5)]
        public final_inform final_inform {
            get {
                return this.final_informField;
            }
            set {
                this.final_informField = value;
                this.RaisePropertyChanged("final_inform");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=6)]
        public serviceOnEnd serviceOnEnd {
            get {
                return this.serviceOnEndField;
            }
            set {
                this.serviceOnEndField = value;
                this.RaisePropertyChanged("serviceOnEnd");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=7)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:metaProperty:1.0", Order=8)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:process:meta:1.0", Order=9)]
        public visualPkiParameters visualPkiParameters {
            get {
                return this.visualPkiParametersField;
            }
            set {
                this.visualPkiParametersField = value;
                this.RaisePropertyChanged("visualPkiParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=10)]
        public codeValidations codeValidations {
            get {
                return this.codeValidationsField;
            }
            set {
                this.codeValidationsField = value;
                this.RaisePropertyChanged("codeValidations");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=false, Order=11)]
        public string acceptanceMethod {
            get {
                return this.acceptanceMethodField;
            }
            set {
                this.acceptanceMethodField = value;
                this.RaisePropertyChanged("acceptanceMethod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("delegate-access-person-id")]
        public int delegateaccesspersonid {
            get {
                return this.delegateaccesspersonidField;
            }
            set {
                this.delegateaccesspersonidField = value;
                this.RaisePropertyChanged("delegateaccesspersonid");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool delegateaccesspersonidSpecified {
            get {
                return this.delegateaccesspersonidFieldSpecified;
            }
            set {
                this.delegateaccesspersonidFieldSpecified = value;
                this.RaisePropertyChanged("delegateaccesspersonidSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("delegate-access-person-type")]
        public string delegateaccesspersontype {
            get {
                return this.delegateaccesspersontypeField;
            }
            set {
                this.delegateaccesspersontypeField = value;
                this.RaisePropertyChanged("delegateaccesspersontype");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("rule-comment")]
        public string rulecomment {
            get {
                return this.rulecommentField;
            }
            set {
                this.rulecommentField = value;
                this.RaisePropertyChanged("rulecomment");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("binarycontentrule-id")]
        public int binarycontentruleid {
            get {
                return this.binarycontentruleidField;
            }
            set {
                this.binarycontentruleidField = value;
                this.RaisePropertyChanged("binarycontentruleid");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("binary-content-group-id")]
        public int binarycontentgroupid {
            get {
                return this.binarycontentgroupidField;
            }
            set {
                this.binarycontentgroupidField = value;
                this.RaisePropertyChanged("binarycontentgroupid");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("order-sign-number")]
        public int ordersignnumber {
            get {
                return this.ordersignnumberField;
            }
            set {
                this.ordersignnumberField = value;
                this.RaisePropertyChanged("ordersignnumber");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ordersignnumberSpecified {
            get {
                return this.ordersignnumberFieldSpecified;
            }
            set {
                this.ordersignnumberFieldSpecified = value;
                this.RaisePropertyChanged("ordersignnumberSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("notice-method")]
        public string noticemethod {
            get {
                return this.noticemethodField;
            }
            set {
                this.noticemethodField = value;
                this.RaisePropertyChanged("noticemethod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool optional {
            get {
                return this.optionalField;
            }
            set {
                this.optionalField = value;
                this.RaisePropertyChanged("optional");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionalSpecified {
            get {
                return this.optionalFieldSpecified;
            }
            set {
                this.optionalFieldSpecified = value;
                this.RaisePropertyChanged("optionalSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string additional_final_email {
            get {
                return this.additional_final_emailField;
            }
            set {
                this.additional_final_emailField = value;
                this.RaisePropertyChanged("additional_final_email");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hide_cancel_button {
            get {
                return this.hide_cancel_buttonField;
            }
            set {
                this.hide_cancel_buttonField = value;
                this.RaisePropertyChanged("hide_cancel_button");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hide_cancel_buttonSpecified {
            get {
                return this.hide_cancel_buttonFieldSpecified;
            }
            set {
                this.hide_cancel_buttonFieldSpecified = value;
                this.RaisePropertyChanged("hide_cancel_buttonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool show_exit_button {
            get {
                return this.show_exit_buttonField;
            }
            set {
                this.show_exit_buttonField = value;
                this.RaisePropertyChanged("show_exit_button");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool show_exit_buttonSpecified {
            get {
                return this.show_exit_buttonFieldSpecified;
            }
            set {
                this.show_exit_buttonFieldSpecified = value;
                this.RaisePropertyChanged("show_exit_buttonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hide_change_mobile_button {
            get {
                return this.hide_change_mobile_buttonField;
            }
            set {
                this.hide_change_mobile_buttonField = value;
                this.RaisePropertyChanged("hide_change_mobile_button");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hide_change_mobile_buttonSpecified {
            get {
                return this.hide_change_mobile_buttonFieldSpecified;
            }
            set {
                this.hide_change_mobile_buttonFieldSpecified = value;
                this.RaisePropertyChanged("hide_change_mobile_buttonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool enable_show_doc_page {
            get {
                return this.enable_show_doc_pageField;
            }
            set {
                this.enable_show_doc_pageField = value;
                this.RaisePropertyChanged("enable_show_doc_page");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enable_show_doc_pageSpecified {
            get {
                return this.enable_show_doc_pageFieldSpecified;
            }
            set {
                this.enable_show_doc_pageFieldSpecified = value;
                this.RaisePropertyChanged("enable_show_doc_pageSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hide_global_exit_button {
            get {
                return this.hide_global_exit_buttonField;
            }
            set {
                this.hide_global_exit_buttonField = value;
                this.RaisePropertyChanged("hide_global_exit_button");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hide_global_exit_buttonSpecified {
            get {
                return this.hide_global_exit_buttonFieldSpecified;
            }
            set {
                this.hide_global_exit_buttonFieldSpecified = value;
                this.RaisePropertyChanged("hide_global_exit_buttonSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class signMethods : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] signMethodField;
        
        private string pinTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("signMethod", Order=0)]
        public string[] signMethod {
            get {
                return this.signMethodField;
            }
            set {
                this.signMethodField = value;
                this.RaisePropertyChanged("signMethod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pinType {
            get {
                return this.pinTypeField;
            }
            set {
                this.pinTypeField = value;
                this.RaisePropertyChanged("pinType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class supervisionMethods : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] supervisionMethodField;
        
        private string supervisionEmailField;
        
        [System.Xml.Serialization.XmlElementAttribute("supervisionMethod", Order=0)]
        public string[] supervisionMethod {
            get {
                return this.supervisionMethodField;
            }
            set {
                this.supervisionMethodField = value;
                this.RaisePropertyChanged("supervisionMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string supervisionEmail {
            get {
                return this.supervisionEmailField;
            }
            set {
                this.supervisionEmailField = value;
                this.RaisePropertyChanged("supervisionEmail");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class signBioparams : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BiometricImageParameters[] advancedImageParametersField;
        
        private string typeField;
        
        private string deviceField;
        
        private string deviceVersionField;
        
        private bool visibleField;
        
        private string logoUrlField;
        
        private string btnLocationField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:signBioparams:1.0", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BiometricImageParameters", IsNullable=false)]
        public BiometricImageParameters[] advancedImageParameters {
            get {
                return this.advancedImageParametersField;
            }
            set {
                this.advancedImageParametersField = value;
                this.RaisePropertyChanged("advancedImageParameters");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("device");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string deviceVersion {
            get {
                return this.deviceVersionField;
            }
            set {
                this.deviceVersionField = value;
                this.RaisePropertyChanged("deviceVersion");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
                this.RaisePropertyChanged("visible");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string logoUrl {
            get {
                return this.logoUrlField;
            }
            set {
                this.logoUrlField = value;
                this.RaisePropertyChanged("logoUrl");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string btnLocation {
            get {
                return this.btnLocationField;
            }
            set {
                this.btnLocationField = value;
                this.RaisePropertyChanged("btnLocation");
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
