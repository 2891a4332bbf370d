/*
 * Checks the Cynoro.PDF helpers by writing real files and reading them back with iTextSharp's
 * PdfReader. The assertions look at raw page content streams, document info, signatures and
 * embedded files. MakePdf builds every input through GenPDF from a small XML layout, so most of
 * the other tests also depend on GenPDF. xUnit creates one instance per test, so each test gets
 * its own temporary directory, which Dispose deletes with its contents.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Cynoro;
using Cynoro.PDF;
using iTextSharp.text.pdf;
using Xunit;

public class PdfTests : IDisposable
{
    /// <summary>
    /// The GUID in the name keeps separate runs and test instances from sharing files.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "cynoro-" + Guid.NewGuid().ToString("N"));
    public PdfTests() { Directory.CreateDirectory(dir); }
    public void Dispose() { Directory.Delete(dir, true); }
    string F(string name) { return Path.Combine(dir, name); }
    /// <summary>
    /// Reads the raw content stream as ASCII, so operators such as Tm, Tj and cm can be matched as
    /// plain text.
    /// </summary>
    static string Content(PdfReader r, int page) { return Encoding.ASCII.GetString(r.GetPageContent(page)); }

    // A PDF from an XML layout whose pages each hold one text.
    string MakePdf(string name, params string[] texts)
    {
        var xml = new XmlDocument();
        var sb = new StringBuilder("<Doc>");
        // Each text is placed at 100,100 in size 12 and inserted unescaped, so callers pass plain
        // words only.
        foreach (string t in texts) sb.Append($"<Page><Text><Txt>{t}</Txt><X>100</X><Y>100</Y><Size>12</Size></Text></Page>");
        xml.LoadXml(sb.Append("</Doc>").ToString());
        // The third argument is false here; ruler labels are checked only in the layout test,
        // which passes true.
        new GenPDF(xml, F(name), false);
        return F(name);
    }

    [Fact]
    public void GenPdfDrawsPagesTextImagesImportedPagesAndRulers()
    {
        // base.pdf's second page, which holds Importada, is the page imported into the output
        // below.
        MakePdf("base.pdf", "Primera", "Importada");
        File.WriteAllBytes(F("img.png"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAEElEQVR4nGP4z8AARAwQCgAf7gP9i18U1AAAAABJRU5ErkJggg=="));
        var xml = new XmlDocument();
        xml.LoadXml($@"<Doc><Title>Informe</Title>
<Page><Image><File>{F("img.png")}</File><X>10</X><Y>20</Y><SizeX>50</SizeX><SizeY>40</SizeY></Image>
 <Text><Txt>Izquierda</Txt><X>100</X><Y>100</Y><Size>12</Size></Text>
 <Text><Txt>Derecha</Txt><X>500</X><Y>120</Y><Size>12</Size><Align>D</Align></Text>
 <Text><Txt>Centro</Txt><X>300</X><Y>140</Y><Size>12</Size><Align>C</Align></Text></Page>
<Page><Orientacion>Horizontal</Orientacion><PDF><File>{F("base.pdf")}</File><Sheet>2</Sheet><X>5</X><Y>10</Y></PDF></Page>
<Page><Orientacion>Vertical</Orientacion></Page></Doc>");
        new GenPDF(xml, F("out.pdf"), true);

        var r = new PdfReader(F("out.pdf"));
        Assert.Equal(3, r.NumberOfPages);
        Assert.Equal("Informe", r.Info["Title"]);
        // Pages without Horizontal are A4 portrait, 595 by 842 points; Horizontal turns page 2
        // into 842 by 595.
        Assert.Equal(new[] { 595f, 842f, 842f, 595f, 595f, 842f }, new[] { r.GetPageSizeWithRotation(1).Width, r.GetPageSizeWithRotation(1).Height,
            r.GetPageSizeWithRotation(2).Width, r.GetPageSizeWithRotation(2).Height, r.GetPageSizeWithRotation(3).Width, r.GetPageSizeWithRotation(3).Height });
        string page1 = Content(r, 1);
        Assert.Contains("50 0 0 40 10 20 cm /img0 Do", page1);
        // Y is measured from the top of the page: 842 - 100 = 742 in PDF's bottom-up coordinates.
        Assert.Contains("1 0 0 1 100 742 Tm\n(Izquierda)Tj", page1);
        // Right alignment subtracts the text width from X, here 500 - 45.35 = 454.65, and Y 120
        // gives 842 - 120 = 722.
        Assert.Contains("1 0 0 1 454.65 722 Tm\n(Derecha)Tj", page1);   // right edge at 500
        // Centring subtracts half the width: 300 - 18.01 = 281.99, at 842 - 140 = 702.
        Assert.Contains("1 0 0 1 281.99 702 Tm\n(Centro)Tj", page1);     // centred on 300
        // The matrix 0 1 -1 0 turns the label by 90 degrees and places it at x 10, y 832, ten
        // points below the top.
        Assert.Contains("0 1 -1 0 10 832 Tm\n(10)Tj", page1);            // ruler label
        // The imported page is translated by X 5 and minus Y, not converted from the top the way
        // text is.
        Assert.Contains("1 0 0 1 5 -10 cm", Content(r, 2));              // imported page, moved down by Y
        // The imported text sits in the form XObject Xf1 and not in page 2's own content, so that
        // stream is decompressed and searched.
        var form = (PrStream)PdfReader.GetPdfObject(r.GetPageN(2).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject).GetAsIndirectObject(new PdfName("Xf1")));
        Assert.Contains("(Importada)Tj", Encoding.ASCII.GetString(PdfReader.GetStreamBytes(form)));
        // An empty output path makes the constructor throw a plain Exception.
        Assert.Throws<Exception>(() => new GenPDF(xml, "", false));
    }

    [Fact]
    public void MergeFilesJoinsAllPagesInOrder()
    {
        // Pages are appended in list order: a.pdf's two, then b.pdf's one, so Tres ends up on page
        // 3.
        MergePDF.MergeFiles(new ArrayList { MakePdf("a.pdf", "Uno", "Dos"), MakePdf("b.pdf", "Tres") }, F("m.pdf"));
        var r = new PdfReader(F("m.pdf"));
        Assert.Equal(3, r.NumberOfPages);
        Assert.Contains("(Tres)Tj", Content(r, 3));
    }

    [Fact]
    public void PasswordProtectedPdfOpensOnlyWithThePassword()
    {
        // passwordProtect reports success with true, and a missing input gives false instead of an
        // exception, as the last line shows.
        Assert.True(new EncriptPDF().passwordProtect(MakePdf("a.pdf", "Secreto"), F("p.pdf"), "clave"));
        Assert.Throws<BadPasswordException>(() => new PdfReader(F("p.pdf")));
        // Result codes seen here: 0 for found, 1 for not found, 2 when the file or arguments
        // cannot be used, such as a null password on a protected file.
        Assert.Equal(0, new SearchPDF().search(F("p.pdf"), "Secreto", "clave"));
        Assert.Equal(2, new SearchPDF().search(F("p.pdf"), "Secreto", null));
        Assert.False(new EncriptPDF().passwordProtect(F("missing.pdf"), F("q.pdf"), "clave"));
    }

    [Theory]
    [InlineData("a.pdf", "Buscado", 0)]
    [InlineData("a.pdf", "Ausente", 1)]
    [InlineData("missing.pdf", "Buscado", 2)]
    [InlineData("a.pdf", "", 2)]
    public void SearchFindsTextOrTellsWhy(string file, string text, int expected)
    {
        // a.pdf is written in every case, so only missing.pdf fails to open; an empty search text
        // also gives 2.
        MakePdf("a.pdf", "Nada", "Texto Buscado");
        Assert.Equal(expected, new SearchPDF().search(F(file), text, ""));
    }

    [Fact]
    public void FirmarSignsSoThatTheSignatureVerifies()
    {
        var cert = new X509Certificate2("signer.pfx", "test", X509KeyStorageFlags.Exportable);
        string pdf = MakePdf("a.pdf", "Contrato");
        new FirmaPDF().Firmar(pdf, cert, F("s1.pdf"));
        // The stream overload returns the signed PDF, which must be a MemoryStream for the cast
        // and ToArray to work.
        var fromStream = (MemoryStream)new FirmaPDF().Firmar(cert, File.OpenRead(pdf));
        File.WriteAllBytes(F("s2.pdf"), fromStream.ToArray());
        // Both signing paths must give exactly one signature that verifies, uses SHA256, names
        // cert as signer and covers the whole file.
        foreach (string signed in new[] { F("s1.pdf"), F("s2.pdf") })
        {
            var fields = new PdfReader(signed).AcroFields;
            string name = Assert.Single(fields.GetSignatureNames());
            var pkcs7 = fields.VerifySignature(name);
            Assert.True(pkcs7.Verify());
            Assert.Equal("SHA256", pkcs7.GetHashAlgorithm());
            Assert.Equal(cert.Thumbprint, new X509Certificate2(pkcs7.SigningCertificate.GetEncoded()).Thumbprint);
            Assert.True(fields.SignatureCoversWholeDocument(name));
        }
    }

    [Fact]
    public void GetAttachmentsReadsEmbeddedFiles()
    {
        // The attachments are added with iTextSharp directly, so GetAttachments reads a file it
        // did not produce.
        var stamper = new PdfStamper(new PdfReader(MakePdf("a.pdf", "Con adjunto")), new FileStream(F("att.pdf"), FileMode.Create));
        stamper.AddFileAttachment("nota", Encoding.UTF8.GetBytes("hola"), "nota.txt", "nota.txt");
        stamper.AddFileAttachment("datos", Encoding.UTF8.GetBytes("1;2"), "datos.csv", "datos.csv");
        stamper.Close();
        var att = new PdfAttachments();
        att.GetAttachments(F("att.pdf"));
        Assert.Equal(2, att.GetNumberOfFiles());
        // Files come back in name order, datos.csv before nota.txt, not in the order they were
        // added.
        Assert.Equal("datos.csv=1;2 nota.txt=hola", att.GetFileContent(0).Name + "=" + Encoding.UTF8.GetString(att.GetFileContent(0).Content)
            + " " + att.GetFileContent(1).Name + "=" + Encoding.UTF8.GetString(att.GetFileContent(1).Content));
        // Past 64 files the embedded-files name tree keeps them in Kids.
        stamper = new PdfStamper(new PdfReader(F("a.pdf")), new FileStream(F("many.pdf"), FileMode.Create));
        // Writes 65 one-byte files, f0.txt to f64.txt, so counting them all requires walking Kids.
        for (int i = 0; i < 65; i++) stamper.AddFileAttachment("f", new byte[] { (byte)i }, "f" + i + ".txt", "f" + i + ".txt");
        stamper.Close();
        // Reusing att must give 65 and not 67, so a new call does not keep the two files from the
        // earlier one.
        att.GetAttachments(F("many.pdf"));
        Assert.Equal(65, att.GetNumberOfFiles());
    }
}
