using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections;
using System.IO;

namespace Cynoro.PDF
{
    /// <summary>
    /// Clase usada para concatenar PDFs
    /// </summary>
    public class MergePDF
    {
        public static string Version
        {
            get
            {
                return "2.0";
            }
        }
        /// <summary>
        /// Método usado para unir PDFs
        /// </summary>
        /// <param name="fileNames">ArrayList con las rutas de los PDFs a unir (p.e: C:\\fic1.pdf)</param>
        /// <param name="outFile">Ruta del PDF donde dejaremos el resultado</param>
        public static void MergeFiles(ArrayList fileNames, string outFile)
        {
            Document doc = new Document();
            using (FileStream output = new FileStream(outFile, FileMode.Create))
            {
                PdfCopy copy = new PdfCopy(doc, output);
                if (copy == null)
                {
                    return;
                }
                doc.Open();

                // Every item must be a string path; any other element type fails the cast.
                foreach (string fileName in fileNames)
                {
                    PdfReader reader = new PdfReader(fileName);
                    // Named destinations are resolved before copying so internal links keep
                    // pointing at the right pages.
                    reader.ConsolidateNamedDestinations();
                    // Page numbers are 1-based, so the bound is inclusive.
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        PdfImportedPage page = copy.GetImportedPage(reader, i);
                        copy.AddPage(page);
                    }
                    // Releases the reader's data held by the copy so memory does not build up with
                    // each input file.
                    copy.FreeReader(reader);
                    reader.Close();
                }

                copy.Close();
                doc.Close();
            }
        }     

    }

}
