namespace Cynoro.Nav.Facturae
{
    /// <summary>
    /// Datos para una factura en concreto.
    /// </summary>
    internal class Factura
    {
        private MITyC.InvoiceType _factura;

        /// <summary>
        /// Every new invoice starts with class CC.
        /// </summary>
        public Factura()
        {
            _factura = new MITyC.InvoiceType();
            // This depends on InvoiceType creating InvoiceHeader itself. Otherwise this line
            // throws.
            _factura.InvoiceHeader.InvoiceClass = MITyC.InvoiceClassType.CC;
        }
    }
}
