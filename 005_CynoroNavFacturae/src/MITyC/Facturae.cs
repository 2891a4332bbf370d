/*
 * Classes that XmlSerializer maps to and from a Facturae 3.2 invoice, with the root read and
 * written in the namespace given on Facturae; nested parts are reached through properties named
 * after their elements (FileHeader, Parties, SellerParty, BuyerParty, TaxIdentification).
 */
using System.Xml.Serialization;

namespace Cynoro.Nav.Facturae.MITyC
{
    /// <summary>
    /// Tipos de la factura electrónica Facturae 3.2 (sólo los miembros utilizados).
    /// </summary>
    [XmlRoot(Namespace = "http://www.facturae.es/Facturae/2009/v3.2/Facturae", IsNullable = false)]
    public class Facturae
    {
        public FileHeaderType FileHeader { get; set; }

        public PartiesType Parties { get; set; }
    }

    public class FileHeaderType
    {
    }

    public class PartiesType
    {
        public BusinessType SellerParty { get; set; }

        public BusinessType BuyerParty { get; set; }
    }

    public class BusinessType
    {
        public TaxIdentificationType TaxIdentification { get; set; }
    }

    public class TaxIdentificationType
    {
    }

    public class InvoiceType
    {
        /// <summary>
        /// A new InvoiceType always carries a header, so InvoiceHeader.InvoiceClass can be set
        /// right after construction without a null check.
        /// </summary>
        public InvoiceType()
        {
            InvoiceHeader = new InvoiceHeaderType();
        }

        public InvoiceHeaderType InvoiceHeader { get; set; }
    }

    public class InvoiceHeaderType
    {
        public InvoiceClassType InvoiceClass { get; set; }
    }

    public enum InvoiceClassType
    {
        CC,
    }
}
