using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;


namespace DRANEBEX.Util
{
    /// <summary>
    /// Builds and checks lowercase hex MD5 digests of strings.
    /// </summary>
    public class Hash
    {
        /// <summary>
        /// Obtiene el HASH en MD% de un string
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string getMd5Hash(string input)
        {
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            // Encoding.Default is the machine's ANSI code page, so non-ASCII input can hash
            // differently on another machine.
            byte[] data = md5Hasher.ComputeHash(Encoding.Default.GetBytes(input));

            StringBuilder sBuilder = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                // Two hex digits per byte give 32 characters for the 16-byte digest.
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }

        /// <summary>
        /// Verifica s un string coincde con un HASH
        /// </summary>
        /// <param name="input">cadena sobre la que se calcula el HASH</param>
        /// <param name="hash">HASH a comprara</param>
        /// <returns></returns>
        public bool verifyMd5Hash(string input, string hash)
        {
            string hashOfInput = getMd5Hash(input);

            // Case is ignored, so an uppercase hash from the other side still matches.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
