/*
 * Keeps one active X.509 certificate and reports its name, expiration date, thumbprint and
 * friendly name, each as an empty string when the active certificate is null. The certificate
 * comes either from a certificate store, chosen by the user in a dialog or found by thumbprint
 * through Certificate, or from raw certificate bytes and a password. Store selection also records
 * the store location and name. Loading from raw data reports failure as false and keeps the
 * exception message for GetCertificationLastExceptionError. PermiteNoValidos is read at each store
 * lookup, so set it before selecting.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Cynoro.Internas;
using System.Security.Cryptography.Xml;
using System.IO;

namespace Cynoro
{
    [Serializable()]
    public class CertificateHandler
    {
        public static string Version { get { return "3.1"; } }
        /// <summary>
        /// The selected certificate. Null means none is selected, and the read-only properties then
        /// return empty strings or null. It starts as an empty X509Certificate2, not as null.
        /// </summary>
        private X509Certificate2 CertificadoActivo;
        /// <summary>
        /// Location and store name from the last successful store-based selection. Loading from raw
        /// data does not change them.
        /// </summary>
        private string CertificadoActivoUbicacion;
        private string CertificadoActivoAlmacen;
        /// <summary>
        /// Message of the last exception caught while loading raw certificate data. A later
        /// successful load does not clear it.
        /// </summary>
        private string LastExceptionError;
        private bool _PermiteNoValidos;

        /// <summary>
        /// Devuelve el nombre del certificado seleccionado.
        /// </summary>
        public string Name
        {
            // The same null check guards ExpirationDateString, Thumbprint, FriendlyName and
            // Certificado below.
            get
            {
                if (CertificateIsSelected())
                {
                    return CertificadoActivo.SubjectName.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Devuelve la fecha de expiración del certificado seleccionado, en formato string.
        /// </summary>
        public string ExpirationDateString
        {
            get
            {
                if (CertificateIsSelected())
                {
                    // The text comes from GetExpirationDateString, so its date format follows the
                    // current culture.
                    return CertificadoActivo.GetExpirationDateString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Devuelve el thumbprint del certificado.
        /// </summary>
        public string Thumbprint
        {
            get
            {
                if (CertificateIsSelected())
                {
                    return CertificadoActivo.Thumbprint;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Devuelve el friendly name del certificado
        /// </summary>
        public string FriendlyName
        {
            get
            {
                if (CertificateIsSelected())
                {
                    return CertificadoActivo.FriendlyName;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Devuelve el almacén del certificado.
        /// </summary>
        public string Almacen
        {
            get
            {
                return CertificadoActivoAlmacen;
            }
        }

        /// <summary>
        /// Devuelve la ubicación del certificado.
        /// </summary>
        public string Ubicacion
        {
            get
            {
                return CertificadoActivoUbicacion;
            }
        }

        /// <summary>
        /// Devuelve el certificado activo. En caso de no haber ningún certificado seleccionado, devolverá nulo.
        /// </summary>
        public X509Certificate2 Certificado
        {
            get
            {
                if (CertificateIsSelected())
                {
                    return CertificadoActivo;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Both store lookups receive the negation of this flag as their last argument. With the
        /// constructor default of false, they are passed true.
        /// </summary>
        public bool PermiteNoValidos
        {
            get
            {
                return _PermiteNoValidos;
            }
            set
            {
                _PermiteNoValidos = value;
            }
        }

        public CertificateHandler()
        {
            // Starts with a non-null empty certificate, so CertificateIsSelected reports true
            // until a selection call replaces it.
            this.CertificadoActivo = new X509Certificate2();
            this._PermiteNoValidos = false;
        }

        public bool MostrarListaCertificados()
        {
            // Defaults to the current user's store named My.
            string ubicacion = "CURRENTUSER";
            string almacen = "My";
            return MostrarListaCertificados(ubicacion, almacen);
        }

        public bool MostrarListaCertificados(string ubicacion, string almacen)
        {
            // All three fields are cleared first, so a cancelled or failed selection leaves no
            // certificate, location or store from an earlier selection.
            this.CertificadoActivoUbicacion = null;
            this.CertificadoActivoAlmacen = null;
            this.CertificadoActivo = null;
            this.CertificadoActivo = Certificate.LetUserChooseCertificate(ubicacion, almacen, !this._PermiteNoValidos);
            // Location and store are recorded only when a certificate came back, which keeps them
            // consistent with CertificadoActivo.
            if (this.CertificadoActivo != null)
            {
                this.CertificadoActivoUbicacion = ubicacion;
                this.CertificadoActivoAlmacen = almacen;
                return true;
            }
            return false;
        }

        public bool GetCertificadoPorThumbprint(string ubicacion, string almacen, string huella)
        {
            this.CertificadoActivoUbicacion = null;
            this.CertificadoActivoAlmacen = null;
            this.CertificadoActivo = null;
            // Same flow as the dialog selection, but the certificate is looked up by the
            // thumbprint string in huella.
            this.CertificadoActivo = Certificate.GetCertificateFromStoreByThumbprint(ubicacion, almacen, huella, !this._PermiteNoValidos);
            if (this.CertificadoActivo != null)
            {
                this.CertificadoActivoUbicacion = ubicacion;
                this.CertificadoActivoAlmacen = almacen;
                return true;
            }
            return false;
        }

        public bool GetCertificadoByRawData(byte[] rawDataCert, string KeyCert)
        {
            try
            {
                // SetCertificate throws on any load problem or a missing private key. Here that
                // becomes a false result, and the message is kept for
                // GetCertificationLastExceptionError.
                SetCertificate(rawDataCert, KeyCert);
                return true;
            }
            catch (Exception exception)
            {
                this.LastExceptionError = exception.Message;
                return false;
            }
        }


        public bool GetCertificadoByRawData(MemoryStream MSCert, string KeyCert)
        {
            try
            {
                // ToArray copies the whole stream buffer, whatever the stream's current position
                // is.
                SetCertificate(MSCert.ToArray() , KeyCert);
                return true;
            }
            catch (Exception exception)
            {
                this.LastExceptionError = exception.Message;
                return false;
            }
        }

        public string GetCertificationLastExceptionError()
        {
            return LastExceptionError;
        }

        public void MostrarCertificado()
        {
            // Passes the active certificate as it is, which may be null after a failed selection.
            Certificate.viewCertificate(this.CertificadoActivo);
        }

        private bool CertificateIsSelected()
        {
            return (this.CertificadoActivo != null);
        }

        private bool SetCertificate(byte[] RawDataCert , string KeyCert)
        {
            try
            {
                // If this constructor throws, CertificadoActivo keeps its previous value. If it
                // succeeds but the certificate has no private key, the new certificate stays
                // active even though an exception follows.
                this.CertificadoActivo = new X509Certificate2(RawDataCert, KeyCert);
                if (this.CertificadoActivo == null)
                {
                    throw new Exception("No se ha encontrado el certificado.");
                }
                if (!this.CertificadoActivo.HasPrivateKey)
                {
                    throw new Exception("No se ha encontrado clave privada en el certificado.");
                }
                return true;
            }
            catch (Exception exception)
            {
                // Rethrows as a plain Exception that carries only the message, so the original
                // exception type and stack trace are lost.
                throw new Exception(exception.Message);
            }
        }
    }
}
