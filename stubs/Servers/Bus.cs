// Stand-in for the document-signing bus and id-card services (called by 001_DRANEBEX: DRANEBEX.Client.ClienteQuaritia
// through WSBusIncoming, WSBusData, WSBusUpdate, WSIdcardIncoming, WSIdcardData, and the typed WCF clients):
//   POST /bus/IncomingService     request (urn:quaritia:schemas:core:1.0): accepted -> response/result with a new guid
//   POST /bus/DataService         *_request (urn:quaritia:schemas:core:data:1.0): states, states by externalId, certificates,
//                                 receiver certificates, notice report, delivery note, download tokens (download, biometric
//                                 image, signed/stamped binary and pack)
//   POST /bus/UpdateService       cancel_request, delete_request, send_reminder_request, update_receiver_request
//                                 (urn:quaritia:schemas:core:update:1.0, answered with main/reason/guid/additionalInfo in the
//                                 data namespace, which WSBusUpdate reads)
//   POST /idcard/IncomingService  request (urn:quaritia:schemas:core:idcard:1.0): accepted -> response/result with a token_id
//   POST /idcard/DataService      idcard_data_state_request, token_by_external_id_request, idcard_images_request,
//                                 download_idcard_request (urn:quaritia:schemas:core:idcard:data:1.0)
// Every request must carry an enveloped XML signature over the whole request (XMLSign.BuildSigned) that verifies with
// the certificate of its KeyInfo, and that certificate must have the serial of the Certificate-Serial header when it is
// sent; else the result is 0401. Accepted bus requests and id-card tokens are kept in memory while the server runs.
// Results: 0000 correct (Estados.PeticionCorrecta), 0400 bad request, 0401 signature, 0404 unknown guid or token,
// 0409 not allowed in the document's state (only a pending one is cancelled, reminded or given new receivers).
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Map sends POSTs for the /bus and /idcard services to one handler, which reads the SOAP envelope
/// and copies the first Body element into a document of its own, so that Verify checks the
/// enveloped signature against that element alone before Operation sees it. Operation locks the
/// area's store of Doc entries, which all requests share, and checks that the element's name and
/// namespace fit the route. It then creates a Doc for an incoming request, or turns guids, token
/// ids or externalIds into Docs; an externalId that matches nothing is kept as an id, so it gives
/// 0404. Change and Token record state and history on a Doc for update and download operations. The
/// handler wraps the result code, reason and items in a response element named after the request,
/// and for update replies it declares the data namespace under the prefix r.
/// </summary>
public static class Bus
{
    const string core = "urn:quaritia:schemas:core:";
    static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
    class Doc { public string Id, State = "pending", ExternalId, Signer; public List<string> Receivers, History = new(); }
    static readonly Dictionary<string, Dictionary<string, Doc>> stores = new() { ["bus"] = new(), ["idcard"] = new() };

