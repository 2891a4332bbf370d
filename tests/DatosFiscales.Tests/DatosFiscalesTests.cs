/*
 * Tests downloading tax data by reference and by client certificate against a local server
 * process. The class fixture starts one server for the whole test class, listening on plain HTTP
 * and on an extra HTTPS port, with a data file of two taxpayers. Each test points a DatosFiscales
 * at the server's URLs and reads the outcome through Correcto, GetRespuesta and GetXMLErrores.
 * Both a wrong reference and a reply without a status must leave Correcto false and GetRespuesta
 * null.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Cynoro;
using Xunit;

/// <summary>The tax agency stand-in over HTTP and HTTPS (server certificate tests/data/server.pfx), with two taxpayers.</summary>
public sealed class TaxAgencyServer : IDisposable
{
    /// <summary>
    /// The HTTPS port is chosen separately from the plain port behind Server.Url and is passed to
    /// the server as an extra argument.
    /// </summary>
    public readonly int HttpsPort = ServerProcess.FreePort();
    public readonly ServerProcess Server;

    public TaxAgencyServer()
    {
        string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.pfx");
        // The certificate is trusted before the server starts, so the HTTPS client accepts the
        // server's certificate.
        ServerProcess.TrustServerCertificate();
        // Each data line reads id;reference;reply text.
        Server = new ServerProcess(d => File.WriteAllText(Path.Combine(d, "datosfiscales.txt"), "12345678Z;ABC123;DATOS 12345678Z\n87654321X;XYZ789;DATOS 87654321X\n"),
            $"--https-port {HttpsPort} --cert \"{pfx}\" --cert-password test");
    }

    public void Dispose() => Server.Dispose();
}

public class DatosFiscalesTests : IClassFixture<TaxAgencyServer>
{
    readonly TaxAgencyServer agency;
    public DatosFiscalesTests(TaxAgencyServer agency) { this.agency = agency; }

    /// <summary>
    /// Both endpoints share one base URL, so a test can aim the object at plain HTTP or HTTPS.
    /// </summary>
    DatosFiscales New(string url) => new DatosFiscales { UrlAutentificacion = url + "/taxagency/auth", UrlDescargaDatosFiscales = url + "/taxagency/download" };

    static string Read(Stream s) { using (var r = new StreamReader(s)) return r.ReadToEnd(); }

    [Fact]
    public void DescargaByReferencia()
    {
        var datos = New(agency.Server.Url);
        datos.DescargaByReferencia("87654321X", "XYZ789");
        Assert.True(datos.Correcto);
        Assert.Null(datos.GetXMLErrores);
        Assert.Equal("DATOS 87654321X", Read(datos.GetRespuesta));
    }

    [Fact]
    public void DescargaByCertificado()
    {
        // The certificate download goes over HTTPS, and the server must match the signer
        // certificate to the first taxpayer.
        var datos = New("https://127.0.0.1:" + agency.HttpsPort);
        datos.DescargaByCertificado(new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signer.pfx"), "test"));
        Assert.True(datos.Correcto);
        Assert.Equal("DATOS 12345678Z", Read(datos.GetRespuesta));
    }

    [Fact]
    public void WrongReferenceKeepsTheReplyAsErrorXml()
    {
        var datos = New(agency.Server.Url);
        datos.DescargaByReferencia("12345678Z", "ABC123");
        // A failing call after a successful one must replace the earlier state, leaving no reply.
        datos.DescargaByReferencia("12345678Z", "ABC124");
        Assert.False(datos.Correcto);
        Assert.Null(datos.GetRespuesta);
        // The error document keeps the server's status element, here "3".
        Assert.Equal("3", datos.GetXMLErrores.GetElementsByTagName("status")[0].InnerText);
    }

    [Fact]
    public void ReplyWithoutStatusIsAnError()
    {
        // A listener of the test's own sends a reply that has no status element.
        int port = ServerProcess.FreePort();
        using (var listener = new HttpListener())
        {
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // The task answers exactly one request and then ends.
            Task.Run(() =>
            {
                var ctx = listener.GetContext();
                using (var w = new StreamWriter(ctx.Response.OutputStream)) w.Write("<respuesta><mensaje>mantenimiento</mensaje></respuesta>");
            });
            var datos = New("http://127.0.0.1:" + port);
            datos.DescargaByReferencia("12345678Z", "ABC123");
            Assert.False(datos.Correcto);
            // Without a status, neither an error document nor a reply is kept.
            Assert.Null(datos.GetXMLErrores);
            Assert.Null(datos.GetRespuesta);
        }
    }
}
