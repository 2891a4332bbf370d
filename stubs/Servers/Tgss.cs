// Stand-in for the Social Security (TGSS) electronic notification web service (called by 002_Cynoro,
// Cynoro.Notificaciones_TGSS.TGSSService):
//   POST /tgss   SOAP 1.1 signed with WS-Security (the body signed with the key of the X.509 BinarySecurityToken):
//                consultarListadoNotificaciones, solicitarAcuseNotificacion, enviarAcuseNotificacion,
//                verNotificacionAceptada, solicitarPoderdantes; answers in the namespace of the request.
// The caller is the holder of the token's certificate (serialNumber IDCES-12345678Z gives 12345678Z). Holders, their
// principals and notifications come from DIR/tgss.xml (read at each request, see README); acknowledgements issued and
// notifications accepted or rejected are kept while the server runs.
using System.Collections.Concurrent;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

public static class Tgss
{
    static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/",
        wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd",
        wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    static readonly ConcurrentDictionary<int, string> acuses = new();                          // code -> ProsaData issued
    static readonly ConcurrentDictionary<int, (bool aceptada, DateTime fecha)> respondidas = new();

    public static void Map(WebApplication app, Options o)
    {
        app.MapPost("/tgss", async ctx =>
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(await new StreamReader(ctx.Request.Body).ReadToEndAsync());
            XElement respuesta;
            try
            {
                var cert = VerifyWsse(doc);
                var op = XElement.Load(new XmlNodeReader(doc)).Element(soap + "Body").Elements().First();
                if (ctx.Request.Headers["SOAPAction"].ToString().Trim('"') != "urn:" + op.Name.LocalName)
                    throw new Fault("soapenv:Client", "SOAPAction no corresponde con la operación " + op.Name.LocalName);
                var datos = XDocument.Load(Path.Combine(o.Data, "tgss.xml")).Root;
                string nif = Options.Nif(cert);
                var titular = datos.Elements("Titular").FirstOrDefault(t => (string)t.Attribute("NIF") == nif)
                    ?? throw new Fault("soapenv:Client", "Usuario no autorizado: " + nif);
                respuesta = Operation(op, datos, titular, cert);
            }
            catch (Fault f)
            {
                ctx.Response.StatusCode = 500;
                respuesta = new XElement(soap + "Fault", new XElement("faultcode", f.Code), new XElement("faultstring", f.Message));
            }
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            await ctx.Response.WriteAsync(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", soap), new XElement(soap + "Body", respuesta)).ToString(SaveOptions.DisableFormatting));
        });
    }

    class Fault(string code, string message) : Exception(message) { public string Code = code; }

