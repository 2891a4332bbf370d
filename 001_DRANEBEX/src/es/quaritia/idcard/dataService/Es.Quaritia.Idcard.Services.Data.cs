namespace DRANEBEX.es.quaritia.idcard.dataService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        additionalInfo,
        
        /// <remarks/>
        main,
        
        /// <remarks/>
        reason,
        
        /// <remarks/>
        receiver_certificate,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType8 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        main,
        
        /// <remarks/>
        reason,
        
        /// <remarks/>
        token,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        addExifData,
        
        /// <remarks/>
        finalDownload,
        
        /// <remarks/>
        generateZip,
        
        /// <remarks/>
        imageId,
        
        /// <remarks/>
        retrieveIcarImages,
        
        /// <remarks/>
        tokenId,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        additionalInfo,
        
        /// <remarks/>
        idcard_image,
        
        /// <remarks/>
        main,
        
        /// <remarks/>
        reason,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        additionalInfo,
        
        /// <remarks/>
        main,
        
        /// <remarks/>
        reason,
        
        /// <remarks/>
        tokenId,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        KeyName,
        
        /// <remarks/>
        KeyValue,
        
        /// <remarks/>
        MgmtData,
        
        /// <remarks/>
        PGPData,
        
        /// <remarks/>
        RetrievalMethod,
        
        /// <remarks/>
        SPKIData,
        
        /// <remarks/>
        X509Data,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":PGPKeyID")]
        PGPKeyID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":PGPKeyPacket")]
        PGPKeyPacket,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":X509CRL")]
        X509CRL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":X509Certificate")]
        X509Certificate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":X509IssuerSerial")]
        X509IssuerSerial,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":X509SKI")]
        X509SKI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":X509SubjectName")]
        X509SubjectName,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        additionalInfo,
        
        /// <remarks/>
        idcard_state,
        
        /// <remarks/>
        main,
        
        /// <remarks/>
        reason,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:quaritia:schemas:core:idcard:data:1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        /// <remarks/>
        additionalInfo,
        
        /// <remarks/>
        idcard_state,
        
        /// <remarks/>
        main,
        
        /// <remarks/>
        reason,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:quaritia:schemas:services:idcard:data:1.0", ConfigurationName="es.quaritia.idcard.dataService.DataServicePortType")]
    public interface DataServicePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="states", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        idcard_data_state_response1 states(idcard_data_state_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="statesByTokens", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        idcard_data_state_by_tokens_response1 statesByTokens(idcard_data_state_by_tokens_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="tokenByExternalId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        token_by_external_id_response1 tokenByExternalId(token_by_external_id_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="images", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        idcard_images_response1 images(idcard_images_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="download_idcard_images", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        download_idcard_response1 download_idcard_images(download_idcard_request1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="receiver_certificates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        data_receiver_certificate_response1 receiver_certificates(data_receiver_certificate_request1 request);
    }
}
