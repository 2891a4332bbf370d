/*
 * XAdES 1.3.2 qualifying properties as classes that XmlSerializer writes out.
 * QualifyingPropertiesType is the root; its SignedProperties holds the signature properties
 * (signing time, certificate digests and issuer serials, policy, signer roles) and the formats of
 * the signed data objects. The DigestMethod and DigestValue elements are bound to the XML-DSig
 * namespace, and so are the members of the types declared there; the rest use the XAdES namespace.
 * Serialize writes the tree with xades and ds prefixes and wraps it in an Object element as text.
 * GetXml parses that text back into an XmlElement so it can be added to a signature.
 */
using System;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace Cynoro.Nav.Facturae.MITyC
{
    /// <summary>
    /// Propiedades XAdES 1.3.2 de la firma (sólo los miembros utilizados).
    /// </summary>
    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    [XmlRoot("QualifyingProperties", Namespace = QualifyingPropertiesType.XadesNamespaceUrl, IsNullable = false)]
    public class QualifyingPropertiesType
    {
        /// <summary>
        /// Namespace of the XAdES types here, also bound to the xades prefix in Serialize.
        /// </summary>
        public const string XadesNamespaceUrl = "http://uri.etsi.org/01903/v1.3.2#";

        public SignedPropertiesType SignedProperties { get; set; }

        [XmlAttribute(DataType = "anyURI")]
        public string Target { get; set; }

        /// <summary>
        /// Las propiedades dentro de un elemento ds:Object (sin prefijo, como el de SignedXml), texto sin espacios añadidos.
        /// </summary>
        public string Serialize()
        {
            // Binding both prefixes makes the output use xades: and ds: rather than prefixes the
            // serializer would generate.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xades", XadesNamespaceUrl);
            ns.Add("ds", SignedXml.XmlDsigNamespaceUrl);
            StringWriter sw = new StringWriter();
            // The declaration is left out because the text is spliced inside the Object element
            // below.
            using (XmlWriter writer = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(typeof(QualifyingPropertiesType)).Serialize(writer, this, ns);
            }
            // The using block has disposed and flushed the writer, so sw now holds the whole
            // QualifyingProperties element. Object takes XML-DSig as its default namespace, so it
            // carries no prefix.
            return "<Object xmlns=\"" + SignedXml.XmlDsigNamespaceUrl + "\">" + sw + "</Object>";
        }

        /// <summary>
        /// El elemento ds:Object de Serialize(); su hijo es QualifyingProperties.
        /// </summary>
        public XmlElement GetXml()
        {
            // PreserveWhitespace keeps the text exactly as Serialize wrote it; DocumentElement is
            // the Object element, with QualifyingProperties inside.
            XmlDocument xmlDocument = new XmlDocument() { PreserveWhitespace = true };
            xmlDocument.LoadXml(Serialize());
            return xmlDocument.DocumentElement;
        }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class SignedPropertiesType
    {
        public SignedSignaturePropertiesType SignedSignatureProperties { get; set; }

        public SignedDataObjectPropertiesType SignedDataObjectProperties { get; set; }

        /// <summary>
        /// Id is the value a signature reference points at to sign these properties.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class SignedSignaturePropertiesType
    {
        /// <summary>
        /// XmlSerializer writes xs:dateTime according to DateTime.Kind: Utc ends in Z, Local
        /// carries the local offset, and Unspecified has no zone.
        /// </summary>
        public DateTime SigningTime { get; set; }

        /// <summary>
        /// Written as a SigningCertificate wrapper with one Cert child for each array entry.
        /// </summary>
        [XmlArrayItem("Cert", IsNullable = false)]
        public CertIDType[] SigningCertificate { get; set; }

        public SignaturePolicyIdentifierType SignaturePolicyIdentifier { get; set; }

        public SignerRoleType SignerRole { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class CertIDType
    {
        public DigestAlgAndValueType CertDigest { get; set; }

        public X509IssuerSerialType IssuerSerial { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class DigestAlgAndValueType
    {
        [XmlElement(Namespace = SignedXml.XmlDsigNamespaceUrl)]
        public DigestMethodType DigestMethod { get; set; }

        /// <summary>
        /// The digest bytes are written as base64 text.
        /// </summary>
        [XmlElement(Namespace = SignedXml.XmlDsigNamespaceUrl, DataType = "base64Binary")]
        public byte[] DigestValue { get; set; }
    }

    [XmlType(Namespace = SignedXml.XmlDsigNamespaceUrl)]
    public class DigestMethodType
    {
        [XmlAttribute(DataType = "anyURI")]
        public string Algorithm { get; set; }
    }

    [XmlType(Namespace = SignedXml.XmlDsigNamespaceUrl)]
    public class X509IssuerSerialType
    {
        public string X509IssuerName { get; set; }

        /// <summary>
        /// Typed as xs:integer, so the serial goes in as a decimal string.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string X509SerialNumber { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class SignaturePolicyIdentifierType
    {
        /// <summary>
        /// The property is typed object, and SignaturePolicyIdType is the one type mapped for it;
        /// it is written as a SignaturePolicyId element.
        /// </summary>
        [XmlElement("SignaturePolicyId", typeof(SignaturePolicyIdType))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class SignaturePolicyIdType
    {
        public ObjectIdentifierType SigPolicyId { get; set; }

        public DigestAlgAndValueType SigPolicyHash { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class ObjectIdentifierType
    {
        public IdentifierType Identifier { get; set; }

        public string Description { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class IdentifierType
    {
        /// <summary>
        /// XmlText puts the URI straight into the Identifier element's text.
        /// </summary>
        [XmlText(DataType = "anyURI")]
        public string Value { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class SignerRoleType
    {
        /// <summary>
        /// Written as a ClaimedRoles wrapper with one ClaimedRole child for each entry.
        /// </summary>
        [XmlArrayItem("ClaimedRole", IsNullable = false)]
        public AnyType[] ClaimedRoles { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class AnyType
    {
        /// <summary>
        /// Together, XmlText and XmlAnyElement let a ClaimedRole hold plain text, such as a role
        /// name in an XmlText node, or any elements.
        /// </summary>
        [XmlText]
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class SignedDataObjectPropertiesType
    {
        /// <summary>
        /// No wrapper: each entry becomes its own DataObjectFormat element directly under
        /// SignedDataObjectProperties.
        /// </summary>
        [XmlElement("DataObjectFormat")]
        public DataObjectFormatType[] DataObjectFormat { get; set; }
    }

    [XmlType(Namespace = QualifyingPropertiesType.XadesNamespaceUrl)]
    public class DataObjectFormatType
    {
        public string Description { get; set; }

        public string MimeType { get; set; }

        /// <summary>
        /// Written as an attribute that names the signature reference this format describes.
        /// </summary>
        [XmlAttribute(DataType = "anyURI")]
        public string ObjectReference { get; set; }
    }
}
