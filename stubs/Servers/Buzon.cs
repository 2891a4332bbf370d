// Stand-in for the electronic notification mailbox web service (called by 002_Cynoro, Cynoro.DEH.Notificaciones, through
// its proxy Cynoro.BuzonWebRef.APESNE_BuzonWS_Servicio):
//   POST /buzon   SOAP 1.1 document/literal in namespace urn:buzonws: ConsultaMetadatos, ConsultaBuzonesAutorizados,
//                 RecogidaNotificacion, RecogidaNotificacionTicketFirmado
// The caller is the holder of the TLS client certificate (serialNumber IDCES-12345678Z gives 12345678Z), so it is called
// over HTTPS. Holders, their authorised mailboxes and notices come from DIR/buzon.xml (read at each request, see README);
// issued tickets and collected (accepted) notices are kept while the server runs.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Each POST to /buzon reads buzon.xml again and takes the caller's NIF from its TLS client
/// certificate. Acceso then picks the mailbox the caller may read, which is another holder's when
/// comoAutorizadoDelTitular names one of its Autorizado entries. Consulta pages that mailbox's
/// Metadatos in order of FechaPuestaDisposicion. A notice with a ticket attribute is collected in
/// two calls. First, Recogida issues a ticket that stays in tickets for ten minutes. Then
/// TicketFirmado checks that the caller is the same and the ticket has not expired, and uses
/// Verifica to check a signature by the caller's certificate over exactly that ticket: XML for
/// XADES, CMS for any other kind. Only after that does Contenido give the content. Contenido
/// records an acceptance event in recogidas, which Metadatos reports as Estado ACEPTADA, and after
/// it Recogida gives the content with no new ticket.
/// </summary>
public static class Buzon
{
    static readonly XNamespace ns = "urn:buzonws", soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly ConcurrentDictionary<string, XElement> recogidas = new();    // ticketID -> EventoRecogida of the accepted notice
    static readonly ConcurrentDictionary<string, (byte[] ticket, string tipo, string nif, DateTime caduca)> tickets = new();
    static readonly TimeSpan vigencia = TimeSpan.FromMinutes(10);

    public static void Map(WebApplication app, Options o)
    {
        app.MapPost("/buzon", async ctx =>
        {
            var peticion = (await XDocument.LoadAsync(ctx.Request.Body, LoadOptions.None, ctx.RequestAborted)).Root.Element(soap + "Body").Elements().First();
            var cert = await ctx.Connection.GetClientCertificateAsync();
            var datos = XDocument.Load(Path.Combine(o.Data, "buzon.xml")).Root;
            string nif = Options.Nif(cert);
            var titular = nif == null ? null : datos.Elements("Titular").FirstOrDefault(t => (string)t.Attribute("NIF") == nif);
            var buzon = Acceso(datos, titular, (string)peticion.Element(ns + "comoAutorizadoDelTitular"));
            XElement respuesta = peticion.Name.LocalName switch
            {
                "PeticionConsulta" => Consulta(peticion, buzon, (int?)datos.Attribute("elementosPorPagina") ?? 10),
                "PeticionConsultaBuzonesAutorizados" => Respuesta("RespuestaConsultaBuzonesAutorizados", titular == null
                    ? new XElement(ns + "Error", "USUARIO_NO_AUTORIZADO") : titular.Elements("Autorizado").Select(a => new XElement(ns + "NIF", a.Value))),
                "PeticionRecogida" => Recogida(o, peticion, buzon, nif, cert),
                "PeticionRecogidaTicketFirmado" => TicketFirmado(o, peticion, datos, nif, cert),
                _ => throw new ArgumentException("operación desconocida " + peticion.Name)
            };
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            await ctx.Response.WriteAsync(new XElement(soap + "Envelope", new XElement(soap + "Body", respuesta)).ToString(SaveOptions.DisableFormatting));
        });
    }

