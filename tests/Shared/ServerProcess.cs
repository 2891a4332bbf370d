using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

/// <summary>Starts the stand-in servers (stubs/Servers) on a free 127.0.0.1 port for the tests, with a data folder of their own.</summary>
public sealed class ServerProcess : IDisposable
{
    readonly Process process;
    public readonly int Port;
    public readonly string Data = Path.Combine(Path.GetTempPath(), "servers-" + Guid.NewGuid().ToString("N"));
    public string Url => "http://127.0.0.1:" + Port;

    /// <param name="prepare">Writes the data files into the data folder before the server starts.</param>
    public ServerProcess(Action<string> prepare = null, string extraArguments = "")
    {
        Directory.CreateDirectory(Data);
        prepare?.Invoke(Data);
        Port = FreePort();
        string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Servers/bin/Debug/net10.0/Servers.dll"));
        process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {Port} --data \"{Data}\" {extraArguments}") { UseShellExecute = false });
        for (int i = 0; i < 200; i++)
        {
            try { using (new TcpClient("127.0.0.1", Port)) return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
        throw new TimeoutException("stand-in servers did not start");
    }

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Trusts the stand-in's HTTPS certificate (server.pfx in the test output) for the current user under Mono, as the
    /// README does: a PEM file named by its subject hash in Mono's Trust folder, after any other certificate of the same
    /// name (.1, .2, ...). It stays there, as other test runs may be using it.
    /// </summary>
    public static void TrustServerCertificate()
    {
        byte[] der = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.pfx"), "test").RawData;
        string hash, pem;
        using (var openssl = Process.Start(new ProcessStartInfo("openssl", "x509 -inform DER -subject_hash") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true }))
        {
            openssl.StandardInput.BaseStream.Write(der, 0, der.Length);
            openssl.StandardInput.Close();
            hash = openssl.StandardOutput.ReadLine();
            pem = openssl.StandardOutput.ReadToEnd();
            openssl.WaitForExit();
        }
        string trust = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust")).FullName;
        for (int n = 0; ; n++)
        {
            string file = Path.Combine(trust, hash + "." + n);
            if (!File.Exists(file)) { File.WriteAllText(file, pem); return; }
            if (File.ReadAllText(file) == pem) return;
        }
    }

    public void Dispose()
    {
        try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
        try { Directory.Delete(Data, true); } catch (IOException) { }
    }
}
