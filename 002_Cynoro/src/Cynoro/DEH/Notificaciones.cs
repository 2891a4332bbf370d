using System;
using System.Linq;
using System.Text;
using Cynoro.BuzonWebRef;
using System.Xml;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Web.Services.Protocols;

namespace Cynoro.DEH
{
    /// <summary>
    /// Client for the notification mailbox service. One instance holds one client certificate and
    /// one SOAP client, and every public query returns its result or error as an XmlDocument.
    /// </summary>
    public class Notificaciones
    {        
        public static string Version => "3.1";

        private X509Certificate2 clientCertificate;

        private APESNE_BuzonWS_Servicio soapClient;

        // <summary> 
        // Fecha y hora a partir del cual se buscarán los mensajes que se han puesto a disposición. 
        // Es la fecha que aparece en metadatatos de la notificación: FechaPuestaDisposicion
        // </summary>
        private DateTime paramFechaInicio;

        public void SetFechaInicio(int dia, int mes, int ejercicio)
        {
            // DateTime takes year, month, day, the reverse of this method's parameters. An invalid
            // day such as 31 in month 4 throws ArgumentOutOfRangeException.
            paramFechaInicio = new DateTime(ejercicio, mes, dia);
        }

        public Notificaciones(string urlWebService, X509Certificate2 Cert)
        {
            // Constructors rethrow, so an invalid certificate, password or missing private key
            // surfaces here as an exception. The public methods instead report failures as Error
            // documents.
            try
            {
                CreateSoap(Cert, urlWebService);
            }
            catch (Exception)
            {                
                throw;
            }
        }

