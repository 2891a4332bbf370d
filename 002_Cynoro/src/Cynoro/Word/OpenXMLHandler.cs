/*
 * Applies or removes document protection on a Word .docx, given either by path or by stream. Each
 * method opens the document for editing, delegates to Security, and closes it so the change is
 * saved.
 */
using System;
using DocumentFormat.OpenXml.Packaging;
using System.IO;

namespace Cynoro.Word
{
    public class OpenXMLHandler
    {
        public static string Version { get { return "2.1"; } }


        public void Protect(string inFileName , string password)        
        {
            //Se inserta la protección en el documento
            WordprocessingDocument wDoc = WordprocessingDocument.Open(inFileName, true);            
            Security.ApplyDocumentProtection(wDoc, password);
            wDoc.Close();
        }

        /// <summary>
        /// The stream must allow writing, because the package is opened for editing.
        /// </summary>
        public void Protect(Stream docStream, string password)
        {
            //Se inserta la protección en el documento
            WordprocessingDocument wDoc = WordprocessingDocument.Open(docStream, true);
            Security.ApplyDocumentProtection(wDoc, password);
            wDoc.Close();
        }

        public void UnProtect(string inFileName , string password)        
        {
            //Se desbloquea la protección
            WordprocessingDocument wDoc = WordprocessingDocument.Open(inFileName, true);            
            // Only this overload closes the document when removing protection throws. The other
            // methods close it only on success.
            try
            {
                Security.UnApplyDocumentProtection(wDoc, password);
            }
            finally
            {
                wDoc.Close();
            }
        }

       public void UnProtect(Stream docStream, string password)
        {
            //Se desbloquea la protección
            WordprocessingDocument wDoc = WordprocessingDocument.Open(docStream, true);
            Security.UnApplyDocumentProtection(wDoc, password);
            wDoc.Close();
        }

    }
}
