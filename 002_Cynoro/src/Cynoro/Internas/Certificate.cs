/*
 * Looks up X.509 certificates in Windows certificate stores, either by subject name, by
 * thumbprint, or by letting the user pick one in the system selection dialog, and can show a
 * certificate in the system viewer. The thumbprint and dialog methods share one way of choosing a
 * store: a text location (CURRENTUSER or LOCALMACHINE in any casing, with null or empty meaning
 * the current user) plus an optional store name that defaults to the personal store. Each lookup
 * opens the store, filters its certificates and returns either the first match or the single
 * selection. The overloads without a validity flag pass true.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace
Cynoro.Internas
{
    /// <summary>
    /// Holds no fields and all members are static, so calls are independent and can come in any
    /// order.
    /// </summary>
    class Certificate
    {
        /// <summary>
        /// Obtiene un certificado del almacén de certificados
        /// </summary>
        /// <param name="storeLocation">Ubicación del certificado</param>
        /// <param name="storeName">Almacén del certificado</param>
        /// <param name="subjectName">Nombre del certificado</param>
        /// <returns>Objeto certificado</returns>
        public static X509Certificate2 GetCertificateFromStore(StoreLocation storeLocation,
                                                                StoreName storeName,
                                                                string subjectName)
        {
            // The store is opened read-only, so these lookups never change its contents.
            X509Store store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);

            // FindBySubjectName matches any subject name that contains subjectName. With validOnly
            // set to true, only certificates that pass chain validation are kept.
            X509Certificate2Collection certCol = store.Certificates.Find(X509FindType.FindBySubjectName,
                                                                            subjectName,
                                                                            true);

            // If nothing matches, this throws an exception whose message includes the searched
            // name, and the Close call below is never reached.
            if (certCol.Count <= 0)
            {
                throw new Exception("El certificado " + subjectName + " no se encuentra en el almacén de certificados.");
            }

            store.Close();

            // When several certificates match, the first one in the collection's order is
            // returned.
            return certCol[0];
        }

        /// <summary>
        /// Obtiene un certificado del almacén de certificados
        /// </summary>
        /// <param name="ubicacion">Ubicación del certificado</param>
        /// <param name="almacen">Almacén del certificado</param>
        /// <param name="huella">Huella del certificado</param>
        /// <returns>Objeto certificado</returns>
        public static X509Certificate2 GetCertificateFromStoreByThumbprint(string ubicacion,
                                                                                string almacen,
                                                                                string huella)
        {
            // Passes true for validos, so certificates that fail validation are not returned by
            // this overload.
            return GetCertificateFromStoreByThumbprint(ubicacion, almacen, huella, true);
        }

        public static X509Certificate2 GetCertificateFromStoreByThumbprint(string ubicacion,
                                                                            string almacen,
                                                                            string huella,
                                                                            bool validos)
        {
            StoreLocation storeLocation;

            // Null becomes an empty string before ToUpper, so null, "" and any casing of the two
            // names are accepted. For example, "localMachine" maps to LocalMachine, while
            // "Machine" throws.
            switch ((ubicacion ?? "").ToUpper())
            {
                case "CURRENTUSER":
                    storeLocation = StoreLocation.CurrentUser;
                    break;
                case "LOCALMACHINE":
                    storeLocation = StoreLocation.LocalMachine;
                    break;
                case "":
                    storeLocation = StoreLocation.CurrentUser;
                    break;
                default:
                    throw new Exception("La ubicación del certificado pasada por parámetro no es correcta.");
            }
            
            // An empty thumbprint returns null instead of throwing. This happens only after the
            // location has been checked, so an unknown location still throws.
            if (string.IsNullOrEmpty(huella))
            {
                return null;
            }

            X509Store store;

            // An empty store name selects the personal store (My); otherwise almacen is used as
            // the store's name. When ubicacion is empty, the switch has already set CurrentUser,
            // so those inner branches open the same store that storeLocation would.
            if (string.IsNullOrEmpty(almacen))
            {
                if (string.IsNullOrEmpty(ubicacion))
                {
                    store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                }
                else
                {
                    store = new X509Store(StoreName.My, storeLocation);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(ubicacion))
                {
                    store = new X509Store(almacen, StoreLocation.CurrentUser);
                }
                else
                {
                    store = new X509Store(almacen, storeLocation);
                }
            }

            store.Open(OpenFlags.ReadOnly);

            // validos decides whether only certificates that pass validation are returned.
            X509Certificate2Collection certCol = store.Certificates.Find(X509FindType.FindByThumbprint, huella, validos);

            store.Close();

            // Unlike the subject-name lookup, no match returns null rather than throwing, so
            // callers must check the result.
            if (certCol.Count <= 0)
            {
                return null;
            }

            return certCol[0];
        }

        /// Open the dialog for allowing the user select a given certificate.
        ///	The certificate selected
        public static X509Certificate2 LetUserChooseCertificate()
        {
            X509Certificate2 cert = null;

            try
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);

                store.Open(OpenFlags.OpenExistingOnly);

                // Only certificates that are time-valid now are listed, and the dialog allows a
                // single choice. If nothing is chosen, the count is not 1, so cert stays null and
                // null is returned.
                X509Certificate2Collection collection = X509Certificate2UI.SelectFromCollection(store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, true), "Lista de Certificados", "Selecione un certificado", X509SelectionFlag.SingleSelection);
                if (collection != null && collection.Count == 1)
                {
                    cert = collection[0];
                    // A chosen certificate without a private key throws, so a non-null result from
                    // this method always has a private key.
                    if (cert.HasPrivateKey == false)
                    {
                        throw new Exception("Este certificado no tiene una clave privada asociada");
                    }
                }
                store.Close();
            }
            catch (Exception)
            {
                // Every exception raised inside the try, including the missing-key one, is
                // replaced by this single message, so callers cannot tell the causes apart.
                throw new Exception("No se puede obtener la clave privada");
            }
            return cert;
        }

        public static X509Certificate2 LetUserChooseCertificate(string ubicacion, string almacen)
        {
            return LetUserChooseCertificate(ubicacion, almacen, true);
        }

        /// <summary>
        /// validos is passed to the time-valid search. With false, the dialog also lists
        /// certificates that are within their validity period but fail validation.
        /// </summary>
        public static X509Certificate2 LetUserChooseCertificate(string ubicacion, string almacen, bool validos)
        {
            X509Certificate2 cert = null;

            try
            {
                StoreLocation storeLocation;

                // This uses the same location mapping as the thumbprint lookup. Here, though, an
                // unknown location is thrown inside the try, so it reaches the caller as the
                // private-key message.
                switch ((ubicacion ?? "").ToUpper())
                {
                    case "CURRENTUSER":
                        storeLocation = StoreLocation.CurrentUser;
                        break;
                    case "LOCALMACHINE":
                        storeLocation = StoreLocation.LocalMachine;
                        break;
                    case "":
                        storeLocation = StoreLocation.CurrentUser;
                        break;
                    default:
                        throw new Exception("La ubicación del certificado pasada por parámetro no es correcta.");
                }

                X509Store store;

                // The store is chosen exactly as in GetCertificateFromStoreByThumbprint: My by
                // default, otherwise the given name, at the mapped location.
                if (string.IsNullOrEmpty(almacen))
                {
                    if (string.IsNullOrEmpty(ubicacion))
                    {
                        store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                    }
                    else
                    {
                        store = new X509Store(StoreName.My, storeLocation);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(ubicacion))
                    {
                        store = new X509Store(almacen, StoreLocation.CurrentUser);
                    }
                    else
                    {
                        store = new X509Store(almacen, storeLocation);
                    }
                }

                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2Collection collection = X509Certificate2UI.SelectFromCollection(store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, validos), "Lista de Certificados", "Selecione un certificado", X509SelectionFlag.SingleSelection);
                if (collection != null && collection.Count == 1)
                {
                    cert = collection[0];
                    if (cert.HasPrivateKey == false)
                    {
                        throw new Exception("Este certificado no tiene una clave privada asociada");
                    }
                }
                store.Close();
            }
            catch (Exception)
            {
                throw new Exception("No se puede obtener la clave privada");
            }
            return cert;
        }

        public static void viewCertificate(X509Certificate2 cert)
        {
            // A null certificate is ignored silently instead of opening the viewer.
            if (cert == null)
                return;

            X509Certificate2UI.DisplayCertificate(cert);
        }
    }
}