        public Notificaciones(string urlWebService, byte[] rawDataCert, string KeyCert)
        {
            try
            {
                X509Certificate2 objX509Cert = new X509Certificate2(rawDataCert, KeyCert);
                CreateSoap(objX509Cert, urlWebService);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Notificaciones(string urlWebService, MemoryStream MSCert, string KeyCert)
        {
            try
            {
                // ToArray copies the whole buffer regardless of the stream's Position.
                X509Certificate2 objX509Cert = new X509Certificate2(MSCert.ToArray(), KeyCert);
                CreateSoap(objX509Cert, urlWebService);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Notificaciones(string urlWebService, string ubicacion, string almacen, string thumbprint)
        {
            try
            {
                X509Certificate2 objX509Cert = Cynoro.Internas.Certificate.GetCertificateFromStoreByThumbprint(ubicacion, almacen, thumbprint);
                CreateSoap(objX509Cert, urlWebService);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // <summary> 
        // Consulta los metadatos de las notificaciones enviadas al buzón indicado
        // por parámetro (comoAutorizado) o al propio si este parámetro está vacío. Se recuperan
        // los mensajes puestos a disposición a partir de la fecha indicada con SetFechaInicio
        // </summary> 

        public XmlDocument ObtenerNotificacionesBuzon(String comoAutorizado)
        {
            XmlDocument result = new XmlDocument();

            try
            {
                int totalPaginas, numeroElementos;
                int paginaSolicitada = 1;

                PeticionConsultaTipo peticionConsultaBuzon = new PeticionConsultaTipo();

                // DateTime is a value type, so this test is always true and FechaInicio is always
                // sent. If SetFechaInicio was never called, the request carries DateTime.MinValue.
                if(paramFechaInicio != null)
                {
                    peticionConsultaBuzon.FechaInicio = paramFechaInicio;
                }

                if (!String.IsNullOrEmpty(comoAutorizado))
                {
                    peticionConsultaBuzon.comoAutorizadoDelTitular = comoAutorizado;                    
                }

                RespuestaConsultaTipo respuestaConsulta = soapClient.ConsultaMetadatos(peticionConsultaBuzon);
                // The initial value is only a placeholder and is overwritten when the response
                // carries an error item.
                ErrorConsultaTipo errorTipo = ErrorConsultaTipo.PAGINA_NO_ENCONTRADA;

                if (buscaErrorConsultaTipo(respuestaConsulta, ref errorTipo))
                {
                    // Only these two error kinds stop processing. Any other kind falls through,
                    // and the pagination of the same response is read.
                    if (errorTipo == ErrorConsultaTipo.PAGINA_NO_ENCONTRADA) throw new Exception("Página no encontrada.");
                    if (errorTipo == ErrorConsultaTipo.USUARIO_NO_AUTORIZADO) throw new Exception("usuario no autorizado.");
                }

                PaginacionTipo paginacionNotificaciones = buscaPaginacion(respuestaConsulta);
                paginaSolicitada = paginacionNotificaciones.pagina;
                totalPaginas = paginacionNotificaciones.totalPaginas;
                numeroElementos = paginacionNotificaciones.numeroElementos;

                XmlElement xmlMetaDatos = null;

                result = creaDocXmlNotificacionesBuzon(numeroElementos, ref xmlMetaDatos);

                // Page 1 is already in respuestaConsulta, so only pages 2 to totalPaginas are
                // requested again, reusing the same request with paginaSolicitada set. With
                // totalPaginas at 0 the loop does not run, and the document holds only
                // TotalMetadatos.
                for (int i = 1; i <= totalPaginas; i++) {
                    if (i > 1)
                    {
                        peticionConsultaBuzon.paginaSolicitada = i;

                        respuestaConsulta = soapClient.ConsultaMetadatos(peticionConsultaBuzon);
                        errorTipo = ErrorConsultaTipo.PAGINA_NO_ENCONTRADA;

                        if (buscaErrorConsultaTipo(respuestaConsulta, ref errorTipo))
                        {
                            if (errorTipo == ErrorConsultaTipo.PAGINA_NO_ENCONTRADA) throw new Exception("Página " + i.ToString() + "no encontrada.");
                            if (errorTipo == ErrorConsultaTipo.USUARIO_NO_AUTORIZADO) throw new Exception("usuario no autorizado.");
                        }
                    }
                    // Items mixes pagination, error and metadata entries, and only exact
                    // MetadatosTipo entries are written out.
                    foreach (var item in respuestaConsulta.Items)
                    {
                        if (item.GetType() == typeof(MetadatosTipo))
                        {
                            MetadatosTipo metadatos = (MetadatosTipo)item;
                            
                            XmlElement xmlMetadatos = creaElementoMetadatos(result, metadatos);
                            xmlMetaDatos.AppendChild(xmlMetadatos);
                        }
                    }
                }

                return result;
            }
            catch (WebException exWeb)
            {
                // Every failure, network or otherwise, comes back as <Error><Descripcion> instead
                // of an exception. Callers tell success from failure by the root element name,
                // Result or Error.
                return creaDocXmlError(exWeb.Message);
            }
            catch (Exception ex)
            {
                return creaDocXmlError(ex.Message);
            }
        }

        /// <summary>
        /// Descarga los buzones autorizados a los que tiene acceso el receptor
        /// </summary>
        /// <returns>Xml con resultados</returns>
        public XmlDocument DescargarBuzonesAutorizados(string recipientName, bool descargaNotificaciones)
        {
            XmlDocument result = new XmlDocument();
            try
            {
                // Constructors only return once the certificate is set, so this check guards a
                // failed assignment and not normal use.
                if (this.clientCertificate == null)
                {
                    throw new Exception("No se ha encontrado el certificado.");
                }

                VoidTipo voidTipo = new VoidTipo();
                

                RespuestaConsultaBuzonesAutorizadosTipo respuesta = soapClient.ConsultaBuzonesAutorizados(voidTipo);

                ErrorConsultaBuzonesAutorizadosTipo errorTipo = ErrorConsultaBuzonesAutorizadosTipo.USUARIO_NO_AUTORIZADO;
                if (buscaErrorConsultaBuzonesAutorizadosTipo(respuesta, ref errorTipo))
                {
                    if (errorTipo == ErrorConsultaBuzonesAutorizadosTipo.USUARIO_NO_AUTORIZADO) { }
                }

                XmlElement buzonesAutorizados = null;

                result = creaDocXmlBuzonesAutorizados(ref buzonesAutorizados);

                XmlDocument docNotificaciones;

                // The first entry is the holder's own mailbox under the caller-supplied
                // recipientName, and its notices are queried with no comoAutorizado. The mailboxes
                // the server returns follow it.
                XmlElement xmlBuzon = creaElementoBuzonAutorizado(result, recipientName);
                buzonesAutorizados.AppendChild(xmlBuzon);

                if (descargaNotificaciones)
                {
                    docNotificaciones = new XmlDocument();
                    // ObtenerNotificacionesBuzon returns an Error document instead of throwing,
                    // and ponerNotificacionesEnBuzonAutorizado copies only Metadatos elements. A
                    // mailbox whose query failed therefore still appears, as a BuzonAutorizado
                    // with no children.
                    docNotificaciones = ObtenerNotificacionesBuzon(null);

                    ponerNotificacionesEnBuzonAutorizado(result, ref xmlBuzon, docNotificaciones);
                }

                // Every item that is not an error is cast to string as a mailbox NIF. An item of
                // any other type throws, and the whole result becomes an Error document.
                foreach (var item in respuesta.Items)
                {
                    if (item.GetType() != typeof(ErrorConsultaBuzonesAutorizadosTipo))
                    {
                        string buzon = (string)item;

                        xmlBuzon = creaElementoBuzonAutorizado(result, buzon);
                        buzonesAutorizados.AppendChild(xmlBuzon);

                        if (descargaNotificaciones)
                        {
                            docNotificaciones = new XmlDocument();
                            docNotificaciones = ObtenerNotificacionesBuzon(buzon);

                            ponerNotificacionesEnBuzonAutorizado(result, ref xmlBuzon, docNotificaciones);
                        }
                    }
                }

                return result;
            }
            catch (WebException exWeb)
            {
                return creaDocXmlError(exWeb.Message);
            }
            catch (Exception ex)
            {
                return creaDocXmlError(ex.Message);
            }
        }

        /// <summary>
        /// Descarga, descompone y verifica el contenido del mensaje identificado por ticketID 
        /// </summary>
        /// <param name="ticketID: identificador devuelto por la operación ConsultaMetadatos p.e."12445839|13546215"></param>
        /// <param name="comoAutorizado: cif del buzón del que se consulta cuando se actua como delegado o autorizado p.e."123444444d"></param>
        /// <param name="accederNotificaciones: si es true, además de devolver el resultado, se accede a la notificación y son marcadas como ACEPTADAS o RECHAZADAS"></param>
        /// <returns>Xml con resultados</returns>
        public XmlDocument RecogidaNotificaciones(string ticketID, string comoAutorizado, bool accederNotificaciones)
        {
            XmlDocument result = new XmlDocument();

            try
            {
                if (this.clientCertificate == null)
                {
                    throw new Exception("No se ha encontrado el certificado");
                }

                PeticionRecogidaTipo peticionRecogida = new PeticionRecogidaTipo();

                if (!String.IsNullOrEmpty(comoAutorizado))
                {
                    peticionRecogida.comoAutorizadoDelTitular = comoAutorizado;
                }
                
                // Several tickets can be passed at once, for example "12445839|13546215" gives two
                // IDs, each collected with its own SOAP call. Their results are appended under the
                // same Result root in input order. Empty segments, such as a trailing "|", are skipped.
                string[] ticketsID = ticketID.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                //Creamos el documento Xml donde almacenaremos las respuestas de las notificaciones                
                result = new XmlDocument();
                
                //Crear la declaracion xml
                XmlDeclaration xmldecl = result.CreateXmlDeclaration("1.0", null, null);

                //Anadir la declaracion xml al documento en el nodo raiz
                result.AppendChild(xmldecl);

                //Crear el elemento raiz y anadirlo al documento en el nodo raiz
                XmlElement xmlResult = result.CreateElement("Result");
                result.AppendChild(xmlResult);

                //Vamos a extraer el contenido de todos lso tickets 
                foreach (string ticketIDAux in ticketsID)
                {
                    // The parameter is overwritten so that error messages and the PDF file name
                    // use the current segment.
                    ticketID = ticketIDAux;
                    if (!String.IsNullOrEmpty(ticketID))
                    {
                        peticionRecogida.TicketID = ticketID;
                    }

                    // Any exception for one ticket replaces the whole document, including entries
                    // already built for earlier tickets, with an Error document. PDFs already
                    // written to disk stay there.
                    RespuestaRecogidaTipo respuestaRecogida = soapClient.RecogidaNotificacion(peticionRecogida);

                    ErrorRecogidaTipo errorTipoRecogida = ErrorRecogidaTipo.MENSAJE_NO_ENCONTRADO;
                    if (buscaErrorRecogidaTipo(respuestaRecogida, ref errorTipoRecogida))
                    {
                        throw new Exception("No se ha encontrado el mensaje " + (!String.IsNullOrEmpty(ticketID) ? ticketID : ""));
                    }

                    ContenidoMensajeTipo contenidoMensajeTipo = new ContenidoMensajeTipo();
                    bool hayContenido = buscaContenidoMensajeTipo(respuestaRecogida, ref contenidoMensajeTipo);
                    // Content present means the server returned the notice directly, with no
                    // ticket to sign.
                    if (hayContenido)
                    {
                        //Crear el elemento y anadirlo al documento xml (que ha sido incluido en el nodo raiz)
                        XmlElement xmlREC1 = creaResultadoREC1(contenidoMensajeTipo, ticketID, result);
                        xmlResult.AppendChild(xmlREC1);
                    }

                    // ahora buscamos un ticket porque quieren que firmen algo
                    TicketRecogidaTipo ticketRecogida = new TicketRecogidaTipo();
                    // The response Item holds a single object, so a ticket is only looked for when
                    // it did not hold content. A response with neither adds nothing for this
                    // ticket.
                    if (!hayContenido && buscaTicketRecogidaTipo(respuestaRecogida, ref ticketRecogida))
                    {
                        byte[] contenidoFirmado;
                        // Only the enum name "XADES" takes the XAdES path. Every other ticket type
                        // is signed as PKCS#7.
                        if (ticketRecogida.ticketTipo.ToString() == "XADES")
                        {
                            // primero pasamos el xml a XmlDocument
                            XmlDocument oDocument = new XmlDocument();
                            MemoryStream ms = new MemoryStream(ticketRecogida.TicketAFirmar);
                            // The XAdES ticket must be well-formed XML, or Load throws and the
                            // whole call returns an Error document.
                            oDocument.Load(ms);
                            XmlDocument docSigned = Cynoro.SingDocument.SingDoc.SignDocument(clientCertificate, oDocument);
                            // The signed document is serialized from OuterXml as UTF-8 bytes,
                            // whatever encoding its declaration names.
                            contenidoFirmado = System.Text.Encoding.UTF8.GetBytes(docSigned.OuterXml);
                        }
                        else
                        {
                            //creamos el ticket a firmar
                            contenidoFirmado = Cynoro.SingDocument.SingPKCS7.SignMsg(ticketRecogida.TicketAFirmar, this.clientCertificate);
                        }

                        //Vemos si se debe firmar en el acto o poner solo el ticket para firmar luego
                        if (accederNotificaciones)
                        {
                            PeticionRecogidaTicketFirmadoTipo ticketFirmado = new PeticionRecogidaTicketFirmadoTipo();
                            ticketFirmado.ticketID = ticketRecogida.ticketID;
                            ticketFirmado.ticketTipo = ticketRecogida.ticketTipo;

                            //creamos el ticket a firmar
                            ticketFirmado.TicketFirmado = contenidoFirmado;

                            //firmamos la notificacion
                            AceptarNotificacion(soapClient, ticketFirmado, ref result);
                        }
                        else
                        {
                            // This overload parses the ticket as XML, so it must be loadable as XML
                            // or the call ends in an Error document.
                            XmlElement xmlREC1 = creaResultadoREC1(ticketRecogida, contenidoFirmado, result);
                            xmlResult.AppendChild(xmlREC1);
                        }
                    }
                }

                return result;
            }
            catch (WebException exWeb)
            {
                return creaDocXmlError(exWeb.Message);
            }
            catch (Exception ex)
            {
                return creaDocXmlError(ex.Message);
            }
        }

        /// <summary>
        /// crea el soapClient ( APESNE_BuzonWS_Servicio )
        /// </summary>
        /// <param name="certificate: objeto X509Certificate"></param>
        private void CreateSoap(X509Certificate2 certificate, string urlWebService)
        {
            if (certificate == null)
            {
                throw new Exception("No se ha encontrado el certificado");
            }

            // The private key is required twice over: for TLS client authentication on every SOAP
            // call and for signing acceptance tickets.
            if (!certificate.HasPrivateKey)
            {
                throw new Exception("No existe clave privada en el certificado");
            }

            // The certificate and client are assigned only after both checks pass, so a
            // constructor that returns always leaves them set.
            this.clientCertificate = certificate;
            this.soapClient = new APESNE_BuzonWS_Servicio();
            // ServicePointManager is process-wide, so this callback applies to every HTTPS
            // connection in the AppDomain, not only this client, and each new instance assigns it
            // again. Assigning SecurityProtocol replaces the enabled set instead of adding to it,
            // so TLS 1.2 becomes the only protocol for every later connection in the process.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            //Asignamos la URL del webServices. Lo ideal es cargarlo de un fichero de configuración.
            this.soapClient.Url = urlWebService;

            //Aquí se asigna el certificado al cliente SOAP. Como se ha incluido la referencia WebService de .Net solo X509 sirve.
            this.soapClient.ClientCertificates.Add(certificate);
        }


        /// <summary>
        /// Accede al mensaje electrónico identificado por el ticketFirmado.ticketID y firmado con el ticketFirmado.TicketFirmado, 
        /// devolviendo el contenido.
        /// </summary>
        /// <param name="soapClient: objeto APESNE_BuzonWS_Servicio"></param>
        /// <param name="peticionRecogidaTicket: objeto PeticionRecogidaTicketFirmadoTipo"></param>
        /// <param name="resultado: objeto XML"></param>
        private void AceptarNotificacion(APESNE_BuzonWS_Servicio soapClient, PeticionRecogidaTicketFirmadoTipo peticionRecogidaTicket, ref XmlDocument resultado)
        {
            // RecogidaNotificaciones always adds the Result root before calling this. The fallback
            // creates one only for a document that has no root element yet, since a document can
            // have only one.
            XmlNodeList nodos = resultado.GetElementsByTagName ("Result");
            XmlNode xmlResult;

            if (nodos.Count > 0)
            {
                xmlResult = nodos[0];
            }
            else
            {
                xmlResult = resultado.CreateElement("Result");
                resultado.AppendChild(xmlResult);
            }

            // This is the call that submits the signature to the server.
            RespuestaRecogidaTicketFirmadoTipo respuestaTicket = soapClient.RecogidaNotificacionTicketFirmado(peticionRecogidaTicket);

            //Tratamos el posible error que nos ha devuelto consultaTipo
            ErrorTicketFirmadoTipo errorTicketFirmadoTipo = new ErrorTicketFirmadoTipo();
            if (buscaErrorTicketFirmadoTipo(respuestaTicket, ref errorTicketFirmadoTipo))
            {
                // Error codes outside these four cases do not throw. The content lookup below then
                // fails, because Item holds the error, so nothing is appended for this ticket.
                switch (errorTicketFirmadoTipo.Error)
                {
                    case ErroresTicketTipo.FIRMA_INVALIDA:
                        throw (new Exception("Firma inválida al acceder al ticketID:" + peticionRecogidaTicket.ticketID + "." + (!string.IsNullOrEmpty(errorTicketFirmadoTipo.Descripcion) ? errorTicketFirmadoTipo.Descripcion : "")));
                    case ErroresTicketTipo.INTEGRIDAD_FIRMA_ROTA:
                        throw (new Exception("Integridad firma rota al acceder al ticketID:" + peticionRecogidaTicket.ticketID + "." + (!string.IsNullOrEmpty(errorTicketFirmadoTipo.Descripcion) ? errorTicketFirmadoTipo.Descripcion : "")));
                    case ErroresTicketTipo.TICKET_EXPIRADO:
                        throw (new Exception("Ticket expirado al acceder al ticketID:" + peticionRecogidaTicket.ticketID + "." + (!string.IsNullOrEmpty(errorTicketFirmadoTipo.Descripcion) ? errorTicketFirmadoTipo.Descripcion : "")));
                    case ErroresTicketTipo.TICKET_INVALIDO:
                        throw (new Exception("Ticket inválido al acceder al ticketID:" + peticionRecogidaTicket.ticketID + "." + (!string.IsNullOrEmpty(errorTicketFirmadoTipo.Descripcion) ? errorTicketFirmadoTipo.Descripcion : "")));
                }
            }

            //Tratamos Contenido de mensaje
            ContenidoMensajeTipo contenidoMensajeTipo = new ContenidoMensajeTipo();
            if (buscaContenidoMensajeTipo(respuestaTicket, ref contenidoMensajeTipo))
            {
                //Crear el elemento xml Mensaje y anadirlo al documento xml (que ha sido incluido en el nodo raiz)
                XmlElement xmlREC2 = creaResultadoREC2(contenidoMensajeTipo, peticionRecogidaTicket.ticketID, resultado);
                xmlResult.AppendChild(xmlREC2);
            }
        }

        private static bool ValidateServerCertificate(
              object sender,
              System.Security.Cryptography.X509Certificates.X509Certificate certificate,
              System.Security.Cryptography.X509Certificates.X509Chain chain,
              System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {            
            // The server certificate is accepted only when chain, name and availability checks
            // reported no errors. Any of them fails the connection.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary> Describe si la respuesta devuelta por ConsultaTipo en crea la descripcion del error </summary> 
        private bool buscaErrorConsultaBuzonesAutorizadosTipo(RespuestaConsultaBuzonesAutorizadosTipo respuesta, ref ErrorConsultaBuzonesAutorizadosTipo error)
        {
            // The items are compared by exact runtime type, so a subclass of the error type would
            // not match.
            foreach (var item in respuesta.Items)
            {
                if (item.GetType() == typeof(ErrorConsultaBuzonesAutorizadosTipo))
                {
                    error = (ErrorConsultaBuzonesAutorizadosTipo)item;
                    return true;
                }
            }
            return false;
        }

        /// <summary> Busca los le paginación en la respuesta devuelta por ConsultaTipo </summary> 
        private PaginacionTipo buscaPaginacion(RespuestaConsultaTipo respuesta)
        {
            foreach (var item in respuesta.Items)
            {
                if (item.GetType() == typeof(PaginacionTipo))
                {
                    return (PaginacionTipo)item;
                }
            }
            // A response without pagination cannot be paged. The exception reaches the public
            // method's catch and becomes an Error document.
            throw (new Exception("No se ha encontrado la paginación en la respuesta"));
        }

        /// <summary> Describe si la respuesta devuelta por ConsultaTipo en crea la descripcion del error </summary> 
        private bool buscaErrorConsultaTipo(RespuestaConsultaTipo respuesta, ref ErrorConsultaTipo error)
        {
            foreach (var item in respuesta.Items)
            {
                if (item.GetType() == typeof(ErrorConsultaTipo))
                {
                    error = (ErrorConsultaTipo)item;
                    return true;
                }
            }
            return false;
        }

        /// <summary> Describe si la respuesta devuelta por RecogidaTipo en crea la descripcion del error </summary> 
        private bool buscaErrorRecogidaTipo(RespuestaRecogidaTipo respuesta, ref ErrorRecogidaTipo error)
        {
            try
            {
                // A cast to the wrong type throws InvalidCastException, and the catch turns that
                // into false. A null Item casts without error, then GetType throws and also yields
                // false, with the ref argument left null. The three sibling helpers below follow
                // the same rule.
                error = (ErrorRecogidaTipo)respuesta.Item;
                if (error.GetType() == typeof(ErrorRecogidaTipo))
                {
                    return true;
                }
            }
            catch
            {
                //eS que no es error
                return false;
            }
            return false;
        }

        /// <summary> Encuentra el objeto ContenidoMensaje en la respuesta devuelta por RecogidaTipo </summary> 
        private bool buscaContenidoMensajeTipo(RespuestaRecogidaTipo respuesta, ref ContenidoMensajeTipo contenido)
        {
            try
            {
                contenido = (ContenidoMensajeTipo)respuesta.Item;
                if (contenido.GetType() == typeof(ContenidoMensajeTipo))
                {
                    return true;
                }
            }
            catch
            {
                //esq es que no es
                return false;
            }
            return false;
        }

        /// <summary> Busca el ticket en la respuesta devuelta por RecogidaTipo </summary> 
        private bool buscaTicketRecogidaTipo(RespuestaRecogidaTipo respuesta, ref TicketRecogidaTipo ticket)
        {
            try
            {
                ticket = (TicketRecogidaTipo)respuesta.Item;
                if (ticket.GetType() == typeof(TicketRecogidaTipo))
                {
                    return true;
                }
            }
            catch
            {
                //esq es que no es
                return false;
            }
            return false;
        }

        /// <summary> Encuentra el objeto ContenidoMensaje en la respuesta devuelta por RecogidaTicketFirmadoTipo </summary> 
        private bool buscaContenidoMensajeTipo(RespuestaRecogidaTicketFirmadoTipo respuesta, ref ContenidoMensajeTipo contenido)
        {
            try
            {
                contenido = (ContenidoMensajeTipo)respuesta.Item;
                if (contenido.GetType() == typeof(ContenidoMensajeTipo))
                {
                    return true;
                }
            }
            catch
            {
                //esq es que no es
                return false;
            }
            return false;
        }

        /// <summary> Describe si la respuesta devuelta por RecogidaTipo en crea la descripcion del error </summary> 
        private bool buscaErrorTicketFirmadoTipo(RespuestaRecogidaTicketFirmadoTipo respuesta, ref ErrorTicketFirmadoTipo error)
        {
            try
            {
                error = (ErrorTicketFirmadoTipo)respuesta.Item;
                if (error.GetType() == typeof(ErrorTicketFirmadoTipo))
                {
                    return true;
                }
            }
            catch
            {
                //Eso es que no es error
                return false;
            }
            return false;
        }

        /// <summary>
        /// Crea y devuelve un documento XML Element con la informacion de lo errores 
        /// </summary>
        /// <param name="errorDescription">Cadena con la información del error que se incluirá en el documento XML</param>        
        /// <returns>Objeto Document XML con la información del error en cuestión</returns>
        private XmlDocument creaDocXmlError(string errorDescription)
        {
            //Crear el documento xml y anadirle una declaracion xml
            XmlDocument oXml = new XmlDocument();
            // Only the error document names utf-8 in its declaration. The others leave the
            // encoding out.
            XmlNode nodoDeclaracion = oXml.CreateXmlDeclaration("1.0", "utf-8", null);
            oXml.AppendChild(nodoDeclaracion);

            //Añade la descripcion del error al documento xml
            XmlElement oRaizError = oXml.CreateElement("Error");
            oXml.AppendChild(oRaizError);

            XmlElement oDescError = oXml.CreateElement("Descripcion");
            oDescError.InnerText = errorDescription;
            oRaizError.AppendChild(oDescError);

            return oXml;
        }

        /// <summary>
        /// Crea un documento XML para la respuesta de ConsultaMetaDatos 
        /// </summary>
        /// <param name="numeroElementos">Número de metadatos devueltos</param>
        /// <param name="metaDatos">Elemento raiz al que se añadirán los metadatos</param>
        /// <returns>Objeto Document XML con el total de metadatos</returns>        
        private XmlDocument creaDocXmlNotificacionesBuzon(int numeroElementos, ref XmlElement metaDatos)
        {
            XmlDocument oXml = new XmlDocument();

            //Crear la declaracion xml
            XmlDeclaration xmldecl = oXml.CreateXmlDeclaration("1.0", null, null);

            //Añadir la declaracion xml al documento en el nodo raiz
            oXml.AppendChild(xmldecl);

            //Crear el elemento raiz
            XmlElement raiz = oXml.CreateElement("Result");

            //Añadirlo al documento en el nodo raiz
            oXml.AppendChild(raiz);

            //Crear el elemento raiz metadatos
            XmlElement totalMetadatos = oXml.CreateElement("TotalMetadatos");
            totalMetadatos.InnerText = numeroElementos.ToString() ?? "";

            //Anadir el elemento metadatos al documento en el nodo raiz
            raiz.AppendChild(totalMetadatos);

            // The ref output is the Result root itself, so each Metadatos element becomes a
            // sibling of TotalMetadatos and not its child.
            metaDatos = raiz;

            return oXml;
        }

        private XmlElement creaElementoMetadatos(XmlDocument xmlDocument, MetadatosTipo metadatos)
        {
            //Crear el elemento metadatos
            XmlElement oMetadatos = xmlDocument.CreateElement("Metadatos");
            oMetadatos.SetAttribute("ticketID", metadatos.ticketID);

            //Crear el elemento MensajeID
            XmlElement oncMetaDatosMensajeID = xmlDocument.CreateElement("MensajeID");
            oncMetaDatosMensajeID.InnerText = metadatos.MensajeID;
            oMetadatos.AppendChild(oncMetaDatosMensajeID);

            //Crear el elemento Estado
            XmlElement oncMetaDatosEstado = xmlDocument.CreateElement("Estado");
            oncMetaDatosEstado.InnerText = estadoTipoToString(metadatos.Estado);
            oMetadatos.AppendChild(oncMetaDatosEstado);

            //Crear el elemento Emisor
            XmlElement oncMetaDatosEmisor = xmlDocument.CreateElement("Emisor");
            oncMetaDatosEmisor.InnerText = metadatos.Emisor;
            oMetadatos.AppendChild(oncMetaDatosEmisor);

            //Crear el elemento Titular
            XmlElement oncMetaDatosTitular = xmlDocument.CreateElement("Titular");
            oncMetaDatosTitular.InnerText = metadatos.Titular;
            oMetadatos.AppendChild(oncMetaDatosTitular);

            //Crear el elemento Notificado
            XmlElement oncMetaDatosNotificado = xmlDocument.CreateElement("Notificado");
            oncMetaDatosNotificado.InnerText = metadatos.Notificado;
            oMetadatos.AppendChild(oncMetaDatosNotificado);

            //Crear el elemento TipoMensajeria
            XmlElement oncMetaDatosTipoMensajeria = xmlDocument.CreateElement("TipoMensajeria");
            oncMetaDatosTipoMensajeria.InnerText = tipoMensajeriaToString(metadatos.TipoMensajeria);
            oMetadatos.AppendChild(oncMetaDatosTipoMensajeria);

            //Crear el elemento ActoNotificado solo si existe
            if (!String.IsNullOrEmpty(metadatos.ActoNotificado))
            {
                XmlElement oncMetaDatosActoNotificado = xmlDocument.CreateElement("ActoNotificado");
                oncMetaDatosActoNotificado.InnerText = metadatos.ActoNotificado;
                oMetadatos.AppendChild(oncMetaDatosActoNotificado);
            }

            //Crear elemento Asunto
            XmlElement oncMetaDatosAsunto = xmlDocument.CreateElement("Asunto");
            oncMetaDatosAsunto.InnerText = metadatos.Asunto;
            oMetadatos.AppendChild(oncMetaDatosAsunto);

            //Crear el elemento Cuerpo solo si existe
            if (!String.IsNullOrEmpty(metadatos.Cuerpo))
            {
                XmlElement oncMetaDatosCuerpo = xmlDocument.CreateElement("Cuerpo");
                oncMetaDatosCuerpo.InnerText = metadatos.Cuerpo;
                oMetadatos.AppendChild(oncMetaDatosCuerpo);
            }

            //Crear el elemento Detalles solo si existen detalles
            if (metadatos.Detalles != null)
            {
                XmlElement oncMetaDatosDetalles = xmlDocument.CreateElement("Detalles");

                //Crear el elemento NumeroExpediente solo si existe
                if (!String.IsNullOrEmpty(metadatos.Detalles.NumeroExpediente))
                {
                    XmlElement oncMetaDatosDetallesNumeroExpediente = xmlDocument.CreateElement("NumeroExpediente");
                    oncMetaDatosDetallesNumeroExpediente.InnerText = metadatos.Detalles.NumeroExpediente;
                    oncMetaDatosDetalles.AppendChild(oncMetaDatosDetallesNumeroExpediente);
                }

                //Crear el elemento NumeroRegistro solo si existe
                if (!String.IsNullOrEmpty(metadatos.Detalles.NumeroRegistro))
                {
                    XmlElement oncMetaDatosDetallesNumeroRegistro = xmlDocument.CreateElement("NumeroRegistro");
                    oncMetaDatosDetallesNumeroRegistro.InnerText = metadatos.Detalles.NumeroRegistro;
                    oncMetaDatosDetalles.AppendChild(oncMetaDatosDetallesNumeroRegistro);
                }

                //Antes de escribir el elemento FechaHoraRegistro se comprueba si tiene valor preguntando si es distinto de DateTime.MinValue.
                DateTime m_DateMin = DateTime.Parse("01/01/0001 0:00:00");
                if (metadatos.Detalles.FechaHoraRegistro.CompareTo(m_DateMin) != 0)
                {
                    XmlElement oncMetaDatosDetallesFechaHoraRegistro = xmlDocument.CreateElement("FechaHoraRegistro");
                    // ToUniversalTime treats a value of Unspecified kind as local time. The format
                    // drops fractional seconds and writes T and Z as literal characters.
                    oncMetaDatosDetallesFechaHoraRegistro.InnerText = metadatos.Detalles.FechaHoraRegistro.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
                    oncMetaDatosDetalles.AppendChild(oncMetaDatosDetallesFechaHoraRegistro);
                }

                //Antes de escribir el elemento FechaHoraEntregaOE se comprueba si tiene valor preguntando si es distinto de DateTime.MinValue.

                if (metadatos.Detalles.FechaHoraEntregaOE.CompareTo(m_DateMin) != 0)
                {
                    XmlElement oncMetaDatosDetallesFechaHoraEntregaOE = xmlDocument.CreateElement("FechaHoraEntregaOE");
                    oncMetaDatosDetallesFechaHoraEntregaOE.InnerText = metadatos.Detalles.FechaHoraEntregaOE.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
                    oncMetaDatosDetalles.AppendChild(oncMetaDatosDetallesFechaHoraEntregaOE);
                }

                //Crear el elemento Version solo si existe
                if (!String.IsNullOrEmpty(metadatos.Detalles.Version))
                {
                    XmlElement oncMetaDatosDetallesVersion = xmlDocument.CreateElement("Version");
                    oncMetaDatosDetallesVersion.InnerText = metadatos.Detalles.Version;
                    oncMetaDatosDetalles.AppendChild(oncMetaDatosDetallesVersion);
                }

                //Anadir el elemento Detalles al documento en el nodo raiz
                oMetadatos.AppendChild(oncMetaDatosDetalles);
            }

            //Crear el elemento NombreFicheroAdjunto si existe
            if (!String.IsNullOrEmpty(metadatos.NombreFicheroAdjunto))
            {
                XmlElement oncMetaDatosNombreFicheroAdjunto = xmlDocument.CreateElement("NombreFicheroAdjunto");
                oncMetaDatosNombreFicheroAdjunto.InnerText = metadatos.NombreFicheroAdjunto;
                oMetadatos.AppendChild(oncMetaDatosNombreFicheroAdjunto);
            }

            //Crear el elemento FechaPuestaDisposicion
            XmlElement oncMetaDatosFechaPuestaDisposicion = xmlDocument.CreateElement("FechaPuestaDisposicion");
            // Unlike the Detalles dates, this one is written unconditionally, so an unset value is
            // still converted and output.
            oncMetaDatosFechaPuestaDisposicion.InnerText = metadatos.FerchaPuestaDisposicion.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
            oMetadatos.AppendChild(oncMetaDatosFechaPuestaDisposicion);

            //Crear el elemento EventoRecogida si existe
            if (metadatos.EventoRecogida != null)
            {
                //Crear el elemento EventoRecogida
                XmlElement oncMetadatosEventoRecogida = xmlDocument.CreateElement("EventoRecogida");
                oncMetadatosEventoRecogida.SetAttribute("tipo", eventoTipoToString(metadatos.EventoRecogida.tipo));

                XmlElement oncMetaDatosEventoRecogidaFecha = xmlDocument.CreateElement("Fecha");
                oncMetaDatosEventoRecogidaFecha.InnerText = metadatos.EventoRecogida.Fecha.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
                oncMetadatosEventoRecogida.AppendChild(oncMetaDatosEventoRecogidaFecha);

                XmlElement oncMetaDatosEventoRecogidaReceptor = xmlDocument.CreateElement("Receptor");

                // Only Receptor is checked for null here, so Receptor.Item must be non-null when
                // Receptor is present, or GetType throws.
                if (metadatos.EventoRecogida.Receptor != null && metadatos.EventoRecogida.Receptor.Item.GetType() == typeof(PersonaFisicaTipo))
                {
                    XmlElement oncMetaDatosEventoRecogidaReceptorPersonaFisica = xmlDocument.CreateElement("PersonaFisica");
                    oncMetaDatosEventoRecogidaReceptorPersonaFisica.InnerText = ((PersonaFisicaTipo)metadatos.EventoRecogida.Receptor.Item).Nombre;
                    oncMetaDatosEventoRecogidaReceptor.AppendChild(oncMetaDatosEventoRecogidaReceptorPersonaFisica);
                }

                // For a legal-person receptor the NIF is written, not a name.
                if (metadatos.EventoRecogida.Receptor != null && metadatos.EventoRecogida.Receptor.Item.GetType() == typeof(PersonaJuridicaTipo))
                {
                    XmlElement oncMetaDatosEventoRecogidaReceptorPersonaJuridica = xmlDocument.CreateElement("PersonaJuridica");
                    oncMetaDatosEventoRecogidaReceptorPersonaJuridica.InnerText = ((PersonaJuridicaTipo)metadatos.EventoRecogida.Receptor.Item).NIF;
                    oncMetaDatosEventoRecogidaReceptor.AppendChild(oncMetaDatosEventoRecogidaReceptorPersonaJuridica);
                }
                // Receptor is always added, and stays empty when no receptor matched either type.
                oncMetadatosEventoRecogida.AppendChild(oncMetaDatosEventoRecogidaReceptor);

                //Crear el elemento Motivo
                XmlElement oncMetadatosEventoRecogidaMotivo = xmlDocument.CreateElement("Motivo");
                oncMetadatosEventoRecogidaMotivo.InnerText = metadatos.EventoRecogida.Motivo;
                oncMetadatosEventoRecogida.AppendChild(oncMetadatosEventoRecogidaMotivo);


                //Anadir el elemento EventoRecogida al documento en el nodo raiz
                oMetadatos.AppendChild(oncMetadatosEventoRecogida);
            }
            //Anadir el elemento metadatos al documento en el nodo raiz
            return oMetadatos;
        }


        /// <summary>
        /// Devuelve la ruta del fichero PDF del ticket dentro de la carpeta del perfil del usuario
        /// </summary>
        /// <param name="ticketID">Identificador del ticket</param>
        /// <returns>Ruta del fichero</returns>
        private static string rutaFicheroContenido(string ticketID)
        {
            string carpeta = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Example: ticketID "12445839" gives <profile>\12445839.pdf. A ticket collected again
            // writes to the same file.
            string fichero = Path.Combine(carpeta, ticketID + ".pdf");

            // GetFullPath resolves ".." and similar segments before the prefix test, so a ticketID
            // such as "..\x" that resolves outside the profile folder is rejected. The trailing
            // separator on the folder stops a sibling folder that shares the prefix from passing.
            // The length test rejects a path that resolves to the folder itself. Invalid path
            // characters make GetFullPath throw, and the public method's catch turns that into an
            // Error document.
            string carpetaCompleta = Path.GetFullPath(carpeta + Path.DirectorySeparatorChar);
            string ficheroCompleto = Path.GetFullPath(fichero);
            if (!ficheroCompleto.StartsWith(carpetaCompleta, StringComparison.OrdinalIgnoreCase) || ficheroCompleto.Length <= carpetaCompleta.Length)
            {
                throw new Exception("Identificador de ticket no válido: " + ticketID);
            }

            return fichero;
        }

        /// <summary>
        /// Copies every Metadatos element from a notices document under the given BuzonAutorizado.
        /// An Error document contributes nothing.
        /// </summary>
        private void ponerNotificacionesEnBuzonAutorizado(XmlDocument resultado, ref XmlElement xmlBuzon, XmlDocument xmlNotificaciones)
        {
            XmlNodeList xmlNL = xmlNotificaciones.GetElementsByTagName("Metadatos");

            foreach (XmlNode nodoNotificacion in xmlNL)
            {

                // A node that belongs to another XmlDocument cannot be appended here, so a new
                // element owned by resultado is built and its inner XML and ticketID are copied
                // into it.
                XmlElement nodoAux = resultado.CreateElement("Metadatos");
                nodoAux.InnerXml = nodoNotificacion.InnerXml;
                // creaElementoMetadatos always sets ticketID, so this attribute is present on
                // every Metadatos element it produced.
                nodoAux.SetAttribute("ticketID", nodoNotificacion.Attributes["ticketID"].Value);

                xmlBuzon.AppendChild(nodoAux);
            }
        }

        /// <summary>
        /// Crea el documento xml que contendrá los buzones autorizados para enviar + buzón base
        /// </summary>
        /// <param name="buzonesAutorizados">El elemento de buzones autorizados creado</param>
        /// <returns>El xml resultante</returns>
        private XmlDocument creaDocXmlBuzonesAutorizados(ref XmlElement buzonesAutorizados)
        {
            XmlDocument oXml = new XmlDocument();
            //Crear la declaracion xml
            XmlDeclaration xmldecl = oXml.CreateXmlDeclaration("1.0", null, null);
            //Añadir la declaracion xml al documento en el nodo raiz
            oXml.AppendChild(xmldecl);

            //Crear el elemento raiz
            XmlElement raiz = oXml.CreateElement("Result");
            //Añadirlo al documento en el nodo raiz
            oXml.AppendChild(raiz);

            // The BuzonesAutorizados container is handed back through ref, so callers append
            // mailboxes directly to it.
            buzonesAutorizados = oXml.CreateElement("BuzonesAutorizados");
            raiz.AppendChild(buzonesAutorizados);

            return oXml;
        }

        /// <summary>
        /// Crea el elemento xml de un buzón autorizado
        /// </summary>
        /// <param name="xmlDocument">El xml resultante</param>
        /// <param name="buzon">NIF del buzón</param>
        /// <returns>XmlElement del buzón autorizado</returns>
        private XmlElement creaElementoBuzonAutorizado(XmlDocument xmlDocument, string buzon)
        {
            //Crear el elemento buzonAutorizado
            XmlElement oBuzonAutorizado = xmlDocument.CreateElement("BuzonAutorizado");
            oBuzonAutorizado.SetAttribute("NIF", buzon);

            return oBuzonAutorizado;
        }

        /// <summary>
        /// Crear un documento xml con un contenido de mensaje según REC01
        /// </summary>
        /// <param name="contenidoMensaje">Un contenido de mensaje Metadatos Contenido y Certificaciones</param>
        /// <param name="resultado">El xml resultante</param>
        private XmlElement creaResultadoREC1(ContenidoMensajeTipo contenidoMensaje, string ticketID, XmlDocument resultado)
        {
            //Crear el elemento Mensaje el elemento raiz
            XmlElement oMensaje = resultado.CreateElement("Mensaje");
            // This variant sets no ticketID attribute on Mensaje. creaResultadoREC2 adds one.
            oMensaje.SetAttribute("tipoResultado", "Contenido");

            //Crear el elemento metadatos para añadirlo al documento en el nodo raiz
            XmlElement oMensajeMetaData = creaElementoMetadatos(resultado, contenidoMensaje.Metadatos);
            oMensaje.AppendChild(oMensajeMetaData);

            //Recuperamos la información del extracto si lo hubiera
            if (contenidoMensaje.Contenido != null)
            {
                String fichero = rutaFicheroContenido(ticketID);

                //Crear el fichero en el disco en el que se guardaran la información del extracto y el extracto en formato PDF
                MemoryStream contenidoFichero = new MemoryStream(contenidoMensaje.Contenido.Value);
                StreamReader sr = new StreamReader(contenidoFichero);

                //Crear cada elemento de cada metadato
                XmlElement oMensajeContenidoFichero = resultado.CreateElement("Contenido");
                // The Contenido element holds the file path, not the document bytes.
                oMensajeContenidoFichero.InnerText = fichero;
                oMensaje.AppendChild(oMensajeContenidoFichero);

                if (!String.IsNullOrEmpty(fichero))
                {
                    // FileMode.Create truncates an existing file, so collecting the same ticket
                    // again overwrites its PDF.
                    BinaryWriter binWriter = new BinaryWriter(new FileStream(fichero, FileMode.Create));
                    binWriter.Write(contenidoMensaje.Contenido.Value);
                    binWriter.Close();
                }
            }

            //Comprobamos si contiene una certificación, en caso afirmativo creamos el elemento
            if (contenidoMensaje.Certificacion != null)
            {
                XmlElement oMensajeCertificacion = resultado.CreateElement("Certificacion");
                oMensajeCertificacion = creaElementoCertificacion(resultado, contenidoMensaje.Certificacion);
                oMensaje.AppendChild(oMensajeCertificacion);
            }

            return oMensaje;
        }

        /// <summary>
        /// Crear un documento xml con un ticket de recogida, y su ticket firmado convertido en Certificación Xml
        /// </summary>
        /// <param name="ticket">Un ticket para firmar extraida de ticket de recogida</param>
        /// <param name="ticketFirmado">Un ticket Firmado</param>
        /// <param name="resultado">El xml resultante</param>        
        private XmlElement creaResultadoREC1(TicketRecogidaTipo ticket, byte[] ticketFirmado, XmlDocument resultado)
        {
            //Crear el elemento Mensaje el elemento raiz
            XmlElement oMensaje = resultado.CreateElement("Mensaje");
            oMensaje.SetAttribute("tipoResultado", "TicketRecogida");
            oMensaje.SetAttribute("ticketID", ticket.ticketID);
            oMensaje.SetAttribute("ticketTipo", ticketTipoToString(ticket.ticketTipo));

            //añadimos el contenido del ticket a firmar
            XmlElement oMensajeContenidoFichero = resultado.CreateElement("TicketAFirmar");
            MemoryStream contenidoFichero = new MemoryStream(ticket.TicketAFirmar);
            XmlDocument oDocumentDataSet = new XmlDocument();
            oDocumentDataSet.Load(contenidoFichero);
            // The ticket XML is stored as escaped text, not as child nodes, so readers must parse
            // the string again to get XML.
            oMensajeContenidoFichero.InnerText = Internas.XMLUtils.getXMLAsString(oDocumentDataSet);
            oMensaje.AppendChild(oMensajeContenidoFichero);

            //añadimos el contenido del ticket firmado
            oMensajeContenidoFichero = resultado.CreateElement("TicketFirmado");
            contenidoFichero = new MemoryStream(ticketFirmado);
            oDocumentDataSet = new XmlDocument();
            // A XAdES signed ticket is XML; a PKCS#7 one is binary (DER) and is written in Base64.
            if (ticket.ticketTipo == TicketTipo.XADES) oDocumentDataSet.Load(contenidoFichero);
            oMensajeContenidoFichero.InnerText = ticket.ticketTipo == TicketTipo.XADES ? Internas.XMLUtils.getXMLAsString(oDocumentDataSet) : Convert.ToBase64String(ticketFirmado);
            oMensaje.AppendChild(oMensajeContenidoFichero);

            return oMensaje;
        }

        private XmlElement creaElementoCertificacion(XmlDocument xmlDocument, CertificacionTipo certificacion)
        {

            //Crear el elemento Certificacion
            XmlElement oCertificacion = xmlDocument.CreateElement("Certificacion");
            if (!String.IsNullOrEmpty(certificacion.version))
            {
                oCertificacion.SetAttribute("version", certificacion.version);
            }
            // Written as lowercase "true" or "false", matching xs:boolean lexical form.
            oCertificacion.SetAttribute("formatoNuevo", certificacion.formatoNuevo ? "true" : "false");

            //Crear el elemento DatosCertificados
            XmlElement oDatosCertificados = xmlDocument.CreateElement("DatosCertificados");
            // DatosCertificados is added empty. The variable is then reused for each following
            // element, and each of those is appended to Certificacion as a sibling.
            oCertificacion.AppendChild(oDatosCertificados);

            //Crear el elemento FirmaReceptorPKCS7 solo si existe            
            if (certificacion.FirmaReceptorPKCS7 != null)
            {
                // The receptor and Correos signature bytes must both be loadable as XML, or Load
                // throws.
                MemoryStream contenidoFichero = new MemoryStream(certificacion.FirmaReceptorPKCS7);
                XmlDocument oDocumentDataSet = new XmlDocument();
                oDocumentDataSet.Load(contenidoFichero);

                oDatosCertificados = xmlDocument.CreateElement("FirmaReceptorPKCS7");
                oDatosCertificados.InnerText = Internas.XMLUtils.getXMLAsString(oDocumentDataSet);
                oCertificacion.AppendChild(oDatosCertificados);
            }

            if (certificacion.FirmaCorreosPKCS7 != null)
            {
                MemoryStream contenidoFichero = new MemoryStream(certificacion.FirmaCorreosPKCS7);
                XmlDocument oDocumentDataSet = new XmlDocument();
                oDocumentDataSet.Load(contenidoFichero);

                oDatosCertificados = xmlDocument.CreateElement("FirmaCorreosPKCS7");
                oDatosCertificados.InnerText = Internas.XMLUtils.getXMLAsString(oDocumentDataSet);
                oCertificacion.AppendChild(oDatosCertificados);
            }

            //Crear el elemento firma            
            oDatosCertificados = xmlDocument.CreateElement("Signature");
            oCertificacion.AppendChild(oDatosCertificados);


            //Crear el elemento codigoVerificacionElectronica
            var codigoVerificacion = certificacion.DatosCertificados.CodigoVerificacionElectronica;
            oDatosCertificados = xmlDocument.CreateElement("CodigoVerificacion");
            oDatosCertificados.InnerText = codigoVerificacion;
            oCertificacion.AppendChild(oDatosCertificados);

            return oCertificacion;
        }

        /// <summary>
        /// Builds the same shape as creaResultadoREC1, plus the ticketID attribute. It is used for
        /// content returned after a signed ticket is accepted.
        /// </summary>
        private XmlElement creaResultadoREC2(ContenidoMensajeTipo contenidoMensaje, string ticketID, XmlDocument resultado)
        {
            //Crear el elemento Mensaje el elemento raiz
            XmlElement oMensaje = resultado.CreateElement("Mensaje");
            oMensaje.SetAttribute("tipoResultado", "Contenido");
            oMensaje.SetAttribute("ticketID", ticketID);

            //Crear el elemento metadatos para añadirlo al documento en el nodo raiz
            XmlElement oMensajeMetaData = creaElementoMetadatos(resultado, contenidoMensaje.Metadatos);
            oMensaje.AppendChild(oMensajeMetaData);

            //Recuperamos la información del extracto si lo hubiera
            if (contenidoMensaje.Contenido != null)
            {
                String fichero = rutaFicheroContenido(ticketID);

                //Crear el fichero en el disco en el que se guardaran la información del extracto y el extracto en formato PDF
                MemoryStream contenidoFichero = new MemoryStream(contenidoMensaje.Contenido.Value);
                StreamReader sr = new StreamReader(contenidoFichero);

                //Crear cada elemento de cada metadato
                XmlElement oMensajeContenidoFichero = resultado.CreateElement("Contenido");
                oMensajeContenidoFichero.InnerText = fichero;
                oMensaje.AppendChild(oMensajeContenidoFichero);

                if (!String.IsNullOrEmpty(fichero))
                {
                    BinaryWriter binWriter = new BinaryWriter(new FileStream(fichero, FileMode.Create));
                    binWriter.Write(contenidoMensaje.Contenido.Value);
                    binWriter.Close();
                }
            }

            //Comprobamos si contiene una certificación, en caso afirmativo creamos el elemento
            if (contenidoMensaje.Certificacion != null)
            {
                XmlElement oMensajeCertificacion = resultado.CreateElement("Certificacion");
                oMensajeCertificacion = creaElementoCertificacion(resultado, contenidoMensaje.Certificacion);
                oMensaje.AppendChild(oMensajeCertificacion);
            }

            return oMensaje;
        }


        /// <summary>
        /// Función que devuelve un string dependiendo del valor del estadoTipo pasado como parámetro.
        /// </summary>
        /// <param name="estado"></param>
        /// <returns></returns>
        private string estadoTipoToString(EstadoTipo estado)
        {
            // The output strings equal the enum names. An unknown value throws, and one such value
            // in any notice replaces the entire result with an Error document. The three mappers
            // below follow the same rule.
            switch (estado)
            {
                case EstadoTipo.ACEPTADA:
                    return "ACEPTADA";
                case EstadoTipo.EXPIRADA:
                    return "EXPIRADA";
                case EstadoTipo.NO_LEIDA:
                    return "NO_LEIDA";
                case EstadoTipo.RECHAZADA:
                    return "RECHAZADA";
                default:
                    throw (new Exception("El estado pasado como parámetro no es correcto."));
            }
        }

        /// <summary>
        /// Función que devuelve un string dependiendo del valor del tipoMensajeTipo pasado como parámetro.
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        private string tipoMensajeriaToString(TipoMensajeTipo tipo)
        {
            switch (tipo)
            {
                case TipoMensajeTipo.COMUNICACION:
                    return "COMUNICACION";
                case TipoMensajeTipo.NOTIFICACION:
                    return "NOTIFICACION";
                default:
                    throw (new Exception("El TipoMensajeria pasado como parámetro no es correcto."));
            }
        }

        /// <summary>
        /// Función que devuelve un string dependiendo del valor del eventoTipo pasado como parámetro.
        /// </summary>
        /// <param name="eventoTipo"></param>
        /// <returns></returns>
        private string eventoTipoToString(EventoTipo eventoTipo)
        {
            switch (eventoTipo)
            {
                case EventoTipo.ACUSE_DE_RECIBOACEPTADA:
                    return "ACUSE_DE_RECIBOACEPTADA";
                case EventoTipo.ACUSE_DE_RECIBORECHAZADA:
                    return "ACUSE_DE_RECIBORECHAZADA";
                case EventoTipo.EXPIRADA:
                    return "EXPIRADA";
                case EventoTipo.PUESTA_DISPOSICION:
                    return "PUESTA_DISPOSICION";
                default:
                    throw (new Exception("El EventoTipo pasado como parámetro no es correcto."));
            }
        }

        /// <summary>
        /// Función que devuelve un string dependiendo del valor del ticketTipo pasado como parámetro.
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        private string ticketTipoToString(TicketTipo tipo)
        {
            switch (tipo)
            {
                case TicketTipo.PKCS7:
                    return "PKCS7";
                case TicketTipo.XADES:
                    return "XADES";
                default:
                    throw (new Exception("El TicketTipo pasado como parámetro no es correcto."));
            }
        }
    }
}
