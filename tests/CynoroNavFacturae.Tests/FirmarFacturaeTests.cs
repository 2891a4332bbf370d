/*
 * Checks FirmarFacturae's signing of frae.xml, verifying the result with Program.VerifyXmlFile and
 * reading the XAdES signed properties back with XPath. The static constructor imports the test
 * certificate into CurrentUser My once, before any test runs; the dialog tests and the thumbprint
 * lookup find it there. ChoosingTheTestCertificate answers the certificate dialog from a WinForms
 * timer while the blocking job runs. Signed always writes fraefirm.xml in the instance's own
 * directory, so a second call within one test overwrites the first.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using Cynoro.Nav.Facturae;
using Xunit;

// WinForms: run under xvfb-run. The test certificate is first imported, with its key, into CurrentUser My (SignerInMyStore).
public class FirmarFacturaeTests : IDisposable
{
    /// <summary>
    /// Two certificates let a signature made by other be told apart from one made by cert.
    /// </summary>
    readonly X509Certificate2 cert = new X509Certificate2("signer.pfx", "test");
    readonly X509Certificate2 other = new X509Certificate2("other.pfx", "test");
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "facturae-" + Guid.NewGuid().ToString("N"))).FullName;

    static FirmarFacturaeTests()
    {
        SignerInMyStore.Import();
    }

    public void Dispose() { Directory.Delete(dir, true); }

    /// <summary>Runs the job while a timer chooses the test certificate in the certificate dialog and accepts it.</summary>
    static void ChoosingTheTestCertificate(Action job)
    {
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // The first open form is taken as the dialog; ticks that fire before it opens just
            // wait.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            foreach (ListViewItem item in dialog.Controls.OfType<ListView>().Single().Items)
                item.Selected = item.Text == "PRUEBA TEST - 12345678Z";
            ((Button)dialog.AcceptButton).PerformClick();
        };
        // The timer starts before job so its ticks run inside the dialog's loop; Dispose in
        // finally stops it even when job fails.
        try { timer.Start(); job(); }
        finally { timer.Dispose(); }
    }

    string Signed(X509Certificate2 signer = null)
    {
        string signedFile = Path.Combine(dir, "fraefirm.xml");
        FirmarFacturae.Firmar("frae.xml", signer ?? cert, signedFile);
        return signedFile;
    }

    [Fact]
    public void ProgramSignsTheInvoiceWithTheChosenCertificateAndPrintsVerified()
    {
        // Where backslash is an ordinary character, this is a single file name inside dir, the
        // same name under which the program's fraefirm.xml is checked below.
        File.Copy("frae.xml", Path.Combine(dir, "C:\\temp\\frae.xml"));
        string cwd = Environment.CurrentDirectory;
        TextWriter stdout = Console.Out;
        var output = new StringWriter();
        try
        {
            Environment.CurrentDirectory = dir;
            Console.SetOut(output);
            // The entry point runs with no arguments, with console output redirected so its single
            // word can be compared.
            ChoosingTheTestCertificate(() => typeof(FirmarFacturae).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
        }
        finally { Console.SetOut(stdout); Environment.CurrentDirectory = cwd; }
        Assert.Equal("Verified", output.ToString().Trim());
        Assert.True(File.Exists(Path.Combine(dir, "C:\\temp\\fraefirm.xml")));
    }

    [Fact]
    public void FirmarSignsTheFileWithTheCertificateChosenInTheDialog()
    {
        string signedFile = Path.Combine(dir, "fraefirm.xml");
        ChoosingTheTestCertificate(() => FirmarFacturae.Firmar("frae.xml", signedFile));
        // The signed file has to verify with cert and also carry the certificate's DER bytes in
        // Base64.
        Assert.True(Program.VerifyXmlFile(signedFile, cert));
        Assert.Contains(Convert.ToBase64String(cert.RawData), File.ReadAllText(signedFile));
    }

    [Fact]
    public void SignedFileVerifies_AndFailsOnceAlteredOrSignedByAnotherKey()
    {
        string signedFile = Signed();
        Assert.True(Program.VerifyXmlFile(signedFile, cert));
        // Changing a single amount after signing must break verification, and a file signed by
        // other must not verify against cert.
        File.WriteAllText(signedFile, File.ReadAllText(signedFile).Replace("<InvoiceTotal>121.00", "<InvoiceTotal>12.10"));
        Assert.False(Program.VerifyXmlFile(signedFile, cert));
        Assert.False(Program.VerifyXmlFile(Signed(other), cert));
    }

    [Fact]
    public void SignatureHoldsTheSignedProperties()
    {
        var doc = new XmlDocument();
        doc.Load(Signed());
        var ns = new XmlNamespaceManager(doc.NameTable);
        ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
        ns.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
        // Looks under the SignedProperties whose QualifyingProperties target #Signature; the
        // wildcards skip property groups, and a missing node gives null.
        string Value(string path) => doc.SelectSingleNode("//ds:Signature/ds:Object/xades:QualifyingProperties[@Target='#Signature']/xades:SignedProperties[@Id='SignedProperties']/" + path, ns)?.InnerText;
        // The certificate digest is the SHA-1 hash that GetCertHash returns.
        Assert.Equal(Convert.ToBase64String(cert.GetCertHash()), Value("*/xades:SigningCertificate/xades:Cert/xades:CertDigest/ds:DigestValue"));
        Assert.Equal("CN=PRUEBA TEST - 12345678Z, SERIALNUMBER=IDCES-12345678Z, C=ES", Value("*/*/*/xades:IssuerSerial/ds:X509IssuerName"));
        Assert.Equal("163217717830165796904784171930791286407852976214", Value("*/*/*/xades:IssuerSerial/ds:X509SerialNumber"));
        Assert.Equal("http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf",
            Value("*/xades:SignaturePolicyIdentifier/xades:SignaturePolicyId/xades:SigPolicyId/xades:Identifier"));
        Assert.Equal("Ohixl6upD6av8N7pEvDABhEL6hM=", Value("*/*/xades:SignaturePolicyId/xades:SigPolicyHash/ds:DigestValue"));
        Assert.Equal("emisor", Value("*/xades:SignerRole/xades:ClaimedRoles/xades:ClaimedRole"));
        // The data object format points back to the reference whose Id is Reference-Id.
        Assert.Equal("#Reference-Id", doc.SelectSingleNode("//xades:DataObjectFormat/@ObjectReference", ns).Value);
        // Signing with other changes the issuer name written into the properties.
        doc.Load(Signed(other));
        Assert.Equal("CN=OTRO FIRMANTE, E=firma@ejemplo.es, C=ES", Value("*/*/*/xades:IssuerSerial/ds:X509IssuerName"));
        // HexToDec reads hexadecimal: 8F is 8 * 16 + 15 = 143.
        Assert.Equal(143, (int)HexConverter.HexToDec("8F"));
    }

    [Fact]
    public void NullDocumentOrCertificateIsRefused()
    {
        // Null arguments throw a plain Exception, and the messages are checked by their exact
        // text.
        Assert.Equal("No se ha indicado el documento a firmar.", Assert.Throws<Exception>(() => FirmarFacturae.Firmar((XmlDocument)null, cert)).Message);
        Assert.Equal("No se ha indicado el certificado con el que firmar.", Assert.Throws<Exception>(() => FirmarFacturae.Firmar(new XmlDocument(), null)).Message);
    }

    [Fact]
    public void FindCertificateByThumbprintFindsTheImportedCertificateWithItsKey()
    {
        // Here the store name comes before the location, the reverse of CertificateHandler's
        // thumbprint lookup.
        X509Certificate2 found = FirmarFacturae.FindCertificateByThumbprint("My", "CurrentUser", cert.Thumbprint);
        Assert.Equal(cert.Thumbprint, found.Thumbprint);
        Assert.True(found.HasPrivateKey);
    }
}
