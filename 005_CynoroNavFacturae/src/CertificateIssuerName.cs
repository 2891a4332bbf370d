/*
 * Builds a certificate issuer name as one comma-separated string for the signing certificate data.
 * It takes the issuer lines produced by Format(true), walks them from last to first, and rewrites
 * each as name=value. Names that match none of the listed abbreviations are swapped for their
 * object identifier where one is known.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Cynoro.Nav.Facturae
{
    internal static class CertificateIssuerName
    {
        public static string Get(X509Certificate2 cert)
        {
            string[] patronesEncontrar = new string[] { "CN", "L", "ST", "O", "OU", "C", "STREET", "DC", "UID" };
            // Format(true) gives one attribute per line, and splitting on both newline characters
            // with RemoveEmptyEntries drops the blank pieces between them.
            string[] issuers = cert.IssuerName.Format(true).Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            StringBuilder issuerName = new StringBuilder();

            // Walking backwards reverses the order: lines "C=ES", "O=X", "CN=Y" become "CN=Y, O=X,
            // C=ES".
            for (int i = issuers.Length - 1; i >= 0; i--)
            {
                // The limit of 2 splits only at the first '=', so any '=' inside the value stays
                // in campo[1].
                string[] campo = issuers[i].Split("=".ToCharArray(), 2);
                string nombreCampo = campo[0];

                // Mapea el nombre del campo a su Object ID.
                if (!patronesEncontrar.Any(nombreCampo.Contains))
                {
                    // MapNameToOID returns null for an unknown name, which then keeps its own name.
                    nombreCampo = CryptoConfig.MapNameToOID(nombreCampo) ?? nombreCampo;
                }

                if (issuerName.Length != 0)
                {
                    issuerName.Append(@", ");
                }
                issuerName.Append(nombreCampo + "=" + campo[1]);
            }

            return issuerName.ToString();
        }
    }
}