    // The mailbox the caller may read: its own, or one it is authorised for (comoAutorizado); null when none.
    static XElement Acceso(XElement datos, XElement titular, string comoAutorizado)
    {
        if (titular == null || string.IsNullOrEmpty(comoAutorizado)) return titular;
        if (!titular.Elements("Autorizado").Any(a => a.Value == comoAutorizado)) return null;
        return datos.Elements("Titular").FirstOrDefault(t => (string)t.Attribute("NIF") == comoAutorizado) ?? new XElement("Titular");
    }

    static XElement Consulta(XElement p, XElement buzon, int porPagina)
    {
        if (buzon == null) return Respuesta("RespuestaConsulta", new XElement(ns + "Error", "USUARIO_NO_AUTORIZADO"));
        var desde = Fecha((string)p.Element(ns + "FechaInicio") ?? "0001-01-01T00:00:00Z");
        var lista = buzon.Elements("Metadatos").Where(m => Fecha(m.Element("FechaPuestaDisposicion").Value) >= desde)
            .OrderBy(m => Fecha(m.Element("FechaPuestaDisposicion").Value)).ToList();
        int pagina = Math.Max(1, (int?)p.Element(ns + "paginaSolicitada") ?? 1), total = (lista.Count + porPagina - 1) / porPagina;
        if (pagina > Math.Max(1, total)) return Respuesta("RespuestaConsulta", new XElement(ns + "Error", "PAGINA_NO_ENCONTRADA"));
        return Respuesta("RespuestaConsulta", new XElement(ns + "Paginacion", new XElement(ns + "pagina", pagina), new XElement(ns + "totalPaginas", total),
            new XElement(ns + "numeroElementos", lista.Count)), lista.Skip((pagina - 1) * porPagina).Take(porPagina).Select(Metadatos));
    }

    // A notice with a ticket kind (ticket="PKCS7" or "XADES") gets a ticket to sign until it is accepted; any other gives its content.
    static XElement Recogida(Options o, XElement p, XElement buzon, string nif, X509Certificate2 cert)
    {
        string id = (string)p.Element(ns + "TicketID");
        var m = buzon?.Elements("Metadatos").FirstOrDefault(x => (string)x.Attribute("ticketID") == id);
        if (m == null) return Respuesta("RespuestaRecogida", new XElement(ns + "Error", "MENSAJE_NO_ENCONTRADO"));
        string tipo = (string)m.Attribute("ticket");
        if (tipo == null || recogidas.ContainsKey(id)) return Respuesta("RespuestaRecogida", Contenido(o, m, cert, null));
        byte[] ticket = Encoding.UTF8.GetBytes(new XElement("TicketRecogida", new XElement("ticketID", id), new XElement("MensajeID", (string)m.Element("MensajeID")),
            new XElement("Receptor", nif), new XElement("Fecha", DateTime.UtcNow), new XElement("Nonce", Guid.NewGuid())).ToString(SaveOptions.DisableFormatting));
        tickets[id] = (ticket, tipo, nif, DateTime.UtcNow + vigencia);
        return Respuesta("RespuestaRecogida", new XElement(ns + "TicketRecogida", new XAttribute("ticketID", id), new XAttribute("ticketTipo", tipo),
            new XElement(ns + "TicketAFirmar", Convert.ToBase64String(ticket))));
    }

    static XElement TicketFirmado(Options o, XElement p, XElement datos, string nif, X509Certificate2 cert)
    {
        string id = (string)p.Attribute("ticketID") ?? "", error;
        byte[] firmado = Convert.FromBase64String((string)p.Element(ns + "TicketFirmado") ?? "");
        if (!tickets.TryGetValue(id, out var t) || t.nif != nif) error = "TICKET_INVALIDO";
        else if (t.caduca < DateTime.UtcNow) error = "TICKET_EXPIRADO";
        else error = Verifica(t.ticket, t.tipo, firmado, cert);
        if (error != null)
            return Respuesta("RespuestaRecogidaTicketFirmado", new XElement(ns + "Error", new XElement(ns + "Error", error), new XElement(ns + "Descripcion", "Ticket " + id)));
        tickets.TryRemove(id, out _);
        var m = datos.Elements("Titular").Elements("Metadatos").First(x => (string)x.Attribute("ticketID") == id);
        return Respuesta("RespuestaRecogidaTicketFirmado", Contenido(o, m, cert, firmado));
    }

