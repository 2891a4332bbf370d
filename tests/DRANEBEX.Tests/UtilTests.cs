using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DRANEBEX.Client;
using DRANEBEX.Entities;
using DRANEBEX.Util;
using Xunit;

public class UtilTests
{
    [Fact]
    public void VerifyMd5HashIgnoresCase()
    {
        var hash = new Hash();
        string md5 = hash.getMd5Hash("abc");

        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", md5);
        Assert.True(hash.verifyMd5Hash("abc", md5));
        Assert.True(hash.verifyMd5Hash("abc", md5.ToUpperInvariant()));
        Assert.False(hash.verifyMd5Hash("abd", md5));
    }

    [Fact]
    public void FileUtlRoundTrips()
    {
        var files = new FileUtl();
        string path = Path.GetTempFileName();
        try
        {
            files.SaveFile(path, new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, files.ReadFile(path));
            files.SaveFile(path, Convert.ToBase64String(new byte[] { 4, 5 }));
            Assert.Equal(new byte[] { 4, 5 }, files.ReadFile("\"" + path + "\""));
            files.SavePlainFile(path, "contrato ñ");
            Assert.Equal("contrato ñ", Encoding.Unicode.GetString(files.ReadFile(path)));
        }
        finally { File.Delete(path); }
    }

    [Fact]
    public void AReplyThatNeverComesGivesTheFailureCode0888()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var cert = TestCert.Load();
        var setting = new ConnectSetting { Url = "http://127.0.0.1:" + port };
        var doc = new XMLSign().BuildSigned(new WSBusUpdate().CancelRequestDocumentBuilder(new object[] { "g-1", "motivo" }), cert);

        DataResponse incoming = new WSBusIncoming().PostRequest(doc, cert, setting);
        DataResponse update = new WSBusUpdate().PostRequest(doc, cert, setting);

        Assert.Equal("0888", incoming.ResultCode);
        Assert.Equal(888, (int)incoming.Estado);
        Assert.NotEmpty(((DRANEBEX.es.quaritia.bus.incomingService.response)incoming.Response).response1.result.reason);
        Assert.Equal("0888", update.ResultCode);
        Assert.Equal(888, (int)update.Estado);
    }
}
