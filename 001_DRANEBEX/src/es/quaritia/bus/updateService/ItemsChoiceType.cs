namespace DRANEBEX.es.quaritia.bus.updateService
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public enum ItemsChoiceType
    {

        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,

        [System.Xml.Serialization.XmlEnumAttribute(":X509CRL")]
        X509CRL,

        [System.Xml.Serialization.XmlEnumAttribute(":X509Certificate")]
        X509Certificate,

        [System.Xml.Serialization.XmlEnumAttribute(":X509IssuerSerial")]
        X509IssuerSerial,

        [System.Xml.Serialization.XmlEnumAttribute(":X509SKI")]
        X509SKI,

        [System.Xml.Serialization.XmlEnumAttribute(":X509SubjectName")]
        X509SubjectName,
    }
}
