// Stand-in servers for the outside services that the parts call, all in one program on 127.0.0.1.
// Each service lives in its own file and is mapped under its own path below.
// Start: dotnet stubs/Servers/bin/Debug/net10.0/Servers.dll --port 8080 [--https-port 8443 --cert server.pfx --cert-password pw] [--data DIR]
using System.Net;

var options = Options.Parse(args);
var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(k =>
{
    k.Listen(IPAddress.Loopback, options.Port);
    if (options.HttpsPort > 0)
        k.Listen(IPAddress.Loopback, options.HttpsPort, l => l.UseHttps(h =>
        {
            h.ServerCertificate = System.Security.Cryptography.X509Certificates.X509CertificateLoader.LoadPkcs12FromFile(options.Certificate, options.CertificatePassword);
            h.ClientCertificateMode = Microsoft.AspNetCore.Server.Kestrel.Https.ClientCertificateMode.AllowCertificate;
            h.AllowAnyClientCertificate();
        }));
});
var app = builder.Build();
// Services register here, each under its own path.
TaxAgency.Map(app, options);
Buzon.Map(app, options);
Tgss.Map(app, options);
Bus.Map(app, options);
app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("Listening on " + string.Join(", ", app.Urls)));
app.Run();

public class Options
{
    public int Port = 8080, HttpsPort;
    public string Certificate, CertificatePassword = "", Data = Directory.GetCurrentDirectory();

    /// <summary>The NIF of a certificate's holder: its serialNumber, e.g. IDCES-12345678Z gives 12345678Z.</summary>
    public static string Nif(System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
    {
        string n = cert?.SubjectName.EnumerateRelativeDistinguishedNames().FirstOrDefault(r => r.GetSingleElementType().Value == "2.5.4.5")?.GetSingleElementValue();
        return n?.StartsWith("IDCES-") == true ? n.Substring(6) : n;
    }

    public static Options Parse(string[] args)
    {
        var o = new Options();
        for (int i = 0; i + 1 < args.Length; i += 2)
            switch (args[i])
            {
                case "--port": o.Port = int.Parse(args[i + 1]); break;
                case "--https-port": o.HttpsPort = int.Parse(args[i + 1]); break;
                case "--cert": o.Certificate = args[i + 1]; break;
                case "--cert-password": o.CertificatePassword = args[i + 1]; break;
                case "--data": o.Data = args[i + 1]; break;
                default: throw new ArgumentException("unknown option " + args[i]);
            }
        return o;
    }
}
