namespace DRANEBEX.es.quaritia.bus.updateService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="urn:quaritia:schemas:core:update:1.0")]
    public enum ItemsChoiceType10 {
        
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:Signature")]
        Signature,
        
        days,
        
        guid,
        
        increase,
        
        months,
        
        unit,
        
        value,
        
        years,
    }
}
