// Makes a PDF from an XML layout (Cynoro.GenPDF), signs it (Cynoro.PDF.FirmaPDF) and checks the signature.
// Run: mono examples/CynoroPdf/bin/Debug/net48/CynoroPdf.exe LAYOUT.xml OUT.pdf CERT.pfx PASSWORD
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Cynoro;
using Cynoro.PDF;
using iTextSharp.text.pdf;

static class Program
{
    static void Main(string[] args)
    {
        var layout = new XmlDocument();
        layout.Load(args[0]);
        string draft = Path.ChangeExtension(args[1], ".unsigned.pdf");
        new GenPDF(layout, draft, false);
        var cert = new X509Certificate2(args[2], args[3]);
        new FirmaPDF().Firmar(draft, cert, args[1]);
        var reader = new PdfReader(args[1]);
        foreach (string name in reader.AcroFields.GetSignatureNames())
            Console.WriteLine($"{args[1]}: {reader.NumberOfPages} page(s), signed by {cert.Subject}, signature verifies: {reader.AcroFields.VerifySignature(name).Verify()}");
        Console.WriteLine("text 'Factura' found (0 = found): " + new SearchPDF().search(args[1], "Factura", null));
    }
}
