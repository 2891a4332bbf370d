using System;
using iTextSharp.text.pdf;
using System.IO;

namespace Cynoro.PDF
{
    /// <summary>
    /// Clase usada para encriptar PDFs
    /// </summary>
    public class EncriptPDF
    {

        public static string Version
        {
            get
            {
                return "2.0";
            }
        }

        /// <summary>
        /// Método usado para encriptar un PDF y protegerlo con contraseña
        /// </summary>
        /// <param name="inFileName">Path del PDF a encriptar</param>
        /// <param name="outFileName">Path donde queremos dejar el PDF encriptado y con contraseña</param>
        /// <param name="password">Contraseña para abrir el PDF</param>
        /// <returns>Devolverá true si todo va bien y false si algo ha fallado</returns>
        public Boolean passwordProtect(String inFileName, String outFileName, String password)
        {
            try
            {
                using (Stream input = new FileStream(inFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (Stream output = new FileStream(outFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        PdfReader reader = new PdfReader(input);
                        // The same password is both user and owner password, so anyone who can
                        // open the file also has owner rights; permissions 0 grants no optional
                        // permissions.
                        PdfEncryptor.Encrypt(reader, output, true, password, password, 0);
                    }
                }
                return true;
            }
            catch
            {              
                // Any failure, including a missing input, ends here as false, and the output file
                // may already have been created or truncated.
                return false;
            }
        }
       
    }
}
