/*
 * Tests the MD5 helper's known value and case-insensitive check, and round-trips bytes, Base64
 * text and plain text through the file helper.
 */
using System;
using System.IO;
using System.Text;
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
        // Verification must ignore hex case.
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
            // The string overload is decoded from Base64 before writing, so the read returns { 4,
            // 5 }.
            files.SaveFile(path, Convert.ToBase64String(new byte[] { 4, 5 }));
            // ReadFile must accept a path wrapped in double quotes.
            Assert.Equal(new byte[] { 4, 5 }, files.ReadFile("\"" + path + "\""));
            files.SavePlainFile(path, "contrato ñ");
            // Decoding as UTF-16 little-endian and comparing exactly requires that no byte-order
            // mark is written, since a mark would decode to an extra leading character.
            Assert.Equal("contrato ñ", Encoding.Unicode.GetString(files.ReadFile(path)));
        }
        finally { File.Delete(path); }
    }
}
