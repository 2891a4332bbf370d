namespace DRANEBEX.es.quaritia.bus.dataService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:core:1.0")]
    public class request_meta : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string serviceField;
        
        private time2close time2closeField;
        
        private time2save time2saveField;
        
        private System.Nullable<System.DateTime> time2startField;
        
        private bool time2startFieldSpecified;
        
        private int lopdField;
        
        private System.Nullable<int> userdatatransferField;
        
        private bool userdatatransferFieldSpecified;
        
        private System.Nullable<int> signlevelField;
        
        private bool signlevelFieldSpecified;
        
        private int retryprotocolField;
        
        private bool synchronousField;
        
        private int tsaField;
        
        private string cod_typeField;
        
        private string cod_serviceField;
        
        private string cod_productField;
        
        private string delegateField;
        
        private string externalIdField;
        
        private string contractNifField;
        
        private System.Nullable<int> duplicateKeyOffField;
        
        private bool duplicateKeyOffFieldSpecified;
        
        private userdefined[] userdefinedField;
        
        private System.Nullable<int> prefrankField;
        
        private bool prefrankFieldSpecified;
        
        private signMethods signMethodsField;
        
        private string signMethodAlternativeField;
        
        private string[] authMethodsField;
        
        private supervisionMethods supervisionMethodsField;
        
        private signBioparams signBioparamsField;
        
        private string internal_prField;
        
        private delegate_details delegate_detailsField;
        
        private string billing_ecField;
        
        private billing_details billing_detailsField;
        
        private string[] nodeAclsField;
        
        private string nodeCustodyField;
        
        private bool stampedServiceField;
        
        private bool stampedServiceFieldSpecified;
        
        private bool stampedServicePermissiveField;
        
        private bool stampedServicePermissiveFieldSpecified;
        
        private bool stampedOverrideSignatureField;
        
        private bool stampedOverrideSignatureFieldSpecified;
        
        private receiverEndDownload receiverEndDownloadField;
        
        private bool onePageXpressField;
        
        private bool onePageXpressFieldSpecified;
        
        private string[] aditionalEmailInfoResultsField;
        
        private string[] aditionalEmailInfoExternalFolderResultsField;
        
        private externalFolder externalFolderField;
        
        private float zoomPDFViewerField;
        
        private bool zoomPDFViewerFieldSpecified;
        
        private bool addSignersInfoField;
        
        private bool addSignersInfoFieldSpecified;
        
        private bool signStampedField;
        
        private bool signStampedFieldSpecified;
        
        private codeValidations codeValidationsField;
        
        private string billing_productField;
        
        private System.Nullable<bool> launch_nestedField;
        
        private bool launch_nestedFieldSpecified;
        
        private string nested_guidField;
        
        private string nested_serviceField;
        
        private string nested_receiver_uuidField;
        
        private string document_delivery_typeField;
        
        private string providerCodeField;
        
        private string acceptanceMethodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=0)]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
                this.RaisePropertyChanged("service");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=1)]
        public time2close time2close {
            get {
                return this.time2closeField;
            }
            set {
                this.time2closeField = value;
                this.RaisePropertyChanged("time2close");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=2)]
        public time2save time2save {
            get {
                return this.time2saveField;
            }
            set {
                this.time2saveField = value;
                this.RaisePropertyChanged("time2save");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", DataType="date", IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> time2start {
            get {
                return this.time2startField;
            }
            set {
                this.time2startField = value;
                this.RaisePropertyChanged("time2start");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool time2startSpecified {
            get {
                return this.time2startFieldSpecified;
            }
            set {
                this.time2startFieldSpecified = value;
                this.RaisePropertyChanged("time2startSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=4)]
        public int lopd {
            get {
                return this.lopdField;
            }
            set {
                this.lopdField = value;
                this.RaisePropertyChanged("lopd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=5)]
        public System.Nullable<int> userdatatransfer {
            get {
                return this.userdatatransferField;
            }
            set {
                this.userdatatransferField = value;
                this.RaisePropertyChanged("userdatatransfer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userdatatransferSpecified {
            get {
                return this.userdatatransferFieldSpecified;
            }
            set {
                this.userdatatransferFieldSpecified = value;
                this.RaisePropertyChanged("userdatatransferSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=6)]
        public System.Nullable<int> signlevel {
            get {
                return this.signlevelField;
            }
            set {
                this.signlevelField = value;
                this.RaisePropertyChanged("signlevel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signlevelSpecified {
            get {
                return this.signlevelFieldSpecified;
            }
            set {
                this.signlevelFieldSpecified = value;
                this.RaisePropertyChanged("signlevelSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=7)]
        public int retryprotocol {
            get {
                return this.retryprotocolField;
            }
            set {
                this.retryprotocolField = value;
                this.RaisePropertyChanged("retryprotocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=8)]
        public bool synchronous {
            get {
                return this.synchronousField;
            }
            set {
                this.synchronousField = value;
                this.RaisePropertyChanged("synchronous");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=9)]
        public int tsa {
            get {
                return this.tsaField;
            }
            set {
                this.tsaField = value;
                this.RaisePropertyChanged("tsa");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=10)]
        public string cod_type {
            get {
                return this.cod_typeField;
            }
            set {
                this.cod_typeField = value;
                this.RaisePropertyChanged("cod_type");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=11)]
        public string cod_service {
            get {
                return this.cod_serviceField;
            }
            set {
                this.cod_serviceField = value;
                this.RaisePropertyChanged("cod_service");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=12)]
        public string cod_product {
            get {
                return this.cod_productField;
            }
            set {
                this.cod_productField = value;
                this.RaisePropertyChanged("cod_product");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=13)]
        public string @delegate {
            get {
                return this.delegateField;
            }
            set {
                this.delegateField = value;
                this.RaisePropertyChanged("delegate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=14)]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=15)]
        public string contractNif {
            get {
                return this.contractNifField;
            }
            set {
                this.contractNifField = value;
                this.RaisePropertyChanged("contractNif");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=16)]
        public System.Nullable<int> duplicateKeyOff {
            get {
                return this.duplicateKeyOffField;
            }
            set {
                this.duplicateKeyOffField = value;
                this.RaisePropertyChanged("duplicateKeyOff");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool duplicateKeyOffSpecified {
            get {
                return this.duplicateKeyOffFieldSpecified;
            }
            set {
                this.duplicateKeyOffFieldSpecified = value;
                this.RaisePropertyChanged("duplicateKeyOffSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("userdefined", Namespace="urn:quaritia:schemas:request:meta:1.0", Order=17)]
        public userdefined[] userdefined {
            get {
                return this.userdefinedField;
            }
            set {
                this.userdefinedField = value;
                this.RaisePropertyChanged("userdefined");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=18)]
        public System.Nullable<int> prefrank {
            get {
                return this.prefrankField;
            }
            set {
                this.prefrankField = value;
                this.RaisePropertyChanged("prefrank");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prefrankSpecified {
            get {
                return this.prefrankFieldSpecified;
            }
            set {
                this.prefrankFieldSpecified = value;
                this.RaisePropertyChanged("prefrankSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=19)]
        public signMethods signMethods {
            get {
                return this.signMethodsField;
            }
            set {
                this.signMethodsField = value;
                this.RaisePropertyChanged("signMethods");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=20)]
        public string signMethodAlternative {
            get {
                return this.signMethodAlternativeField;
            }
            set {
                this.signMethodAlternativeField = value;
                this.RaisePropertyChanged("signMethodAlternative");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=21)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=22)]
        public supervisionMethods supervisionMethods {
            get {
                return this.supervisionMethodsField;
            }
            set {
                this.supervisionMethodsField = value;
                this.RaisePropertyChanged("supervisionMethods");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=23)]
        public signBioparams signBioparams {
            get {
                return this.signBioparamsField;
            }
            set {
                this.signBioparamsField = value;
                this.RaisePropertyChanged("signBioparams");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=24)]
        public string internal_pr {
            get {
                return this.internal_prField;
            }
            set {
                this.internal_prField = value;
                this.RaisePropertyChanged("internal_pr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=25)]
        public delegate_details delegate_details {
            get {
                return this.delegate_detailsField;
            }
            set {
                this.delegate_detailsField = value;
                this.RaisePropertyChanged("delegate_details");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=26)]
        public string billing_ec {
            get {
                return this.billing_ecField;
            }
            set {
                this.billing_ecField = value;
                this.RaisePropertyChanged("billing_ec");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=27)]
        public billing_details billing_details {
            get {
                return this.billing_detailsField;
            }
            set {
                this.billing_detailsField = value;
                this.RaisePropertyChanged("billing_details");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=28)]
        [System.Xml.Serialization.XmlArrayItemAttribute("nodeAcl", IsNullable=false)]
        public string[] nodeAcls {
            get {
                return this.nodeAclsField;
            }
            set {
                this.nodeAclsField = value;
                this.RaisePropertyChanged("nodeAcls");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=29)]
        public string nodeCustody {
            get {
                return this.nodeCustodyField;
            }
            set {
                this.nodeCustodyField = value;
                this.RaisePropertyChanged("nodeCustody");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=30)]
        public bool stampedService {
            get {
                return this.stampedServiceField;
            }
            set {
                this.stampedServiceField = value;
                this.RaisePropertyChanged("stampedService");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stampedServiceSpecified {
            get {
                return this.stampedServiceFieldSpecified;
            }
            set {
                this.stampedServiceFieldSpecified = value;
                this.RaisePropertyChanged("stampedServiceSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=31)]
        public bool stampedServicePermissive {
            get {
                return this.stampedServicePermissiveField;
            }
            set {
                this.stampedServicePermissiveField = value;
                this.RaisePropertyChanged("stampedServicePermissive");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stampedServicePermissiveSpecified {
            get {
                return this.stampedServicePermissiveFieldSpecified;
            }
            set {
                this.stampedServicePermissiveFieldSpecified = value;
                this.RaisePropertyChanged("stampedServicePermissiveSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=32)]
        public bool stampedOverrideSignature {
            get {
                return this.stampedOverrideSignatureField;
            }
            set {
                this.stampedOverrideSignatureField = value;
                this.RaisePropertyChanged("stampedOverrideSignature");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stampedOverrideSignatureSpecified {
            get {
                return this.stampedOverrideSignatureFieldSpecified;
            }
            set {
                this.stampedOverrideSignatureFieldSpecified = value;
                this.RaisePropertyChanged("stampedOverrideSignatureSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=33)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=34)]
        public bool onePageXpress {
            get {
                return this.onePageXpressField;
            }
            set {
                this.onePageXpressField = value;
                this.RaisePropertyChanged("onePageXpress");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onePageXpressSpecified {
            get {
                return this.onePageXpressFieldSpecified;
            }
            set {
                this.onePageXpressFieldSpecified = value;
                this.RaisePropertyChanged("onePageXpressSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=35)]
        [System.Xml.Serialization.XmlArrayItemAttribute("feedBackResultCode", IsNullable=false)]
        public string[] aditionalEmailInfoResults {
            get {
                return this.aditionalEmailInfoResultsField;
            }
            set {
                this.aditionalEmailInfoResultsField = value;
                this.RaisePropertyChanged("aditionalEmailInfoResults");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=36)]
        [System.Xml.Serialization.XmlArrayItemAttribute("feedBackResultCode", IsNullable=false)]
        public string[] aditionalEmailInfoExternalFolderResults {
            get {
                return this.aditionalEmailInfoExternalFolderResultsField;
            }
            set {
                this.aditionalEmailInfoExternalFolderResultsField = value;
                this.RaisePropertyChanged("aditionalEmailInfoExternalFolderResults");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=37)]
        public externalFolder externalFolder {
            get {
                return this.externalFolderField;
            }
            set {
                this.externalFolderField = value;
                this.RaisePropertyChanged("externalFolder");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=38)]
        public float zoomPDFViewer {
            get {
                return this.zoomPDFViewerField;
            }
            set {
                this.zoomPDFViewerField = value;
                this.RaisePropertyChanged("zoomPDFViewer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zoomPDFViewerSpecified {
            get {
                return this.zoomPDFViewerFieldSpecified;
            }
            set {
                this.zoomPDFViewerFieldSpecified = value;
                this.RaisePropertyChanged("zoomPDFViewerSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=39)]
        public bool addSignersInfo {
            get {
                return this.addSignersInfoField;
            }
            set {
                this.addSignersInfoField = value;
                this.RaisePropertyChanged("addSignersInfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addSignersInfoSpecified {
            get {
                return this.addSignersInfoFieldSpecified;
            }
            set {
                this.addSignersInfoFieldSpecified = value;
                this.RaisePropertyChanged("addSignersInfoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=40)]
        public bool signStamped {
            get {
                return this.signStampedField;
            }
            set {
                this.signStampedField = value;
                this.RaisePropertyChanged("signStamped");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signStampedSpecified {
            get {
                return this.signStampedFieldSpecified;
            }
            set {
                this.signStampedFieldSpecified = value;
                this.RaisePropertyChanged("signStampedSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", Order=41)]
        public codeValidations codeValidations {
            get {
                return this.codeValidationsField;
            }
            set {
                this.codeValidationsField = value;
                this.RaisePropertyChanged("codeValidations");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=42)]
        public string billing_product {
            get {
                return this.billing_productField;
            }
            set {
                this.billing_productField = value;
                this.RaisePropertyChanged("billing_product");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=43)]
        public System.Nullable<bool> launch_nested {
            get {
                return this.launch_nestedField;
            }
            set {
                this.launch_nestedField = value;
                this.RaisePropertyChanged("launch_nested");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool launch_nestedSpecified {
            get {
                return this.launch_nestedFieldSpecified;
            }
            set {
                this.launch_nestedFieldSpecified = value;
                this.RaisePropertyChanged("launch_nestedSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=44)]
        public string nested_guid {
            get {
                return this.nested_guidField;
            }
            set {
                this.nested_guidField = value;
                this.RaisePropertyChanged("nested_guid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=45)]
        public string nested_service {
            get {
                return this.nested_serviceField;
            }
            set {
                this.nested_serviceField = value;
                this.RaisePropertyChanged("nested_service");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=46)]
        public string nested_receiver_uuid {
            get {
                return this.nested_receiver_uuidField;
            }
            set {
                this.nested_receiver_uuidField = value;
                this.RaisePropertyChanged("nested_receiver_uuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=47)]
        public string document_delivery_type {
            get {
                return this.document_delivery_typeField;
            }
            set {
                this.document_delivery_typeField = value;
                this.RaisePropertyChanged("document_delivery_type");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=48)]
        public string providerCode {
            get {
                return this.providerCodeField;
            }
            set {
                this.providerCodeField = value;
                this.RaisePropertyChanged("providerCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:quaritia:schemas:request:meta:1.0", IsNullable=true, Order=49)]
        public string acceptanceMethod {
            get {
                return this.acceptanceMethodField;
            }
            set {
                this.acceptanceMethodField = value;
                this.RaisePropertyChanged("acceptanceMethod");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class time2close : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string unitField;
        
        private int valueField;
        
        private string valueField1;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                this.RaisePropertyChanged("unit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField1;
            }
            set {
                this.valueField1 = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class time2save : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string unitField;
        
        private int valueField;
        
        private string valueField1;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                this.RaisePropertyChanged("unit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField1;
            }
            set {
                this.valueField1 = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class userdefined : object, System.ComponentModel.INotifyPropertyChanged {
        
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class delegate_details : object, System.ComponentModel.INotifyPropertyChanged {
        
        private person personField;
        
        private string courier_additional_infoField;
        
        private int showField;
        
        private bool showFieldSpecified;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
