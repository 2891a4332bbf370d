// Stand-in for the OpenXmlPowerTools library (not served here): only WmlDocument, Source and
// DocumentBuilder.BuildDocument, which 002_Cynoro's Merge calls. BuildDocument really joins the bodies of the sources
// with DocumentFormat.OpenXml; the first source gives the styles and settings of the result.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace OpenXmlPowerTools
{
    /// <summary>A .docx held in memory.</summary>
    public class WmlDocument
    {
        public WmlDocument(string fileName) : this(File.ReadAllBytes(fileName)) { }

        public WmlDocument(string fileName, MemoryStream memStream) : this(memStream.ToArray()) { }

        WmlDocument(byte[] bytes) { DocumentByteArray = bytes; }

        public byte[] DocumentByteArray { get; }

        public void WriteByteArray(Stream stream) { stream.Write(DocumentByteArray, 0, DocumentByteArray.Length); }

        public void SaveAs(string fileName) { File.WriteAllBytes(fileName, DocumentByteArray); }
    }

    /// <summary>One document to merge; with keepSections its section properties (page layout, headers) are kept.</summary>
    public class Source
    {
        public Source(string fileName, bool keepSections) : this(new WmlDocument(fileName), keepSections) { }

        public Source(WmlDocument source, bool keepSections) { WmlDocument = source; KeepSections = keepSections; }

        public WmlDocument WmlDocument { get; }

        public bool KeepSections { get; }
    }

    public static class DocumentBuilder
    {
        const string RelationshipsNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        /// <summary>
        /// Appends the body of each source to that of the first, in order. A source that keeps its sections starts a
        /// section of its own; the others join the section before them. No source gives an empty document.
        /// </summary>
        public static WmlDocument BuildDocument(List<Source> sources)
        {
            var stream = new MemoryStream();
            if (sources.Count == 0)
                using (var empty = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
                    empty.AddMainDocumentPart().Document = new Document(new Body());
            else
                stream.Write(sources[0].WmlDocument.DocumentByteArray, 0, sources[0].WmlDocument.DocumentByteArray.Length);
            using (var output = WordprocessingDocument.Open(stream, true))
            {
                MainDocumentPart main = output.MainDocumentPart;
                Body body = main.Document.Body;
                SectionProperties section = body.Elements<SectionProperties>().LastOrDefault();
                section?.Remove();
                foreach (Source source in sources.Skip(1))
                    using (var input = WordprocessingDocument.Open(new MemoryStream(source.WmlDocument.DocumentByteArray), false))
                    {
                        var copied = new Dictionary<string, string>();
                        Body inputBody = input.MainDocumentPart.Document.Body;
                        SectionProperties inputSection = inputBody.Elements<SectionProperties>().LastOrDefault();
                        if (source.KeepSections && inputSection != null)
                        {
                            // The section before ends in a paragraph of its own.
                            if (section != null) body.Append(new Paragraph(new ParagraphProperties(section)));
                            section = (SectionProperties)Copy(inputSection, input.MainDocumentPart, main, copied);
                        }
                        body.Append(inputBody.Elements().Where(e => e != inputSection).Select(e => Copy(e, input.MainDocumentPart, main, copied)));
                    }
                if (section != null) body.Append(section);
                main.Document.Save();
            }
            return new WmlDocument("merged.docx", stream);
        }

        /// <summary>Clones an element into the output, bringing along the parts and links its relationship ids point at.</summary>
        static OpenXmlElement Copy(OpenXmlElement element, MainDocumentPart from, MainDocumentPart to, Dictionary<string, string> copied)
        {
            OpenXmlElement clone = element.CloneNode(true);
            foreach (OpenXmlElement e in clone.Descendants().Prepend(clone))
                foreach (OpenXmlAttribute a in e.GetAttributes().Where(a => a.NamespaceUri == RelationshipsNs))
                {
                    if (!copied.TryGetValue(a.Value, out string id))
                    {
                        OpenXmlPart part = from.Parts.Where(p => p.RelationshipId == a.Value).Select(p => p.OpenXmlPart).FirstOrDefault();
                        ReferenceRelationship link = from.HyperlinkRelationships.Cast<ReferenceRelationship>().Concat(from.ExternalRelationships)
                            .FirstOrDefault(r => r.Id == a.Value);
                        id = part != null ? to.GetIdOfPart(to.AddPart(part))
                            : link is HyperlinkRelationship ? to.AddHyperlinkRelationship(link.Uri, link.IsExternal).Id
                            : link != null ? to.AddExternalRelationship(link.RelationshipType, link.Uri).Id : a.Value;
                        copied[a.Value] = id;
                    }
                    e.SetAttribute(new OpenXmlAttribute(a.Prefix, a.LocalName, a.NamespaceUri, id));
                }
            return clone;
        }
    }
}
