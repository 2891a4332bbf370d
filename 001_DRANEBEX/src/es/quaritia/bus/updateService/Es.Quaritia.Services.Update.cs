namespace DRANEBEX.es.quaritia.bus.updateService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        code,
        
        /// <remarks/>
        guid,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType8 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        guid,
        
        /// <remarks/>
        ruleid,
        
        /// <remarks/>
        uuid,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        cancelCustody,
        
        /// <remarks/>
        delete_reason,
        
        /// <remarks/>
        guid,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        certificate,
        
        /// <remarks/>
        details,
        
        /// <remarks/>
        name,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        certificate,
        
        /// <remarks/>
        key,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        dateSigned,
        
        /// <remarks/>
        guid,
        
        /// <remarks/>
        legal_id,
        
        /// <remarks/>
        reject_motive,
        
        /// <remarks/>
        result,

        /// <remarks/>
        rule_id,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        cancelCustody,
        
        /// <remarks/>
        cancel_reason,
        
        /// <remarks/>
        guid,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:update:1.0")]
    public enum authorization_result {
        
        /// <remarks/>
        ACCEPTED,
        
        /// <remarks/>
        REJECTED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:quaritia:schemas:services:update:1.0", ConfigurationName="es.quaritia.bus.updateService.UpdateServicePortType")]
    public interface UpdateServicePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="cancelRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancel_response1 cancelRequest(cancel_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="cancelRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<cancel_response1> cancelRequestAsync(cancel_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="updateReceiver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        update_receiver_response1 updateReceiver(update_receiver_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="updateReceiver", ReplyAction="*")]
        System.Threading.Tasks.Task<update_receiver_response1> updateReceiverAsync(update_receiver_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="authorize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        authorize_response1 authorize(authorize_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="authorize", ReplyAction="*")]
        System.Threading.Tasks.Task<authorize_response1> authorizeAsync(authorize_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="addIdentityCertificateJks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        add_identity_certificate_jks_response1 addIdentityCertificateJks(add_identity_certificate_jks_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="addIdentityCertificateJks", ReplyAction="*")]
        System.Threading.Tasks.Task<add_identity_certificate_jks_response1> addIdentityCertificateJksAsync(add_identity_certificate_jks_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="removeIdentityCertificateJks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        remove_identity_certificate_jks_response1 removeIdentityCertificateJks(remove_identity_certificate_jks_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="removeIdentityCertificateJks", ReplyAction="*")]
        System.Threading.Tasks.Task<remove_identity_certificate_jks_response1> removeIdentityCertificateJksAsync(remove_identity_certificate_jks_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="addIdentityCertificate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        add_identity_certificate_response1 addIdentityCertificate(add_identity_certificate_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="addIdentityCertificate", ReplyAction="*")]
        System.Threading.Tasks.Task<add_identity_certificate_response1> addIdentityCertificateAsync(add_identity_certificate_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="removeIdentityCertificate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        remove_identity_certificate_response1 removeIdentityCertificate(remove_identity_certificate_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="removeIdentityCertificate", ReplyAction="*")]
        System.Threading.Tasks.Task<remove_identity_certificate_response1> removeIdentityCertificateAsync(remove_identity_certificate_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="deleteRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        delete_response1 deleteRequest(delete_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="deleteRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<delete_response1> deleteRequestAsync(delete_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="sendReminderRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        send_reminder_response1 sendReminderRequest(send_reminder_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="sendReminderRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<send_reminder_response1> sendReminderRequestAsync(send_reminder_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="validateCodeRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        validate_code_response1 validateCodeRequest(validate_code_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="validateCodeRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<validate_code_response1> validateCodeRequestAsync(validate_code_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="sendNewCodeRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        send_new_code_response1 sendNewCodeRequest(send_new_code_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="sendNewCodeRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<send_new_code_response1> sendNewCodeRequestAsync(send_new_code_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="increaseCustodyRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        increase_custody_response1 increaseCustodyRequest(increase_custody_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="increaseCustodyRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<increase_custody_response1> increaseCustodyRequestAsync(increase_custody_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="modifyCustodyRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        modify_custody_response1 modifyCustodyRequest(modify_custody_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="modifyCustodyRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<modify_custody_response1> modifyCustodyRequestAsync(modify_custody_request1 request);
    }
}