    // The signature in wsse:Security must reference the Body, take its key from the BinarySecurityToken and verify with it.
    static X509Certificate2 VerifyWsse(XmlDocument doc)
    {
        var ns = new XmlNamespaceManager(doc.NameTable);
        ns.AddNamespace("s", soap.NamespaceName); ns.AddNamespace("wsse", wsse.NamespaceName); ns.AddNamespace("wsu", wsu.NamespaceName);
        ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
        var firma = doc.SelectSingleNode("/s:Envelope/s:Header/wsse:Security/ds:Signature", ns) as XmlElement;
        string tokenRef = firma?.SelectSingleNode("ds:KeyInfo/wsse:SecurityTokenReference/wsse:Reference/@URI", ns)?.Value;
        var token = tokenRef == null ? null : doc.SelectSingleNode($"/s:Envelope/s:Header/wsse:Security/wsse:BinarySecurityToken[@wsu:Id='{tokenRef.TrimStart('#')}']", ns);
        string bodyId = doc.SelectSingleNode("/s:Envelope/s:Body/@wsu:Id", ns)?.Value;
        if (token == null || bodyId == null) throw new Fault("wsse:InvalidSecurity", "Falta la firma WS-Security, el token o el Id del Body");
        var cert = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(token.InnerText));
        var sx = new WsuSignedXml(doc);
        sx.LoadXml(firma);
        if (!sx.SignedInfo.References.Cast<Reference>().Any(r => r.Uri == "#" + bodyId) || !sx.CheckSignature(cert, true))
            throw new Fault("wsse:FailedCheck", "La firma del mensaje no es válida");
        return cert;
    }

    class WsuSignedXml(XmlDocument doc) : SignedXml(doc)
    {
        public override XmlElement GetIdElement(XmlDocument d, string id) => base.GetIdElement(d, id)
            ?? d.SelectNodes("//*[@*[local-name()='Id' and namespace-uri()='" + wsu.NamespaceName + "']]").Cast<XmlElement>().FirstOrDefault(e => e.GetAttribute("Id", wsu.NamespaceName) == id);
    }

    static XElement Operation(XElement op, XElement datos, XElement titular, X509Certificate2 cert)
    {
        XNamespace ns = op.Name.Namespace;
        int rol = (int?)op.Element(ns + "rol") ?? 1, codigo = (int?)op.Element(ns + "codigoNotificacion") ?? 0;
        string poderdante = (string)op.Element(ns + "identificadorPoderdante");
        // The notifications the caller reaches in its role: 1 its own, 2 as RED authorised, 3 as representative.
        var titulares = rol == 1 ? new[] { (string)titular.Attribute("NIF") } : titular.Elements("Poderdante")
            .Where(p => (string)p.Attribute("tipo") == (rol == 2 ? "RED" : "APODERADO") && (string.IsNullOrEmpty(poderdante) || (string)p.Attribute("NIF") == poderdante))
            .Select(p => (string)p.Attribute("NIF")).ToArray();
        if (rol is < 1 or > 3 || rol > 1 && !string.IsNullOrEmpty(poderdante) && titulares.Length == 0)
            throw new Fault("soapenv:Client", $"Rol {rol} no autorizado para el poderdante {poderdante}");
        var notificaciones = datos.Elements("Titular").Where(t => titulares.Contains((string)t.Attribute("NIF")))
            .SelectMany(t => t.Elements("Notificacion"), (t, n) => (nif: (string)t.Attribute("NIF"), codigo: (int)n.Attribute("codigo"), n)).OrderBy(n => n.codigo).ToList();
        var notificacion = notificaciones.FirstOrDefault(n => n.codigo == codigo);
        XElement Respuesta(params object[] content) => new(ns + (op.Name.LocalName + "Response"), new XAttribute(XNamespace.Xmlns + "wscn", ns), content);
        if (op.Name.LocalName is "solicitarAcuseNotificacion" or "enviarAcuseNotificacion" or "verNotificacionAceptada" && notificacion.n == null)
            throw new Fault("soapenv:Client", $"Notificación {codigo} desconocida para el rol {rol}");
        switch (op.Name.LocalName)
        {
            case "consultarListadoNotificaciones":
                int desde = (int?)op.Element(ns + (rol switch { 1 => "codigoSiguienteNotificacionPropia", 2 => "codigoSiguienteNotificacionAutorizadoRED", _ => "codigoSiguienteNotificacionApoderado" })) ?? 0;
                int porPagina = (int?)datos.Attribute("porPagina") ?? 10;
                var pagina = notificaciones.Where(n => n.codigo >= desde).ToList();
                return Respuesta(pagina.Take(porPagina).Select(n => new XElement("notificacion", new XElement("codigo", n.codigo),
                        new XElement("titular", n.nif), new XElement("asunto", (string)n.n.Attribute("asunto")), new XElement("estado", Estado(n.codigo)))),
                    new XElement("codigoSiguienteNotificacion", pagina.Count > porPagina ? pagina[porPagina].codigo : 0));
            case "solicitarAcuseNotificacion":
                if (respondidas.ContainsKey(codigo)) throw new Fault("soapenv:Client", $"La notificación {codigo} ya está {Estado(codigo)}");
                var prosa = new XElement("ProsaData", new XAttribute("Id", "ProsaData"), new XElement("codigoNotificacion", codigo), new XElement("titular", notificacion.nif),
                    new XElement("receptor", cert.Subject), new XElement("esDeAceptacion", (bool)op.Element(ns + "esDeAceptacion")), new XElement("fecha", DateTime.UtcNow.ToString("s")));
                acuses[codigo] = prosa.ToString(SaveOptions.DisableFormatting);
                return Respuesta(new XElement("xmlAcuse", new XElement("Acuse", prosa).ToString(SaveOptions.DisableFormatting)));
            case "enviarAcuseNotificacion":
                var acuse = new XmlDocument { PreserveWhitespace = true };
                acuse.LoadXml((string)op.Element(ns + "xmlAcuseFirmado"));
                var firma = (XmlElement)acuse.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
                var sx = new SignedXml(acuse);
                if (firma != null) sx.LoadXml(firma);
                var firmante = firma == null ? null : sx.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
                var datosFirmados = acuse.SelectSingleNode("//*[@Id='ProsaData']");
                if (firmante == null || firmante.Thumbprint != cert.Thumbprint || !sx.SignedInfo.References.Cast<Reference>().Any(r => r.Uri == "#ProsaData") || !sx.CheckSignature(firmante, true))
                    throw new Fault("wsse:FailedCheck", "La firma del acuse no es válida");
                if (!acuses.TryGetValue(codigo, out var emitido) || datosFirmados == null || XElement.Parse(datosFirmados.OuterXml).ToString(SaveOptions.DisableFormatting) != emitido)
                    throw new Fault("soapenv:Client", $"El acuse no corresponde al solicitado para la notificación {codigo}");
                bool aceptada = (bool)XElement.Parse(emitido).Element("esDeAceptacion");
                respondidas[codigo] = (aceptada, DateTime.UtcNow);
                acuses.TryRemove(codigo, out _);
                return Respuesta(new XElement("codigoNotificacion", codigo), new XElement("estado", Estado(codigo)));
            case "verNotificacionAceptada":
                if (!respondidas.TryGetValue(codigo, out var r) || !r.aceptada) throw new Fault("soapenv:Client", $"La notificación {codigo} no ha sido aceptada");
                return Respuesta(new XElement("codigo", codigo), new XElement("titular", notificacion.nif), new XElement("asunto", (string)notificacion.n.Attribute("asunto")),
                    new XElement("fechaAceptacion", r.fecha.ToString("s")), new XElement("contenido", notificacion.n.Value));
            case "solicitarPoderdantes":
                return Respuesta(titular.Elements("Poderdante").Select(p => new XElement("poderdante", new XElement("identificador", (string)p.Attribute("NIF")),
                    new XElement("nombre", (string)datos.Elements("Titular").FirstOrDefault(t => (string)t.Attribute("NIF") == (string)p.Attribute("NIF"))?.Attribute("nombre")),
                    new XElement("tipo", (string)p.Attribute("tipo")))));
            default:
                throw new Fault("soapenv:Client", "Operación desconocida " + op.Name);
        }
    }

    static string Estado(int codigo) => respondidas.TryGetValue(codigo, out var r) ? (r.aceptada ? "ACEPTADA" : "RECHAZADA") : "PENDIENTE";
}
