using System;
using System.IO;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Xml;

namespace Cynoro
{
    [Serializable]
    public class DatosFiscales
    {
        private X509Certificate2 certificadoAutentificacion;
        private CookieCollection cookieCollectionAutentificacion;
        private Stream streamDatos;
        private bool hayErrores;
        private XmlDocument xmlErrores;

        public static string Version { get { return "1.0"; } }
        /// <summary>
        /// Url de descarga de los datos fiscales
        /// </summary>
        public string UrlDescargaDatosFiscales { get; set; }

         /// <summary>
        /// Url de autentificación
        /// </summary>
        public string UrlAutentificacion { get; set; }

        /// <summary>
        /// Indica si la descarga ha terminado bien.
        /// Para poder descargar los datos, previamente se ha de haber hecho la llamada a uno de los métodos Descarga
        /// </summary>
        public bool Correcto { get { return !hayErrores; } }

        /// <summary>
        /// Si no se han podido descargar los datos salta esta propiedad con XML del resultado
        /// </summary>
        public XmlDocument GetXMLErrores { get { return xmlErrores; } }

        /// <summary>
        /// Stream de datos correcto, si la descarga del fichero ha sido correcto.
        /// Si no ha sido posible descargar el fichero se puede obtener su información en GetXMLErrores
        /// </summary>
        public Stream GetRespuesta { get { return streamDatos; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public DatosFiscales()
        {
            Inicializar();
        }

        /// <summary>
        /// Descarga de datos.
        /// A llamar para realizar la descarga de los datos fiscales utilizando un certificado
        /// </summary>
        /// <param name="Certificado">Certificado para realizar la petición. El certificado debe ser del NIF que se quiere acceder a los datos fiscales</param>
        public void DescargaByCertificado(X509Certificate2 Certificado)
        {
            Inicializar();
            certificadoAutentificacion = Certificado;
            GetDatosFiscales();
        }

        /// <summary>
        /// Descarga de datos.
        /// A llamar para realizar la descarga de los datos fiscales utilizando una referencia
        /// </summary>
        /// <param name="NIF">NIF del que se quiere descargar los datos fiscales</param>
        /// <param name="Referencia">Referencia que se ha generado para la descarga</param>
        public void DescargaByReferencia(string NIF, string Referencia)
        {
            Inicializar();
            // The reference is sent as a hash and never in plain text. The NIF and the hash go
            // into the form body without URL encoding.
            string parametros = "nif=" + NIF + "&refRenta=" + ToSHA512Hex(Referencia) + "&IDIOMA=I";
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(UrlAutentificacion);
            httpWebRequest.PreAuthenticate = true;
            httpWebRequest.UseDefaultCredentials = true;
            httpWebRequest.Method = "POST";
            // The body is encoded in ISO-8859-1, so ContentLength is the byte count and not the
            // character count.
            byte[] paramBytes = Encoding.GetEncoding("iso8859-1").GetBytes(parametros);
            httpWebRequest.ContentLength = paramBytes.Length;
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            Stream requestStream = httpWebRequest.GetRequestStream();
            requestStream.Write(paramBytes, 0, paramBytes.Length);
            requestStream.Close();
            CookieContainer myCookieContainer = new CookieContainer();
            // The container only has to be attached before GetResponse, because the service sets
            // the session cookies on the response and not on the request.
            httpWebRequest.CookieContainer = myCookieContainer;
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(httpWebResponse.GetResponseStream());
            }
            finally
            {
                httpWebResponse.Close();
            }
            // A status of "0" means the reference was accepted. Any other value keeps the whole
            // reply as the error XML.
            XmlNodeList statusList = xmlDoc.GetElementsByTagName("status");
            // XmlNodeList returns null for an index out of range. A reply with no status element
            // is an error, but it leaves GetXMLErrores null.
            if (statusList[0] == null)
            {
                hayErrores = true;
                return;
            }
            if (statusList[0].InnerText != "0")
            {
                hayErrores = true;
                xmlErrores = xmlDoc;
                return;
            }
            // Cookies are read only after a successful status, so GetDatosFiscales uses the cookie
            // branch only on this path.
            cookieCollectionAutentificacion = myCookieContainer.GetCookies(httpWebRequest.RequestUri);
            GetDatosFiscales();
        }

        /// <summary>
        /// This runs before every download, so the results of an earlier call never mix with a new
        /// one.
        /// </summary>
        private void Inicializar()
        {
            streamDatos = null;
            hayErrores = false;
            xmlErrores = null;
            certificadoAutentificacion = null;
            cookieCollectionAutentificacion = null;
        }

        private void GetDatosFiscales()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(UrlDescargaDatosFiscales);
            httpWebRequest.PreAuthenticate = true;
            httpWebRequest.UseDefaultCredentials = true;
            if (certificadoAutentificacion != null)
            {
                httpWebRequest.Method = "POST";
                httpWebRequest.ClientCertificates.Add(certificadoAutentificacion);
            }
            if (cookieCollectionAutentificacion != null)
            {
                // This check runs after the certificate check, so when both are set the method
                // ends up as GET.
                httpWebRequest.Method = "GET";
                CookieContainer myCookieContainer = new CookieContainer();
                httpWebRequest.CookieContainer = myCookieContainer;
                foreach(Cookie cookie in cookieCollectionAutentificacion)
                {
                    // Only these two cookies are forwarded to the download request. Any other
                    // session cookie is dropped.
                    if ((cookie.Name == "REFRENTA") || (cookie.Name == "REFRENTAV"))
                    {
                        myCookieContainer.Add(cookie);
                    }
                }
            }

            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            // The response is left open so the stream can still be read. The caller reads it
            // through GetRespuesta and owns it from then on.
            streamDatos = httpWebResponse.GetResponseStream();
        }

        private string ToSHA512Hex(string txtEntrada)
        {
            var sha512 = new System.Security.Cryptography.SHA512Managed();
            // SHA-512 gives 64 bytes, and BitConverter writes each as two uppercase hex digits
            // joined by dashes. Removing the dashes leaves 128 characters.
            var hashBytes = sha512.ComputeHash(System.Text.Encoding.GetEncoding("iso8859-1").GetBytes(txtEntrada));
            return BitConverter.ToString(hashBytes).Replace("-", "");
        }
    }
}
