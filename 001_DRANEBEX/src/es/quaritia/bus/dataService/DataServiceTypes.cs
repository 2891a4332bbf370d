namespace DRANEBEX.es.quaritia.bus.dataService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_request {
        [XmlElement("guid", typeof(string))]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_response {
        [XmlElement("additionalInfo", typeof(string))]
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_request {
        [XmlElement("fileId", typeof(string))]
        [XmlElement("guid", typeof(string))]
        [XmlElement("ruleId", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType4[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_response {
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlElement("token", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType5[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_biometric_image_request {
        [XmlElement("guid", typeof(string))]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_biometric_image_response {
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType6[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_idcard_request {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_idcard_response {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_certificate_request {
        [XmlElement("guid", typeof(string))]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_certificate_response {
        [XmlElement("additionalInfo", typeof(string))]
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType9[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_receiver_certificate_request {
        [XmlElement("guid", typeof(string))]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_receiver_certificate_response {
        [XmlElement("additionalInfo", typeof(string))]
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlElement("receiver_certificates", typeof(receiver_certificates))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType10[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_notice_report_request {
        [XmlElement("guid", typeof(string))]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_notice_report_response {
        [XmlElement("additionalInfo", typeof(string))]
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType11[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_externalId_request {
        [XmlElement("externalId", typeof(string))]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_state_externalId_response {
        [XmlElement("additionalInfo", typeof(string))]
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType12[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_initial_request_request {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class data_initial_request_response {
        [XmlElement("additionalInfo", typeof(string))]
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType14[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class delivery_note_request {
        [XmlElement("guid")]
        public string[] guid { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class delivery_note_response {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_request {
        [XmlElement("guid")]
        public guid[] guid { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_response {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_pack_request {
        [XmlElement("guid")]
        public guid[] guid { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class stamped_binary_pack_response {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class signed_binary_request {
        [XmlElement("guid")]
        public guid[] guid { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class signed_binary_response {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class docs_authorization_request {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class docs_authorization_response {
        [XmlElement("additionalInfo", typeof(string))]
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType12[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class log_collector_request {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class log_collector_response {
        [XmlElement("main", typeof(string))]
        [XmlElement("reason", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType17[] ItemsElementName { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_custody_about_to_expire_request {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    [XmlRoot(Namespace="urn:quaritia:schemas:core:data:1.0", IsNullable=false)]
    public class download_custody_about_to_expire_response {
    }

    [MessageContract(IsWrapped=false)]
    public class data_state_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_request data_state_request;
    }

    [MessageContract(IsWrapped=false)]
    public class data_state_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_response data_state_response;
    }

    [MessageContract(IsWrapped=false)]
    public class download_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_request download_request;
    }

    [MessageContract(IsWrapped=false)]
    public class download_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_response download_response;
    }

    [MessageContract(IsWrapped=false)]
    public class download_biometric_image_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_biometric_image_request download_biometric_image_request;
    }

    [MessageContract(IsWrapped=false)]
    public class download_biometric_image_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_biometric_image_response download_biometric_image_response;
    }

    [MessageContract(IsWrapped=false)]
    public class download_idcard_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_idcard_request download_idcard_request;
    }

    [MessageContract(IsWrapped=false)]
    public class download_idcard_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_idcard_response download_idcard_response;
    }

    [MessageContract(IsWrapped=false)]
    public class data_certificate_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_certificate_request data_certificate_request;
    }

    [MessageContract(IsWrapped=false)]
    public class data_certificate_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_certificate_response data_certificate_response;
    }

    [MessageContract(IsWrapped=false)]
    public class data_receiver_certificate_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_receiver_certificate_request data_receiver_certificate_request;
    }

    [MessageContract(IsWrapped=false)]
    public class data_receiver_certificate_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_receiver_certificate_response data_receiver_certificate_response;
    }

    [MessageContract(IsWrapped=false)]
    public class data_notice_report_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_notice_report_request data_notice_report_request;
    }

    [MessageContract(IsWrapped=false)]
    public class data_notice_report_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_notice_report_response data_notice_report_response;
    }

    [MessageContract(IsWrapped=false)]
    public class data_state_externalId_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_externalId_request data_state_externalId_request;
    }

    [MessageContract(IsWrapped=false)]
    public class data_state_externalId_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_state_externalId_response data_state_externalId_response;
    }

    [MessageContract(IsWrapped=false)]
    public class data_initial_request_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_initial_request_request data_initial_request_request;
    }

    [MessageContract(IsWrapped=false)]
    public class data_initial_request_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public data_initial_request_response data_initial_request_response;
    }

    [MessageContract(IsWrapped=false)]
    public class delivery_note_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public delivery_note_request delivery_note_request;
    }

    [MessageContract(IsWrapped=false)]
    public class delivery_note_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public delivery_note_response delivery_note_response;
    }

    [MessageContract(IsWrapped=false)]
    public class stamped_binary_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_request stamped_binary_request;
    }

    [MessageContract(IsWrapped=false)]
    public class stamped_binary_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_response stamped_binary_response;
    }

    [MessageContract(IsWrapped=false)]
    public class stamped_binary_pack_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_pack_request stamped_binary_pack_request;
    }

    [MessageContract(IsWrapped=false)]
    public class stamped_binary_pack_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public stamped_binary_pack_response stamped_binary_pack_response;
    }

    [MessageContract(IsWrapped=false)]
    public class signed_binary_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public signed_binary_request signed_binary_request;
    }

    [MessageContract(IsWrapped=false)]
    public class signed_binary_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public signed_binary_response signed_binary_response;
    }

    [MessageContract(IsWrapped=false)]
    public class docs_authorization_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public docs_authorization_request docs_authorization_request;
    }

    [MessageContract(IsWrapped=false)]
    public class docs_authorization_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public docs_authorization_response docs_authorization_response;
    }

    [MessageContract(IsWrapped=false)]
    public class log_collector_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public log_collector_request log_collector_request;
    }

    [MessageContract(IsWrapped=false)]
    public class log_collector_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public log_collector_response log_collector_response;
    }

    [MessageContract(IsWrapped=false)]
    public class download_custody_about_to_expire_request1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_custody_about_to_expire_request download_custody_about_to_expire_request;
    }

    [MessageContract(IsWrapped=false)]
    public class download_custody_about_to_expire_response1 {
        [MessageBodyMember(Namespace="urn:quaritia:schemas:core:data:1.0", Order=0)]
        public download_custody_about_to_expire_response download_custody_about_to_expire_response;
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    public class guid {
        [XmlText]
        public string Value { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:data:1.0")]
    public class receiver_certificates {
    }

    [XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class KeyInfoType {
        [XmlElement("KeyName", typeof(string))]
        [XmlElement("MgmtData", typeof(string))]
        [XmlElement("PGPData", typeof(PGPDataType))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }

    [XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class PGPDataType {
        [XmlElement("PGPKeyID", typeof(byte[]), DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("PGPKeyPacket", typeof(byte[]), DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }

    [XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class SignaturePropertiesType {
    }

    [XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class ManifestType {
    }

    [XmlType(Namespace="urn:quaritia:schemas:forms:1.0")]
    public class label {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:forms:1.0")]
    public class form {
    }

    [XmlInclude(typeof(receiver))]
    [XmlType(Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class person : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:core:identity:1.0")]
    public class receiverBinarycontentrules {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class receiverEndDownload {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class signMethods {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class supervisionMethods {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class signBioparams {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class billing_details {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class externalFolder {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:1.0")]
    public class codeValidations {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:process:meta:1.0")]
    public class final_inform {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:process:meta:1.0")]
    public class serviceOnEnd {
    }

    [XmlType(AnonymousType=true, Namespace="urn:quaritia:schemas:metaProperty:1.0")]
    public class property {
    }
}
