/// Procesa la carga de los archivos del sistema
using System;
using System.Text;
using System.IO;

namespace DRANEBEX.Util
{
    /// <summary>
    /// Writes documents to disk, reads them back, and builds the default userdefined header.
    /// </summary>
    public class FileUtl
    {
        /// <summary>
        /// Crea el objecto userdefined con los valores por defecto
        /// </summary>
        /// <returns></returns>
        public es.quaritia.bus.incomingService.userdefined[] UserdefinedBus()
        {
            Config conf = new Config();
            es.quaritia.bus.incomingService.userdefined[] userdefi = new es.quaritia.bus.incomingService.userdefined[1];
            es.quaritia.bus.incomingService.userdefined userdef = new es.quaritia.bus.incomingService.userdefined();
            userdef.Value = conf.Userdefined_value;
            userdef.name = conf.Userdefined;
            userdefi[0] = userdef;
            return userdefi;
        }

        /// <summary>
        /// Guarda el archivo en disco
        /// </summary>
        /// <param name="filenName">ruta completa archivo salida</param>
        /// <param name="document">contenido en texto plano</param>
        /// 
        public void SavePlainFile(string filenName, string document)
        {
            SaveTofile(filenName, Encoding.Unicode.GetBytes(document));
        }

        /// <summary>
        /// Expects Base64 text and writes the decoded bytes; input that is not valid Base64 throws
        /// FormatException before any file is opened.
        /// </summary>
        public void SaveFile(string filenName, string document)
        {
            SaveTofile(filenName, Convert.FromBase64String(document));
        }

        /// <summary>
        /// Guarda el archivo en disco
        /// </summary>
        /// <param name="filenName">ruta completa archivo salida</param>
        /// <param name="document">contenidobinario</param>
        /// 

        public void SaveFile(string filenName, byte[] document)
        {
            SaveTofile(filenName, document);
        }

        /// <summary>
        /// Guarda falicheor en disco
        /// </summary>
        /// <param name="filenName">ruta completa archivo salida</param>
        /// <param name="document">contenidobinario</param>
        /// 
        private void SaveTofile(string filenName, byte[] document)
        {
            // FileMode.Create truncates an existing file, so the old content is lost even if the
            // write then fails.
            using (FileStream fs = new FileStream(filenName, FileMode.Create, FileAccess.Write))
            {
                fs.Write(document, 0, document.Length);
                fs.Flush();
                fs.Close();
            }
        }

        /// <summary>
        /// Lee un archivo de disco
        /// </summary>
        /// <param name="sPath">ruta completa archivo a leer</param>
        /// <returns></returns>
        public byte[] ReadFile(string sPath)
        {
            byte[] data = null;
            try
            {
                // Strips double quotes, so a path copied with quotes around it still opens.
                sPath = sPath.Replace("\"", "");
                //Create a new file info object
                FileInfo fileInfo = new System.IO.FileInfo(sPath);
                // Create a new file stream with file mode Open
                long numBytes = fileInfo.Length;
                FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read);

                // Create a BinaryReader object with the file stream as a parameter
                BinaryReader br = new BinaryReader(fStream);
                // The cast to int limits the read to files under 2 GB.
                data = br.ReadBytes((int)numBytes);

                br.Close();
                fStream.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return data;
        }
    }
}
