/*
 * Calls the TGSSService helpers against a local server process and checks the replies by their
 * XML. That server's data comes from the tgss.xml written when it starts. TgssServer is an xUnit
 * class fixture, so a single server answers every test in the class and is disposed after them.
 * Body takes the root's last child and that child's single element, which is either the reply or a
 * Fault. Values joins the text of every descendant with a given name, so a list can be compared as
 * one comma-separated string.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using Cynoro.Notificaciones_TGSS;
using Xunit;

public class TgssServer : IDisposable
{
    /// <summary>
    /// With two notifications per page, the first holder's three codes split into 1 and 4, then 7;
    /// each principal has one notification of its own.
    /// </summary>
    public readonly ServerProcess Server = new ServerProcess(d => File.WriteAllText(Path.Combine(d, "tgss.xml"), @"<tgss porPagina='2'>
 <Titular NIF='12345678Z' nombre='PRUEBA TEST'><Poderdante NIF='B11111111' tipo='APODERADO'/><Poderdante NIF='A22222222' tipo='RED'/>
  <Notificacion codigo='1' asunto='Uno'>Contenido uno</Notificacion><Notificacion codigo='4' asunto='Cuatro'>Contenido cuatro</Notificacion>
  <Notificacion codigo='7' asunto='Siete'>Contenido siete</Notificacion></Titular>
 <Titular NIF='B11111111' nombre='EMPRESA SL'><Notificacion codigo='2' asunto='Dos'>Contenido dos</Notificacion></Titular>
 <Titular NIF='A22222222' nombre='OTRA SA'><Notificacion codigo='3' asunto='Tres'>Contenido tres</Notificacion></Titular>
</tgss>"));
    public void Dispose() { Server.Dispose(); }
}

public class TgssTests : IClassFixture<TgssServer>
{
    static readonly X509Certificate2 cert = new X509Certificate2("signer.pfx", "test");
    readonly string uri;
    public TgssTests(TgssServer s) { uri = s.Server.Url + "/tgss"; }

    static XElement Body(string response) { return XDocument.Parse(response).Root.Elements().Last().Elements().Single(); }
    static string Values(XElement e, string name) { return string.Join(",", e.Descendants(name).Select(x => x.Value)); }

    [Fact]
    public void ListsNotificationsFromTheCodesGivenAndThePrincipals()
    {
        // Type 1 lists the holder's own notifications: codes 1 and 4 fill a page of two, and
        // codigoSiguienteNotificacion gives 7 as the start of the next page.
        var page = Body(TGSSService.ConsultarListadoNotificaciones(uri, cert, 1, "", 0, 0, 0));
        Assert.Equal("1,4", Values(page, "codigo"));
        Assert.Equal("7", Values(page, "codigoSiguienteNotificacion"));
        // Passing 7 as the start code returns the remaining page, with 7 alone.
        Assert.Equal("7", Values(Body(TGSSService.ConsultarListadoNotificaciones(uri, cert, 1, null, 7, 0, 0)), "codigo"));
        // Type 2 with no principal gives 3, the notification of A22222222, which the data lists as
        // RED.
        Assert.Equal("3", Values(Body(TGSSService.ConsultarListadoNotificaciones(uri, cert, 2, null, 0, 0, 0)), "codigo"));
        Assert.Equal("2", Values(Body(TGSSService.ConsultarListadoNotificaciones(uri, cert, 3, "B11111111", 0, 0, 0)), "codigo"));
        // Type 3 answers for B11111111, listed as APODERADO, but returns a Fault for A22222222.
        Assert.Equal("Fault", Body(TGSSService.ConsultarListadoNotificaciones(uri, cert, 3, "A22222222", 0, 0, 0)).Name.LocalName);
        // Principals come in the order listed under the holder, with names taken from their own
        // Titular entries.
        var principals = Body(TGSSService.SolicitarPoderdantes(uri, cert));
        Assert.Equal("B11111111,A22222222", Values(principals, "identificador"));
        Assert.Equal("EMPRESA SL,OTRA SA", Values(principals, "nombre"));
    }

    [Fact]
    public void SignedAcknowledgementAcceptsTheNotification()
    {
        Assert.Contains("no ha sido aceptada", TGSSService.VerNotificacionAceptada(uri, cert, 3, "B11111111", 2));
        var acuse = new XmlDocument();
        // The acknowledgement arrives as XML text inside xmlAcuse and unsigned, so it fails
        // verification until SignProsaSignature signs it with cert.
        acuse.LoadXml(Values(Body(TGSSService.SolicitarAcuseNotificacion(uri, cert, 3, "B11111111", 2, true)), "xmlAcuse"));
        Assert.False(TGSSService.VerifyXmlDoc(acuse));
        TGSSService.SignProsaSignature(acuse, cert);
        Assert.True(TGSSService.VerifyXmlDoc(acuse));

        // A clone changed after signing fails verification locally, and the server refuses it with
        // an explanatory text.
        var changed = (XmlDocument)acuse.Clone();
        changed.SelectSingleNode("//codigoNotificacion").InnerText = "7";
        Assert.False(TGSSService.VerifyXmlDoc(changed));
        Assert.Contains("firma del acuse no es válida", TGSSService.EnviarAcuseNotificacion(uri, cert, 3, "B11111111", 2, changed.OuterXml));

        // The unchanged signed acuse is accepted; after that the content can be read, and a new
        // acuse request is refused as already accepted.
        Assert.Equal("ACEPTADA", Values(Body(TGSSService.EnviarAcuseNotificacion(uri, cert, 3, "B11111111", 2, acuse.OuterXml)), "estado"));
        Assert.Equal("Contenido dos", Values(Body(TGSSService.VerNotificacionAceptada(uri, cert, 3, "B11111111", 2)), "contenido"));
        Assert.Contains("ya está ACEPTADA", TGSSService.SolicitarAcuseNotificacion(uri, cert, 3, "B11111111", 2, true));
    }

    [Fact]
    public void UnreachableServiceGivesTheErrorText() =>
        Assert.Equal("Connection refused", TGSSService.SolicitarPoderdantes("http://127.0.0.1:" + ServerProcess.FreePort() + "/tgss", cert));

    [Fact]
    public void XmlDocumentAndXDocumentConvertBothWays()
    {
        // The default namespace, the attribute and the comment all have to survive both
        // conversions for DeepEquals to hold.
        var x = XDocument.Parse("<a xmlns='urn:t' n='1'><b>texto</b><!--c--></a>");
        XmlDocument xml = x.ToXmlDocument();
        Assert.Equal("texto", xml.DocumentElement["b", "urn:t"].InnerText);
        Assert.True(XNode.DeepEquals(x, xml.ToXDocument()));
    }
}
