/*
 * Applies a detached CMS digital signature to a PDF with an X509 certificate, using iTextSharp and
 * BouncyCastle. The file-path overload opens both files, and the stream-returning overload
 * supplies a new MemoryStream; each hands off to the three-stream overload, which does all the
 * signing. The chain holds only the signing certificate, parsed into BouncyCastle form.
 */
using System;
using Org.BouncyCastle.X509;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;

namespace Cynoro.PDF
{
    public class FirmaPDF
    {
        public static string Version
        {
            get
            {
                return "2.2";
            }
        }
        public void Firmar(string SourcePdfFileName, X509Certificate2 cert, string DestPdfFileName)
        {
            // The destination is created or truncated before the source is opened, so a missing
            // source still leaves an empty destination file.
            using (FileStream fos = new FileStream(DestPdfFileName, FileMode.Create))
            using (FileStream source = System.IO.File.OpenRead(SourcePdfFileName))
            {
                Firmar(cert, source, fos);
            }
        }

        /// <summary>
        /// Firmar el PDF y devolver el PDF firmado en un MemoryStream
        /// </summary>
        /// <param name="cert">Certificado con el que se firma el PDF</param>
        /// <param name="sourcePdf">PDF que quieres firmar (no necesita estar en el filesystem y simplemente necesitas InputStream</param>
        public System.IO.Stream Firmar(X509Certificate2 cert, System.IO.Stream sourcePdf)
        {
            MemoryStream signed = new MemoryStream();

            Firmar(cert, sourcePdf, signed);

            return signed;
        }
        public void Firmar(X509Certificate2 cert, System.IO.Stream sourcePdf, System.IO.Stream signedPdf)
        {
            X509CertificateParser cp = new X509CertificateParser();
            
            Org.BouncyCastle.X509.X509Certificate[] chain = new Org.BouncyCastle.X509.X509Certificate[] { cp.ReadCertificate(cert.RawData)};
            IExternalSignature pks = new X509Certificate2Signature(cert, "SHA-256");
            PdfReader reader = new PdfReader(sourcePdf);
            // '\0' keeps the source PDF's version number in the output.
            PdfStamper stamper = PdfStamper.CreateSignature(reader, signedPdf, '\0');

            PdfSignatureAppearance sap = stamper.SignatureAppearance;

            sap.Reason = "Firma digital";
            sap.Location = "Cynoro"; 

            //Firma invisible
            sap.Render = PdfSignatureAppearance.SignatureRender.Description;


            // The certificate's private key signs a SHA-256 digest through
            // X509Certificate2Signature. The nulls pass no CRL list, OCSP client or timestamp
            // client, and an estimated size of 0 lets iText choose the space it reserves for the
            // signature.
            MakeSignature.SignDetached(sap, pks, chain, null, null, null, 0, CryptoStandard.Cms);
        }
    }
}
