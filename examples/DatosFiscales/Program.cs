// Downloads a taxpayer's tax data with Cynoro.DatosFiscales and prints it, or the error XML.
//   by reference:   DatosFiscales.exe AUTH_URL DOWNLOAD_URL NIF REFERENCE
//   by certificate: DatosFiscales.exe DOWNLOAD_URL CERTIFICATE.pfx PASSWORD
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

class Program
{
    static int Main(string[] args)
    {
        var datos = new Cynoro.DatosFiscales();
        if (args.Length == 4)
        {
            datos.UrlAutentificacion = args[0];
            datos.UrlDescargaDatosFiscales = args[1];
            datos.DescargaByReferencia(args[2], args[3]);
        }
        else if (args.Length == 3)
        {
            datos.UrlDescargaDatosFiscales = args[0];
            datos.DescargaByCertificado(new X509Certificate2(args[1], args[2]));
        }
        else
        {
            Console.Error.WriteLine("usage: DatosFiscales.exe AUTH_URL DOWNLOAD_URL NIF REFERENCE | DOWNLOAD_URL CERTIFICATE.pfx PASSWORD");
            return 2;
        }
        if (!datos.Correcto)
        {
            Console.WriteLine(datos.GetXMLErrores == null ? "Error: the reply has no status" : datos.GetXMLErrores.OuterXml);
            return 1;
        }
        using (var reader = new StreamReader(datos.GetRespuesta))
            Console.WriteLine(reader.ReadToEnd());
        return 0;
    }
}
