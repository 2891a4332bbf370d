using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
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

    public void Dispose()
    {
        try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
        try { Directory.Delete(Data, true); } catch (IOException) { }
    }
}