    public static void Map(WebApplication app, Options o)
    {
        app.MapPost("/{area:regex(^(bus|idcard)$)}/{service:regex(^(Incoming|Data|Update)Service$)}", async (HttpContext ctx, string area, string service) =>
        {
            var envelope = new XmlDocument { PreserveWhitespace = true };
            XmlElement body;
            try
            {
                envelope.LoadXml(await new StreamReader(ctx.Request.Body).ReadToEndAsync());
                body = envelope.DocumentElement.GetElementsByTagName("Body", soap.NamespaceName).OfType<XmlElement>().First().ChildNodes.OfType<XmlElement>().First();
            }
            catch (Exception e) when (e is XmlException or InvalidOperationException)
            {
                ctx.Response.StatusCode = 400;
                await ctx.Response.WriteAsync("not a SOAP request: " + e.Message);
                return;
            }
            var request = new XmlDocument { PreserveWhitespace = true };
            request.AppendChild(request.ImportNode(body, true));
            XNamespace ns = body.NamespaceURI, itemNs = ns == core + "update:1.0" ? core + "data:1.0" : ns;
            bool incoming = service == "IncomingService";
            var (main, reason, items) = Verify(request, ctx.Request.Headers["Certificate-Serial"], out string signer) is string fault
                ? ("0401", fault, new object[] { new XElement(itemNs + "additionalInfo", "firma") })
                : Operation(area, service, XElement.Load(new XmlNodeReader(request)), signer, itemNs);
            object result = new object[] { new XElement(itemNs + "main", main), new XElement(itemNs + "reason", reason), items };
            var reply = incoming ? new XElement(ns + "response", new XElement(ns + "result", result))
                : new XElement(ns + body.LocalName.Replace("_request", "_response"), itemNs != ns ? new XAttribute(XNamespace.Xmlns + "r", itemNs) : null, result);
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            await ctx.Response.WriteAsync(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
        });
    }

    // The enveloped signature must cover the whole request (reference "") and verify with its KeyInfo certificate.
    static string Verify(XmlDocument request, string serial, out string signer)
    {
        signer = null;
        var signature = request.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature" && e.NamespaceURI == SignedXml.XmlDsigNamespaceUrl);
        if (signature == null) return "La petición no está firmada";
        var signed = new SignedXml(request);
        signed.LoadXml(signature);
        var cert = signed.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
        if (cert == null || signed.SignedInfo.References.Cast<Reference>().Any(r => r.Uri != "") || !signed.CheckSignature(cert, true))
            return "La firma de la petición no es válida";
        if (!string.IsNullOrEmpty(serial) && !string.Equals(serial, cert.SerialNumber, StringComparison.OrdinalIgnoreCase))
            return "El certificado de la firma no es el del número de serie " + serial;
        signer = cert.Subject;
        return null;
    }

    static (string, string, object[]) Operation(string area, string service, XElement r, string signer, XNamespace n)
    {
        var store = stores[area];
        string op = r.Name.LocalName, idName = area == "bus" ? "guid" : "tokenId", now = DateTime.Now.ToString("s");
        IEnumerable<string> Values(string name) => r.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value.Trim());
        List<string> Receivers() => r.Descendants().Where(e => e.Name.LocalName == "receiver").Select(e => (string)e.Attribute("receiver-id") ?? e.Value).ToList();
        lock (store)
        {
            bool update = op is "cancel_request" or "delete_request" or "send_reminder_request" or "update_receiver_request";
            if (r.Name.NamespaceName.Contains(":idcard:") != (area == "idcard") || (op == "request") != (service == "IncomingService") || update != (service == "UpdateService"))
                return ("0400", $"{op} no es una operación de /{area}/{service}", []);
            if (service == "IncomingService")
            {
                var d = new Doc { Id = Guid.NewGuid().ToString(), Signer = signer, ExternalId = Values("externalId").FirstOrDefault(), Receivers = Receivers() };
                d.History.Add(now + " aceptada");
                store[d.Id] = d;
                return ("0000", "Petición correcta", [new XElement(n + (area == "bus" ? "guid" : "token_id"), d.Id)]);
            }
            bool byExternalId = op is "data_state_externalId_request" or "token_by_external_id_request";
            var ids = byExternalId ? Values("externalId").SelectMany(x => store.Values.Where(d => d.ExternalId == x).Select(d => d.Id).DefaultIfEmpty(x)).ToList() : Values(idName).ToList();
            if (ids.Count == 0) return ("0400", "La petición no indica ningún " + (byExternalId ? "externalId" : idName), []);
            if (ids.FirstOrDefault(id => !store.ContainsKey(id)) is string unknown) return ("0404", "Documento desconocido", [new XElement(n + "additionalInfo", unknown)]);
            var docs = ids.Select(id => store[id]).ToList();
            if (update && op != "delete_request" && docs.FirstOrDefault(d => d.State != "pending") is Doc closed)
                return ("0409", $"El documento está {closed.State}", [new XElement(n + "additionalInfo", closed.Id)]);
            var items = new List<object>();
            foreach (var d in docs)
            {
                object info = op switch
                {
                    "cancel_request" => Change(d, "cancelled", now + " cancelada: " + Values("cancel_reason").FirstOrDefault()),
                    "delete_request" => store.Remove(d.Id) ? "deleted" : null,
                    "send_reminder_request" => Change(d, d.State, now + " recordatorio " + string.Join(" ", Values("uuid").Concat(Values("ruleid")))),
                    "update_receiver_request" => Change(d, d.State, now + " destinatarios actualizados", Receivers() is { Count: > 0 } list ? list : d.Receivers),
                    "data_state_request" or "data_state_externalId_request" or "idcard_data_state_request" => d.State,
                    "data_certificate_request" => d.Signer,
                    "data_receiver_certificate_request" => new XElement(n + "receiver_certificates", d.Receivers.Select(x => new XElement(n + "receiver", x))),
                    "data_notice_report_request" or "delivery_note_request" => string.Join("; ", d.History),
                    "token_by_external_id_request" => "",
                    "download_request" or "download_biometric_image_request" or "signed_binary_request" or "stamped_binary_request"
                        or "stamped_binary_pack_request" or "idcard_images_request" or "download_idcard_request" => new XElement(n + "token", Token(d, now, op)),
                    _ => null
                };
                if (info == null) return ("0400", "Operación desconocida: " + op, []);
                items.Add(new XElement(n + idName, d.Id));
                if (info is not "") items.Add(info as XElement ?? new XElement(n + "additionalInfo", info));
            }
            return ("0000", "Petición correcta", items.ToArray());
        }
    }

    static string Change(Doc d, string state, string evento, List<string> receivers = null)
    {
        d.State = state;
        d.Receivers = receivers ?? d.Receivers;
        d.History.Add(evento);
        return state;
    }

    static string Token(Doc d, string now, string op)
    {
        string token = Guid.NewGuid().ToString("N");
        d.History.Add($"{now} {op.Replace("_request", "")} token {token}");
        return token;
    }
}
