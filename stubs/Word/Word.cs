// Stand-in for Word's interop assembly (Microsoft.Office.Interop.Word), Word itself being a host program that can't
// run here. A plain Word with only the members 002_Cynoro's WordHandler calls: a document is the .docx file read into
// memory; Protect/Unprotect keep the form-fields protection (the only kind WordHandler sets) and its password hash in
// the file's settings as Word writes them (legacy password key, salted SHA-1 iterated 100000 times), Save writes the
// file back. Views do nothing; shapes added to a header are kept in memory, where they can be read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdProtectionType { wdNoProtection = -1, wdAllowOnlyFormFields = 2 }
    public enum WdViewType { wdPrintView = 3 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2 }
    public enum WdColor { wdColorGray25 = 12632256 }
    public enum WdWrapSideType { wdWrapLargest = 3 }
    public enum WdWrapType { wdWrapNone = 3 }
    public enum WdRelativeHorizontalPosition { wdRelativeHorizontalPositionMargin = 0 }
    public enum WdRelativeVerticalPosition { wdRelativeVerticalPositionMargin = 0 }

    public class Application
    {
        public Template NormalTemplate { get; } = new Template();

        public Documents Documents { get; } = new Documents();

        /// <summary>Closes the documents still open, saving them when SaveChanges is true.</summary>
        public void Quit(object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Word itself also ends when Quit is called; here only the open documents are closed.
            foreach (Document document in Documents.Open_.ToList()) document.Close(SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    public class Template
    {
        public bool Saved { get; set; }
    }

    public class Documents
    {
        internal readonly List<Document> Open_ = new List<Document>();

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // Every argument except FileName is ignored, so ReadOnly, Visible and the passwords
            // have no effect here, unlike Word.
            var document = new Document(this, Path.GetFullPath((string)FileName));
            Open_.Add(document);
            return document;
        }
    }

    public class Document
    {
        readonly Documents documents;
        readonly string fullName;
        byte[] content;
        readonly ManualResetEvent closed = new ManualResetEvent(false);

        internal Document(Documents documents, string fileName)
        {
            this.documents = documents;
            fullName = fileName;
            content = File.ReadAllBytes(fileName);
        }

        /// <summary>Like a closed document's COM object, a closed document answers no more calls.</summary>
        public string FullName { get { if (closed.WaitOne(0)) throw new COMException("The object invoked has disconnected from its clients."); return fullName; } }

        public bool Saved { get; private set; } = true;

        public Window ActiveWindow { get; } = new Window();

        public Sections Sections { get; } = new Sections();

        /// <summary>Stand-in only: set when the document is closed (the ERP client's handler waits on it).</summary>
        public WaitHandle ClosedHandle => closed;

        /// <summary>
        /// Does nothing, where Word brings the document's window forward.
        /// </summary>
        public void Activate() { }

        public WdProtectionType ProtectionType
        {
            get
            {
                DocumentProtection protection = null;
                Edit(settings => protection = (DocumentProtection)settings.GetFirstChild<DocumentProtection>()?.CloneNode(true), false);
                // Only forms protection is recognised; a file protected as read-only, for comments
                // or for tracked changes reports wdNoProtection here, where Word reports that
                // type.
                return protection?.Enforcement?.Value == true && protection.Edit?.Value == DocumentProtectionValues.Forms
                    ? WdProtectionType.wdAllowOnlyFormFields : WdProtectionType.wdNoProtection;
            }
        }

        public void Protect(WdProtectionType Type, ref object NoReset, ref object Password)
        {
            // NoReset is ignored here, while Word uses it to decide whether form fields are reset
            // on protecting.
            byte[] salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            string password = Password as string;
            var protection = new DocumentProtection { Edit = DocumentProtectionValues.Forms, Enforcement = true };
            if (!string.IsNullOrEmpty(password))
            {
                protection.CryptographicProviderType = CryptProviderValues.RsaFull;
                protection.CryptographicAlgorithmClass = CryptAlgorithmClassValues.Hash;
                protection.CryptographicAlgorithmType = CryptAlgorithmValues.TypeAny;
                protection.CryptographicAlgorithmSid = 4;
                protection.CryptographicSpinCount = 100000;
                protection.Hash = Convert.ToBase64String(Hash(password, salt, 100000));
                protection.Salt = Convert.ToBase64String(salt);
            }
            Edit(settings => { settings.RemoveAllChildren<DocumentProtection>(); settings.AddChild(protection, true); }, true);
        }

        public void Unprotect(ref object Password)
        {
            string password = Password as string ?? "";
            Edit(settings =>
            {
                DocumentProtection protection = settings.GetFirstChild<DocumentProtection>();
                if (protection?.Hash != null && protection.Salt != null &&
                    !Hash(password, Convert.FromBase64String(protection.Salt), (int)(protection.CryptographicSpinCount?.Value ?? 0))
                        .SequenceEqual(Convert.FromBase64String(protection.Hash)))
                    throw new COMException("The password is incorrect.");
                protection?.Remove();
            }, true);
        }

        public void Save()
        {
            // Only the file's bytes, with any protection change, are written; shapes added to
            // headers never reach the file, unlike Word.
            File.WriteAllBytes(FullName, content);
            Saved = true;
        }

        public void Close(object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Only a bool true saves; a WdSaveOptions value such as wdSaveChanges, which Word
            // accepts, is taken here as not saving.
            if (SaveChanges is bool save && save && !Saved) Save();
            documents.Open_.Remove(this);
            closed.Set();
        }

        void Edit(Action<Settings> change, bool write)
        {
            var stream = new MemoryStream();
            stream.Write(content, 0, content.Length);
            using (var document = WordprocessingDocument.Open(stream, write))
            {
                DocumentSettingsPart part = document.MainDocumentPart.DocumentSettingsPart;
                if (part == null && write) (part = document.MainDocumentPart.AddNewPart<DocumentSettingsPart>()).Settings = new Settings();
                change(part?.Settings ?? new Settings());
                if (write) part.Settings.Save();
            }
            if (write) { content = stream.ToArray(); Saved = false; }
        }

        static readonly int[] InitialCode = { 0xE1F0, 0x1D0F, 0xCC9C, 0x84C0, 0x110C, 0x0E10, 0xF1CE, 0x313E, 0x1872, 0xE139, 0xD40F, 0x84F9, 0x280C, 0xA96A, 0x4EC3 };
        static readonly int[] MatrixStart = { 0xAEFC, 0x7B61, 0x4563, 0x0375, 0xD849, 0x6F45, 0xEB23, 0x47D3, 0xB861, 0x45A0, 0xAA51, 0x76B4, 0x3730, 0x3331, 0x1021 };

        static byte[] Hash(string password, byte[] salt, int spinCount)
        {
            byte[] chars = password.Take(15).Select(c => (byte)((c & 0xFF) != 0 ? c & 0xFF : c >> 8)).ToArray();
            int high = chars.Length > 0 ? InitialCode[chars.Length - 1] : 0, low = 0;
            for (int i = 0; i < chars.Length; i++)
                for (int bit = 0, m = MatrixStart[15 - chars.Length + i]; bit < 7; bit++, m = ((m << 1) & 0xFFFF) ^ ((m & 0x8000) != 0 ? 0x1021 : 0))
                    if ((chars[i] & (1 << bit)) != 0) high ^= m;
            for (int i = chars.Length - 1; i >= 0; i--) low = (((low >> 14) & 1) | ((low << 1) & 0x7FFF)) ^ chars[i];
            if (chars.Length > 0) low = (((low >> 14) & 1) | ((low << 1) & 0x7FFF)) ^ chars.Length ^ 0xCE4B;
            byte[] key = Encoding.Unicode.GetBytes(string.Concat(BitConverter.GetBytes((high << 16) | low).Select(b => b.ToString("X2"))));
            using (SHA1 sha1 = SHA1.Create())
            {
                byte[] hash = sha1.ComputeHash(salt.Concat(key).ToArray());
                for (int i = 0; i < spinCount; i++) hash = sha1.ComputeHash(hash.Concat(BitConverter.GetBytes(i)).ToArray());
                return hash;
            }
        }
    }

    public class Window
    {
        public View View { get; } = new View();
    }

    public class View
    {
        public bool ReadingLayout { get; set; }

        public WdViewType Type { get; set; }
    }

    public class Sections
    {
        readonly Section first = new Section();

        /// <summary>
        /// One empty section whatever the file holds, where Word has one for each section of the
        /// document.
        /// </summary>
        public Section this[int Index] => Index == 1 ? first : throw new COMException("The requested member of the collection does not exist.");
    }

    public class Section
    {
        public HeadersFooters Headers { get; } = new HeadersFooters();
    }

    public class HeadersFooters
    {
        readonly Dictionary<WdHeaderFooterIndex, HeaderFooter> headers = new Dictionary<WdHeaderFooterIndex, HeaderFooter>();

        public HeaderFooter this[WdHeaderFooterIndex Index] => headers.TryGetValue(Index, out HeaderFooter h) ? h : headers[Index] = new HeaderFooter();
    }

    public class HeaderFooter
    {
        public Shapes Shapes { get; } = new Shapes();
    }

    public class Shapes
    {
        readonly List<Shape> shapes = new List<Shape>();

        public int Count => shapes.Count;

        public Shape this[int Index] => shapes[Index - 1];

        public Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold,
            MsoTriState FontItalic, float Left, float Top, object Anchor)
        {
            // The preset effect, font, bold, italic and anchor arguments are ignored, unlike Word.
            var shape = new Shape { Left = Left, Top = Top };
            shape.TextEffect.Text = Text;
            shapes.Add(shape);
            return shape;
        }
    }

    public class Shape
    {
        public string Name { get; set; }
        public TextEffectFormat TextEffect { get; } = new TextEffectFormat();
        public LineFormat Line { get; } = new LineFormat();
        public FillFormat Fill { get; } = new FillFormat();
        public WrapFormat WrapFormat { get; } = new WrapFormat();
        public float Rotation { get; set; }
        public MsoTriState LockAspectRatio { get; set; }
        public float Height { get; set; }
        public float Width { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        public WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
    }

    public class TextEffectFormat
    {
        public string Text { get; set; }
        public MsoTriState NormalizedHeight { get; set; }
    }

    public class LineFormat
    {
        public MsoTriState Visible { get; set; }
    }

    public class FillFormat
    {
        public MsoTriState Visible { get; set; }
        public ColorFormat ForeColor { get; } = new ColorFormat();
        public float Transparency { get; set; }
        /// <summary>
        /// Does nothing, where Word sets a uniform fill.
        /// </summary>
        public void Solid() { }
    }

    public class ColorFormat
    {
        public int RGB { get; set; }
    }

    public class WrapFormat
    {
        public int AllowOverlap { get; set; }
        public WdWrapSideType Side { get; set; }
        public WdWrapType Type { get; set; }
    }
}
