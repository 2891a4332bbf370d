// Stand-in for the tax agency's tax-data service (called by 003_Cynoro, Cynoro.DatosFiscales):
//   POST /taxagency/auth      form nif, refRenta (SHA-512 hex of the reference), IDIOMA -> XML <status>, cookies REFRENTA/REFRENTAV
//   GET|POST /taxagency/download   the taxpayer's tax data, taken from the cookies or, over HTTPS, from the client certificate
// Taxpayers come from DATA/datosfiscales.txt, one per line: NIF;reference;tax data (the rest of the line).
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The auth endpoint uses Find to look up the NIF and checks that refRenta is the SHA-512 hex of
/// the Latin-1 reference. When it matches, it records a random session token against the NIF and
/// sets both as cookies. Download takes the NIF from a client certificate only when no REFRENTA
/// cookie is sent; otherwise both cookies must match a recorded session.
/// </summary>
public static class TaxAgency
{
    static readonly ConcurrentDictionary<string, string> sessions = new();

    public static void Map(WebApplication app, Options o)
    {
        app.MapPost("/taxagency/auth", async ctx =>
        {
            var form = await ctx.Request.ReadFormAsync();
            string nif = form["nif"], refRenta = form["refRenta"];
            bool english = form["IDIOMA"] == "I";
            var taxpayer = Find(o, nif);
            if (string.IsNullOrEmpty(nif) || string.IsNullOrEmpty(refRenta))
                await Reply(ctx, 1, english ? "NIF and reference are required" : "El NIF y la referencia son obligatorios");
            else if (taxpayer == null)
                await Reply(ctx, 2, english ? "Unknown NIF" : "NIF desconocido");
            else if (!refRenta.Equals(Convert.ToHexString(SHA512.HashData(Encoding.Latin1.GetBytes(taxpayer[1]))), StringComparison.OrdinalIgnoreCase))
                await Reply(ctx, 3, english ? "Wrong reference" : "Referencia incorrecta");
            else
            {
                string token = Guid.NewGuid().ToString("N");
                sessions[token] = taxpayer[0];
                ctx.Response.Cookies.Append("REFRENTA", taxpayer[0], new CookieOptions { Path = "/" });
                ctx.Response.Cookies.Append("REFRENTAV", token, new CookieOptions { Path = "/" });
                await Reply(ctx, 0, english ? "Reference accepted" : "Referencia aceptada");
            }
        });
        app.MapMethods("/taxagency/download", new[] { "GET", "POST" }, async ctx =>
        {
            var cert = ctx.Request.IsHttps ? await ctx.Connection.GetClientCertificateAsync() : null;
            string nif;
            if (cert != null && !ctx.Request.Cookies.ContainsKey("REFRENTA"))
            {
                // The taxpayer's NIF is the certificate's serialNumber, e.g. IDCES-12345678Z.
                nif = Options.Nif(cert);
            }
            else if (!ctx.Request.Cookies.TryGetValue("REFRENTAV", out var token) || !sessions.TryGetValue(token, out nif) || ctx.Request.Cookies["REFRENTA"] != nif)
            {
                ctx.Response.StatusCode = 401;
                await Reply(ctx, 4, "Sin sesion: falta la cookie REFRENTA/REFRENTAV o no es valida");
                return;
            }
            var taxpayer = Find(o, nif);
            if (taxpayer == null)
            {
                ctx.Response.StatusCode = 403;
                await Reply(ctx, 2, "NIF desconocido: " + nif);
                return;
            }
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            await ctx.Response.WriteAsync(taxpayer[2]);
        });
    }

    static string[] Find(Options o, string nif)
    {
        string file = Path.Combine(o.Data, "datosfiscales.txt");
        if (string.IsNullOrEmpty(nif) || !File.Exists(file)) return null;
        return File.ReadLines(file).Select(l => l.Split(';', 3)).FirstOrDefault(f => f.Length == 3 && f[0].Equals(nif, StringComparison.OrdinalIgnoreCase));
    }

    static Task Reply(HttpContext ctx, int status, string message)
    {
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        return ctx.Response.WriteAsync(new System.Xml.Linq.XElement("respuesta", new System.Xml.Linq.XElement("status", status), new System.Xml.Linq.XElement("mensaje", message)).ToString());
    }
}
