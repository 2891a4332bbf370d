using System;
using System.Text;

namespace Cynoro.PDF
{
    /// <summary>
    /// Clase usada para buscar en PDFs
    /// </summary>
    public class SearchPDF
    {
        public static string Version
        {
            get
            {
                return "2.0";
            }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value; }
        }

        public byte[] Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _fileName = "";
        private string _searchText = "";
        private byte[] _password;

        /// <summary>
        /// Método usado para buscar la cadena de texto pSearchText en el documento pFileName protegido (o no) con la contraseña pPassword
        /// </summary>
        /// <param name="pFileName">Nombre del PDF en el que queremos buscar (path absoluto o relativo)</param>
        /// <param name="pSearchText">Cadena de texto que queremos buscar en el PDF</param>
        /// <param name="pPassword">Contraseña por si el PDF está protegido</param>
        /// <returns>Devolverá 0 si la cadena ha sido encontrada; 1 si la cadena no existe en el PDF y 2 si algo ha fallado</returns>
        public int search(string pFileName, string pSearchText, string pPassword)
        {

            // Invalid arguments return 2 before any PDF is opened; the other results are the RTC
            // values cast to int.
            if (ProcessParms(pFileName, pSearchText, pPassword) == 2)
            {
                return 2;
            }
            
            PDFParser pdf = new PDFParser();
            return (int)pdf.ExtractText(FileName, SearchText, Password);
        }

        private int ProcessParms(string pFileName, string pSearchText, string pPassword)
        {
            try
            {
                string filename = pFileName;

                if (!System.IO.File.Exists(filename))
                {
                    filename = System.IO.Path.GetFullPath(filename);

                    if (!System.IO.File.Exists(filename))
                    {
                        return 2;
                    }
                }

                // A null or empty search text is rejected with 2.
                if (string.IsNullOrEmpty(pSearchText))
                {
                    return 2;
                }

                // The path as given is stored, not the full path resolved above.
                FileName = pFileName;
                SearchText = pSearchText;

                // An empty password is treated as no password; otherwise it is passed on as UTF-8
                // bytes.
                if (!string.IsNullOrEmpty(pPassword))
                {
                    Password = GetBytes(pPassword);
                }
                else
                {
                    Password = null;
                }
                return 0;
            }
            catch (Exception)
            {
                // Exceptions from path handling, such as invalid characters, also map to 2.
                return 2;
            }
        }

        private byte[] GetBytes(string str)
        {
            UTF8Encoding enc = new UTF8Encoding();
            return enc.GetBytes(str);
        }
        
    }
}
