/*
 * Extracts the files embedded in a PDF into an in-memory list of name and byte-content pairs.
 * GetAttachments must run before GetNumberOfFiles or GetFileContent, because lstAtt is only
 * created there, and each call replaces the list from any earlier file. It walks the catalog's
 * Names dictionary, then EmbeddedFiles, then either its flat name array or the leaves of its name
 * tree.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text.pdf;

namespace Cynoro.PDF
{
    public class PdfAttachments
    {
        public static string Version
        {
            get
            {
                return "2.0";
            }
        }
        

        private List<FileContent> lstAtt;
        public class FileContent
        {
            public string Name { get; set; }
            public byte[] Content { get; set; }       
        }
        
        public int GetNumberOfFiles()
        {
            return lstAtt.Count;
        }
         
        public FileContent GetFileContent(int index)
        {
            // index is zero-based over the list, so an out-of-range value throws
            // ArgumentOutOfRangeException.
            return lstAtt[index];
        }
        public void GetAttachments(string Filename)
        {             


            PdfReader reader = new PdfReader(Filename);
            PdfDictionary catalog;
            PdfDictionary documentnames;
            PdfDictionary embeddedfiles;
            PdfDictionary filespecs;
            PdfDictionary attachement;
            PrStream prStream = null;
            FileContent att = null;
            catalog = reader.Catalog;
            lstAtt = new List<FileContent>();
            // A PDF with no Names dictionary, or with no EmbeddedFiles entry under it, leaves the
            // list empty rather than failing.
            documentnames = (PdfDictionary)(PdfReader.GetPdfObject(catalog.Get(PdfName.Names)));
            if (documentnames != null)
            {
                embeddedfiles = (PdfDictionary)(PdfReader.GetPdfObject(documentnames.Get(PdfName.Embeddedfiles)));
                if (embeddedfiles != null)
                {
                    PdfArray filenames = embeddedfiles.GetAsArray(PdfName.Names);
                    if (filenames == null)
                    {
                        // A tree with Kids keeps its name / file specification pairs in its leaves.
                        filenames = new PdfArray();
                        foreach (KeyValuePair<string, PdfObject> leaf in PdfNameTree.ReadTree(embeddedfiles))
                        {
                            filenames.Add(new PdfString(leaf.Key));
                            filenames.Add(leaf.Value);
                        }
                    }
                    // Entries alternate between name and file specification. Because i is also
                    // incremented inside the body, only indexes 1, 3, 5 and so on are read; six
                    // entries give specifications at 1, 3 and 5.
                    for (int i = 0; i < filenames.Size; i++)
                    {
                        i = i + 1; //Las posiciones impares contienen la especificación del fichero
                        filespecs = filenames.GetAsDict(i);
                        attachement = filespecs.GetAsDict(PdfName.EF);
                        // Each stream key under EF yields its own entry, named by the
                        // specification's string under the same key. A specification with two such
                        // keys therefore produces two entries.
                        foreach (PdfName key in attachement.Keys)
                        {

                            prStream = (PrStream)PdfReader.GetPdfObject(attachement.GetAsIndirectObject(key));
                            att = new FileContent();
                            att.Name = filespecs.GetAsString(key).ToString();
                            att.Content = PdfReader.GetStreamBytes(prStream);
                            lstAtt.Add(att);
                        }
                    }
                }
            }
            reader.Close();


           

        }        
    }

}
