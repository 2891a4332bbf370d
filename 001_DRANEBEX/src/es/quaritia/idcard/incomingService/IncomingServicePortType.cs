namespace DRANEBEX.es.quaritia.idcard.incomingService {
    using System.Xml.Serialization;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:id:card:1.0")]
    public enum ocrMethod {
        
        /// <remarks/>
        WEB_SERVICE,
        
        /// <remarks/>
        NFC,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:quaritia:schemas:request:meta:id:card:1.0")]
    public enum documentsCategory {
        
        /// <remarks/>
        SPANISH_DOCUMENTS,
        
        /// <remarks/>
        FOREIGN_DOCUMENTS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:quaritia:schemas:services:id_card:1.0", ConfigurationName="es.quaritia.idcard.incomingService.IncomingServicePortType")]
    public interface IncomingServicePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="processDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(documentType))]
        response1 processDocument(request1 request);
    }
}