    // Checks the signed ticket: a valid signature by the caller's certificate (else FIRMA_INVALIDA) over the ticket issued
    // (else INTEGRIDAD_FIRMA_ROTA); null when it is good.
    static string Verifica(byte[] ticket, string tipo, byte[] firmado, X509Certificate2 cert)
    {
        try
        {
            X509Certificate2 firmante;
            bool integro;
            if (tipo == "XADES")
            {
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(Encoding.UTF8.GetString(firmado));
                var firma = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
                var sx = new SignedXml(doc);
                sx.LoadXml(firma);
                sx.SafeCanonicalizationMethods.Add(SignedXml.XmlDsigXPathTransformUrl);   // the client's reference leaves its signature out by XPath
                firmante = sx.KeyInfo.OfType<KeyInfoX509Data>().First().Certificates.OfType<X509Certificate2>().First();
                if (!sx.CheckSignature(firmante, true)) return "FIRMA_INVALIDA";
                firma.ParentNode.RemoveChild(firma);
                integro = XNode.DeepEquals(XElement.Parse(doc.DocumentElement.OuterXml), XElement.Parse(Encoding.UTF8.GetString(ticket)));
            }
            else
            {
                var cms = new SignedCms();
                cms.Decode(firmado);
                cms.CheckSignature(true);
                firmante = cms.SignerInfos[0].Certificate;
                integro = cms.ContentInfo.Content.AsSpan().SequenceEqual(ticket);
            }
            if (cert == null || firmante.Thumbprint != cert.Thumbprint) return "FIRMA_INVALIDA";
            return integro ? null : "INTEGRIDAD_FIRMA_ROTA";
        }
        catch (Exception e) when (e is CryptographicException or XmlException or InvalidOperationException)
        {
            return "FIRMA_INVALIDA";
        }
    }

    // Gives the notice's content and marks it accepted; a signed ticket also gets a certification with its verification code.
    static XElement Contenido(Options o, XElement m, X509Certificate2 cert, byte[] firmado)
    {
        recogidas.TryAdd((string)m.Attribute("ticketID"), new XElement("EventoRecogida", new XAttribute("tipo", "ACUSE_DE_RECIBOACEPTADA"),
            new XElement("Fecha", DateTime.UtcNow), new XElement("Receptor", new XElement("PersonaFisica", new XElement("Nombre", cert.GetNameInfo(X509NameType.SimpleName, false)))),
            new XElement("Motivo", "Acceso al contenido")));
        string fichero = (string)m.Attribute("contenido");
        return new XElement(ns + "ContenidoMensaje", Metadatos(m),
            fichero == null ? null : new XElement(ns + "Contenido", Convert.ToBase64String(File.ReadAllBytes(Path.Combine(o.Data, fichero)))),
            firmado == null ? null : new XElement(ns + "Certificacion", new XAttribute("version", "1.0"), new XAttribute("formatoNuevo", true),
                new XElement(ns + "DatosCertificados", new XElement(ns + "CodigoVerificacionElectronica", Convert.ToHexString(SHA256.HashData(firmado))[..16]))));
    }

    // The notice's metadata as the data file holds them, in the service's namespace, with its collection state.
    static XElement Metadatos(XElement m)
    {
        var r = new XElement(m);
        r.Attributes().Where(a => a.Name != "ticketID").Remove();
        if (recogidas.TryGetValue((string)m.Attribute("ticketID"), out var evento))
        {
            r.SetElementValue("Estado", "ACEPTADA");
            r.Add(new XElement(evento));
        }
        foreach (var e in r.DescendantsAndSelf()) e.Name = ns + e.Name.LocalName;
        return r;
    }

    static XElement Respuesta(string nombre, params object[] contenido) => new(ns + nombre, contenido);

    static DateTime Fecha(string s) => DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
}
