/*
 * Checks document protection, merging, watermark shapes and waiting on an open document. The Open
 * XML SDK builds the small .docx inputs and reads the results back. OpenXMLHandler works on files
 * or streams without Word, while WordHandler and the last three tests drive Word through COM
 * interop. Each instance has its own temporary directory, which Dispose deletes with its files.
 * Protection and Body open a package read-only and return a clone or plain text, so nothing they
 * return depends on the closed document.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cynoro.OpenXmlPowerTools.Handler;
using Cynoro.Word;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

public class WordTests : IDisposable
{
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    public void Dispose() => Directory.Delete(dir, true);

    string MakeDocx(params string[] paragraphs)
    {
        // A new GUID name for each call lets one test create several inputs in the same directory.
        string file = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".docx");
        using (var doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            doc.AddMainDocumentPart().Document = new Document(new Body(paragraphs.Select(p => new Paragraph(new Run(new Text(p))))
                .Append<DocumentFormat.OpenXml.OpenXmlElement>(new SectionProperties(new PageSize { Width = 11906, Height = 16838 }))));
        return file;
    }

    static DocumentProtection Protection(Stream docx)
    {
        using (var doc = WordprocessingDocument.Open(docx, false))
            return (DocumentProtection)doc.MainDocumentPart.DocumentSettingsPart?.Settings.GetFirstChild<DocumentProtection>()?.CloneNode(true);
    }

    static DocumentProtection Protection(string file) { using (var s = File.OpenRead(file)) return Protection(s); }

    /// <summary>The body as text: each paragraph's text, a page break as "|page|", a section break as "|section|".</summary>
    static string Body(Stream docx)
    {
        using (var doc = WordprocessingDocument.Open(docx, false))
            return string.Join(" ", doc.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p =>
                p.Descendants<Break>().Any(b => b.Type?.Value == BreakValues.Page) ? "|page|" : p.ParagraphProperties?.SectionProperties != null ? "|section|" : p.InnerText));
    }

    static Word.Document OpenInWord(Word.Application word, string file)
    {
        object f = file, m = Type.Missing;
        // The interop Open takes every optional argument by reference, so Type.Missing fills each
        // one after the file name.
        return word.Documents.Open(ref f, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void OpenXmlProtectIsLiftedOnlyByItsPassword(bool onStream)
    {
        string file = MakeDocx("Uno");
        var handler = new OpenXMLHandler();
        var stream = new MemoryStream();
        using (var f = File.OpenRead(file)) f.CopyTo(stream);
        // The same steps run on the file or on the in-memory copy, depending on onStream;
        // Protection rereads the target after each step.
        Action<string> protect = pw => { if (onStream) handler.Protect(stream, pw); else handler.Protect(file, pw); };
        Action<string> unprotect = pw => { if (onStream) handler.UnProtect(stream, pw); else handler.UnProtect(file, pw); };
        Func<DocumentProtection> protection = () => onStream ? Protection(stream) : Protection(file);

        protect("Clave-1");
        DocumentProtection p = protection();
        // Protection is forms-only and enforced, with a 20-byte hash and a 16-byte salt stored in
        // Base64.
        Assert.Equal(DocumentProtectionValues.Forms, p.Edit.Value);
        Assert.True(p.Enforcement.Value);
        Assert.Equal(20, Convert.FromBase64String(p.Hash).Length);
        Assert.Equal(16, Convert.FromBase64String(p.Salt).Length);

        // The password is case-sensitive: the wrong case leaves the same hash in place, so the
        // protection stays.
        unprotect("clave-1");
        Assert.Equal(p.Hash.Value, protection().Hash.Value);
        unprotect("Clave-1");
        // Only the exact password removes the protection element entirely.
        Assert.Null(protection());
    }

    [Fact]
    public void OpenXmlUnprotectChecksThePasswordInNewerWordsHashValueForm()
    {
        string file = MakeDocx("Uno");
        var handler = new OpenXMLHandler();
        handler.Protect(file, "Clave-1");
        // Opening the document editable and disposing it saves the rewritten element back to the
        // file.
        using (var doc = WordprocessingDocument.Open(file, true))
        {
            DocumentProtection p = doc.MainDocumentPart.DocumentSettingsPart.Settings.GetFirstChild<DocumentProtection>();
            (p.AlgorithmName, p.HashValue, p.SaltValue, p.SpinCount) = ("SHA-1", p.Hash.Value, p.Salt.Value, (int)p.CryptographicSpinCount.Value);
            (p.Hash, p.Salt, p.CryptographicSpinCount, p.CryptographicAlgorithmSid) = (null, null, null, null);
        }
        handler.UnProtect(file, "clave-1");
        // The wrong case keeps the newer-form protection, and the right password then removes it.
        Assert.NotNull(Protection(file).HashValue);
        handler.UnProtect(file, "Clave-1");
        Assert.Null(Protection(file));
    }

    [Fact]
    public void MergeOfThreeFilesKeepsTheirParagraphsAndSectionsWithAPageBreakWhereAsked()
    {
        var merge = new Merge();
        string output = Path.GetTempFileName();
        // The calls go Init, then one Add per input, then Finish, which writes the joined document
        // to output.
        merge.Init();
        merge.Add(MakeDocx("A1", "A2"), false);
        // true asks for a page break before this file's content.
        merge.Add(MakeDocx("B1"), true);
        merge.Add(MakeDocx("C1"), false);
        merge.Finish(output);
        // A's section closes after the page break, B's after B1, and C keeps the body's final
        // section, which has no paragraph of its own.
        using (var s = File.OpenRead(output)) Assert.Equal("A1 A2 |page| |section| B1 |section| C1", Body(s));
    }

    [Fact]
    public void MergeOfTwoStreamsWithoutSectionsToAStream()
    {
        var merge = new Merge();
        var output = new MemoryStream();
        merge.Init();
        // The third argument false leaves out section breaks, so only b's page break separates the
        // two inputs.
        using (var a = File.OpenRead(MakeDocx("A1"))) merge.Add(a, false, false);
        using (var b = File.OpenRead(MakeDocx("B1", "B2"))) merge.Add(b, true, false);
        merge.Finish(output);
        Assert.Equal("A1 |page| B1 B2", Body(output));
    }

    [Fact]
    public void WordProtectKeepsAnExistingProtectionAndUnprotectLiftsIt()
    {
        string file = MakeDocx("Uno");
        var handler = new WordHandler();
        handler.Protect(file, "Clave-1");
        DocumentProtection p = Protection(file);
        Assert.Equal(DocumentProtectionValues.Forms, p.Edit.Value);
        Assert.NotNull(p.Hash);

        // A second Protect with another password leaves the existing protection unchanged, so the
        // first password still lifts it.
        handler.Protect(file, "Otra");
        Assert.Equal(p.Hash.Value, Protection(file).Hash.Value);
        handler.UnProtect(file, "Clave-1");
        Assert.Null(Protection(file));
    }

    [Theory]
    [InlineData(1, 0)]
    [InlineData(3, 1)]
    public void AddTextShapeMarksTheFirstPageAndTheOthersOnlyWhenThereAreMore(int pages, int primaryShapes)
    {
        var word = new Word.Application();
        Word.Document doc = OpenInWord(word, MakeDocx("Uno"));
        // addTextShape returns an empty string when it succeeds.
        Assert.Equal("", new WordHandler().addTextShape(doc, "COPIA", pages));
        Word.HeadersFooters headers = doc.Sections[1].Headers;
        // Shapes are looked for in the first section's first-page and primary headers: with 1 page
        // only the first-page header gets one, with 3 pages the primary header gets one too.
        Word.Shapes first = headers[Word.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Shapes, primary = headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Shapes;
        Assert.Equal(1, first.Count);
        // Each shape's name carries a running number, the first-page shape is rotated 315 degrees,
        // and the primary one is number 2.
        Assert.Equal(("PowerPlusWaterMarkObject1", "COPIA", 315f), (first[1].Name, first[1].TextEffect.Text, first[1].Rotation));
        Assert.Equal(primaryShapes, primary.Count);
        if (primaryShapes == 1) Assert.Equal("PowerPlusWaterMarkObject2", primary[1].Name);
    }

    [Fact]
    public async Task WaitForDocumentReturnsWhenWordClosesItAndTellsItChanged()
    {
        var word = new Word.Application();
        string file = MakeDocx("Uno");
        Word.Document doc = OpenInWord(word, file);
        bool changed = false, closed = false;
        string error = null;
        // WaitForDocument blocks until the document closes, so it runs on another task; losing the
        // race with a 300 ms delay shows it has not returned while the document is open.
        Task<string> wait = Task.Run(() => new WordHandler().WaitForDocument(doc, ref changed, ref closed, ref error));
        Assert.NotSame(wait, await Task.WhenAny(wait, Task.Delay(300)));
        object m = Type.Missing, pw = "x";
        // Protecting the document and closing it with save counts as a change, which the flags
        // report along with an empty error.
        doc.Protect(Word.WdProtectionType.wdAllowOnlyFormFields, ref m, ref pw);
        doc.Close(true, ref m, ref m);
        // The result is the document's full path.
        Assert.Equal(Path.GetFullPath(file), await wait);
        Assert.Equal((true, true, ""), (changed, closed, error));
    }

    [Fact]
    public void WaitForDocumentErrorIsLoggedAndReported()
    {
        string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        // Sends event log writes to a new local directory, so the only entry found below is the
        // one this call writes.
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + log);
        var word = new Word.Application();
        Word.Document doc = OpenInWord(word, MakeDocx("Uno"));
        object m = Type.Missing;
        // The document is closed before the wait, so accessing it fails with a disconnected error
        // that comes back through error instead of being thrown.
        doc.Close(false, ref m, ref m);
        bool changed = false, closed = false;
        string error = null;

        // On failure the path is empty and both flags are set.
        Assert.Equal("", new WordHandler().WaitForDocument(doc, ref changed, ref closed, ref error));
        Assert.Equal((true, true), (changed, closed));
        Assert.Contains("disconnected", error);
        // The same error text is also written to the Application log as a warning.
        EventLogEntry entry = new EventLog("Application").Entries.Cast<EventLogEntry>().Single();
        Assert.Equal(("MicrosoftDynamicsNAVClient", EventLogEntryType.Warning, error), (entry.Source, entry.EntryType, entry.Message));
    }
}
