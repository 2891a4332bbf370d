/*
 * Tests the Notificaciones client against a mailbox server that the BuzonServer fixture starts
 * once for the whole class. Before the server runs, the fixture writes buzon.xml and aviso.pdf
 * into the folder the ServerProcess callback is given, and it serves HTTPS on a free port. Each
 * test builds a fresh client from signer.pfx and checks only the XmlDocument that client returns:
 * listing from a start date across pages, authorised mailboxes, collecting with and without
 * accepting, and error results. Collected contents land in the user profile as <ticketID>.pdf, and
 * disposing the fixture stops the server and deletes those files.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Cynoro.DEH;
using Xunit;

/// <summary>The mailbox stand-in over HTTPS (server certificate tests/data/server.pfx): holder 12345678Z (signer.pfx),
/// authorised for mailbox B11111111, four notices to a page.</summary>
public sealed class BuzonServer : IDisposable
{
    /// <summary>
    /// Collected contents are expected here as &lt;ticketID&gt;.pdf (see the Contenido check), so
    /// Dispose cleans this folder and not the server's.
    /// </summary>
    public static readonly string Profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
    /// <summary>
    /// Served as aviso.pdf for every notice, so each saved file must equal these bytes exactly.
    /// </summary>
    public static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n% aviso\n%%EOF\n");
    public readonly int HttpsPort = ServerProcess.FreePort();
    public readonly ServerProcess Server;

    /// <summary>
    /// The ticket parameter is raw attribute text, such as "ticket='PKCS7'", or empty for a notice
    /// with no ticket; Notificado is always 12345678Z and Estado always NO_LEIDA.
    /// </summary>
    static string Notice(string id, string ticket, string date, string titular = "12345678Z") =>
        $"<Metadatos ticketID='{id}' {ticket} contenido='aviso.pdf'><MensajeID>M{id}</MensajeID><Estado>NO_LEIDA</Estado><Emisor>AYUNTAMIENTO</Emisor>" +
        $"<Titular>{titular}</Titular><Notificado>12345678Z</Notificado><TipoMensajeria>NOTIFICACION</TipoMensajeria><Asunto>Aviso {id}</Asunto>" +
        $"<FechaPuestaDisposicion>{date}T09:00:00Z</FechaPuestaDisposicion></Metadatos>";

    public BuzonServer()
    {
        ServerProcess.TrustServerCertificate();
        Server = new ServerProcess(d =>
        {
            File.WriteAllBytes(Path.Combine(d, "aviso.pdf"), Pdf);
            // Holder 12345678Z gets seven notices and B11111111 one, so with four to a page the
            // holder's list needs two pages; ../7006 exists only for the path-escape test.
            File.WriteAllText(Path.Combine(d, "buzon.xml"), "<Buzon elementosPorPagina='4'><Titular NIF='12345678Z'><Autorizado>B11111111</Autorizado>" +
                Notice("7000", "ticket='PKCS7'", "2024-04-30") + Notice("7001", "ticket='PKCS7'", "2024-05-02") + Notice("7002", "ticket='XADES'", "2024-05-03") +
                Notice("7003", "ticket='XADES'", "2024-05-04") + Notice("7004", "ticket='PKCS7'", "2024-05-05") + Notice("../7006", "", "2024-05-07") +
                Notice("7005", "", "2024-05-06") + "</Titular><Titular NIF='B11111111'>" + Notice("7201", "", "2024-05-20", "B11111111") + "</Titular></Buzon>");
        }, $"--https-port {HttpsPort} --cert server.pfx --cert-password test");
    }

    public void Dispose()
    {
        Server.Dispose();
        // Only the tests that save content write these three files, and File.Delete ignores a
        // missing file, so cleanup still works when a test failed before saving.
        foreach (var id in new[] { "7001", "7002", "7201" }) File.Delete(Path.Combine(Profile, id + ".pdf"));
    }
}

/// <summary>
/// xUnit builds one BuzonServer for all these tests and disposes it after the last one, so every
/// test shares the same server.
/// </summary>
public class NotificacionesTests : IClassFixture<BuzonServer>
{
    readonly BuzonServer buzon;
    public NotificacionesTests(BuzonServer buzon) { this.buzon = buzon; }

    string Url => "https://127.0.0.1:" + buzon.HttpsPort + "/buzon";

    /// <summary>
    /// A new client for each test, signed as holder 12345678Z with the password "test".
    /// </summary>
    Notificaciones New() => new Notificaciones(Url, File.ReadAllBytes("signer.pfx"), "test");

    /// <summary>
    /// Ticket ids of the Metadatos children of node, in document order.
    /// </summary>
    static string[] Ids(XmlNode node) => node.SelectNodes("Metadatos/@ticketID").Cast<XmlNode>().Select(a => a.Value).ToArray();

    /// <summary>
    /// Null when the result is not an Error document, so the Assert.Equal calls below then fail and
    /// show null.
    /// </summary>
    static string Error(XmlDocument result) => result.SelectSingleNode("/Error/Descripcion")?.InnerText;

    [Fact]
    public void ObtenerNotificacionesBuzonReadsEveryPageFromTheStartDate()
    {
        var notificaciones = New();
        // Setting day 1, month 5 leaves out 7000 (30 April) and keeps 7001 (2 May); the reverse
        // order would give 5 January and let 7000 in.
        notificaciones.SetFechaInicio(1, 5, 2024);
        // The expected ids are 12345678Z's own, so null means the signer's mailbox; six results
        // over four to a page prove the second page was read.
        var result = notificaciones.ObtenerNotificacionesBuzon(null).DocumentElement;
        Assert.Equal("6", result["TotalMetadatos"].InnerText);
        // 7005 comes before ../7006, in FechaPuestaDisposicion order (6 and 7 May), although the
        // seed lists them the other way.
        Assert.Equal(new[] { "7001", "7002", "7003", "7004", "7005", "../7006" }, Ids(result));
    }

    [Theory, InlineData(true), InlineData(false)]
    public void DescargarBuzonesAutorizados(bool descargaNotificaciones)
    {
        // The first argument comes back as the NIF of the first mailbox entry, ahead of the
        // authorised B11111111.
        var buzones = New().DescargarBuzonesAutorizados("PRUEBA", descargaNotificaciones).SelectNodes("/Result/BuzonesAutorizados/BuzonAutorizado").Cast<XmlElement>().ToArray();
        Assert.Equal(new[] { "PRUEBA", "B11111111" }, buzones.Select(b => b.GetAttribute("NIF")));
        // No start date is set on this client, so all seven of 12345678Z's notices come back, 7000
        // and ../7006 included; with false, the entries carry no Metadatos at all.
        Assert.Equal(descargaNotificaciones ? 7 : 0, Ids(buzones[0]).Length);
        Assert.Equal(descargaNotificaciones ? new[] { "7201" } : new string[0], Ids(buzones[1]));
    }

    [Fact]
    public void RecogidaNotificacionesAcceptsPkcs7AndXadesTicketsAndSavesTheContent()
    {
        // Ids are separated by "|"; 7001 has a PKCS7 ticket and 7002 a XADES ticket, so both kinds
        // are accepted in one call.
        var mensajes = New().RecogidaNotificaciones("7001|7002", null, true).SelectNodes("/Result/Mensaje").Cast<XmlElement>().ToArray();
        Assert.Equal(new[] { "7001", "7002" }, mensajes.Select(m => m.GetAttribute("ticketID")));
        foreach (var m in mensajes)
        {
            Assert.Equal("ACEPTADA", m["Metadatos"]["Estado"].InnerText);
            Assert.NotEmpty(m["Certificacion"]["CodigoVerificacion"].InnerText);
            Assert.Equal(Path.Combine(BuzonServer.Profile, m.GetAttribute("ticketID") + ".pdf"), m["Contenido"].InnerText);
            Assert.Equal(BuzonServer.Pdf, File.ReadAllBytes(m["Contenido"].InnerText));
        }
    }

    [Fact]
    public void RecogidaNotificacionesWithoutAcceptingReturnsTheSignedTickets()
    {
        var result = New().RecogidaNotificaciones("7003|7004", null, false);
        var xades = (XmlElement)result.SelectSingleNode("/Result/Mensaje[@ticketID='7003' and @ticketTipo='XADES']");
        var signed = new XmlDocument();
        signed.LoadXml(xades["TicketFirmado"].InnerText);
        var signature = signed.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
        // The enveloped XAdES signature must name the signer's subject.
        Assert.Contains("CN=PRUEBA TEST - 12345678Z", signature.InnerText);
        signature.ParentNode.RemoveChild(signature);
        // With the Signature element removed, the document must match TicketAFirmar exactly, so
        // signing may add nothing else.
        Assert.Equal(xades["TicketAFirmar"].InnerText, signed.OuterXml);

        var pkcs7 = (XmlElement)result.SelectSingleNode("/Result/Mensaje[@ticketID='7004' and @ticketTipo='PKCS7']");
        var cms = new SignedCms();
        cms.Decode(Convert.FromBase64String(pkcs7["TicketFirmado"].InnerText));
        // true checks only the signature, not the certificate chain.
        cms.CheckSignature(true);
        Assert.Equal("2.16.840.1.101.3.4.2.1", cms.SignerInfos[0].DigestAlgorithm.Value);   // SHA-256
        // The signed bytes are embedded, not detached, and must be the UTF-8 form of
        // TicketAFirmar.
        Assert.Equal(pkcs7["TicketAFirmar"].InnerText, Encoding.UTF8.GetString(cms.ContentInfo.Content));
    }

    [Fact]
    public void RecogidaNotificacionesOfAnAuthorisedMailboxGivesTheContentOfANoticeWithoutTicket()
    {
        // 7201 has no ticket, so its content is saved without accepting, even when false is
        // passed.
        var mensaje = (XmlElement)New().RecogidaNotificaciones("7201", "B11111111", false).SelectSingleNode("/Result/Mensaje");
        Assert.Equal("Contenido", mensaje.GetAttribute("tipoResultado"));
        Assert.Equal("B11111111", mensaje["Metadatos"]["Titular"].InnerText);
        Assert.Equal(BuzonServer.Pdf, File.ReadAllBytes(Path.Combine(BuzonServer.Profile, "7201.pdf")));
    }

    [Fact]
    public void UnauthorisedMailboxIsAnError() => Assert.Equal("usuario no autorizado.", Error(New().ObtenerNotificacionesBuzon("99999999R")));

    [Fact]
    public void UnknownTicketIsAnError() => Assert.Equal("No se ha encontrado el mensaje 7999", Error(New().RecogidaNotificaciones("7999", null, true)));

    [Fact]
    public void TicketIdEscapingTheProfileFolderIsRefused()
    {
        Assert.Equal("Identificador de ticket no válido: ../7006", Error(New().RecogidaNotificaciones("../7006", null, true)));
        // The id would resolve to a file in the profile's parent folder; the call must refuse it
        // and write nothing.
        Assert.False(File.Exists(Path.Combine(BuzonServer.Profile, "../7006.pdf")));
    }

    [Fact]
    public void CertificateWithoutPrivateKeyIsRefused()
    {
        // Rebuilding from RawData keeps only the public certificate, without its private key;
        // Assert.Throws requires exactly Exception, not a subclass.
        var certificate = new X509Certificate2(new X509Certificate2("signer.pfx", "test").RawData);
        Assert.Equal("No existe clave privada en el certificado", Assert.Throws<Exception>(() => new Notificaciones(Url, certificate)).Message);
    }
}
