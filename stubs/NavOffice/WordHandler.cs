// Stand-in for the ERP client's Office integration (Microsoft.Dynamics.Nav.Integration.Office.Word.WordHandler), part
// of a host program that can't be had here. WaitForDocument waits until the (stand-in) Word document is closed, then
// tells whether its file changed meanwhile.
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace Microsoft.Dynamics.Nav.Integration.Office.Word
{
    public class WordHandler
    {
        public bool HasDocumentChanged { get; private set; }

        public bool IsDocumentClosed { get; private set; }

        /// <summary>Returns the document's file name once Word has closed it.</summary>
        public string WaitForDocument(Document document)
        {
            string fileName = document.FullName;
            byte[] before = File.ReadAllBytes(fileName);
            document.ClosedHandle.WaitOne();
            IsDocumentClosed = true;
            HasDocumentChanged = !before.SequenceEqual(File.ReadAllBytes(fileName));
            return fileName;
        }
    }
}
