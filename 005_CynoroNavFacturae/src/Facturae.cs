/*
 * Holds the data for a Facturae document and its list of invoices. The constructor fills in the
 * parts and empty tax identifications for both seller and buyer, and puts one Factura in the list.
 * The Factura property always reads or replaces the entry at index 0.
 */
using System.Collections.Generic;

namespace Cynoro.Nav.Facturae
{
    /// <summary>
    /// Clase principal del API
    /// </summary>
    internal class Facturae
    {
        private MITyC.Facturae _facturae;
        private List<Factura> _facturas;

        public Facturae()
        {
            _facturae = new MITyC.Facturae();
            _facturae.FileHeader = new MITyC.FileHeaderType();
            _facturae.Parties = new MITyC.PartiesType();
            _facturae.Parties.SellerParty = new MITyC.BusinessType();
            _facturae.Parties.SellerParty.TaxIdentification = new MITyC.TaxIdentificationType();
            _facturae.Parties.BuyerParty = new MITyC.BusinessType();
            _facturae.Parties.BuyerParty.TaxIdentification = new MITyC.TaxIdentificationType();
            _facturas = new List<Factura>();

            // This seeded entry is what lets the Factura property work straight after
            // construction.
            _facturas.Add(new Factura());
        }

        public List<Factura> Facturas
        {
            get { return _facturas; }
            // Setting an empty list here makes the Factura getter throw, because index 0 no longer
            // exists.
            set { _facturas = value; }
        }

        public Factura Factura
        {
            get { return _facturas[0]; }
            set { _facturas[0] = value; }
        }

        /// <summary>
        /// Agrega una nueva factura.
        /// </summary>
        /// <param name="factura"></param>
        public void AddFactura(Factura factura)
        {
            _facturas.Add(factura);
        }
    }
}
