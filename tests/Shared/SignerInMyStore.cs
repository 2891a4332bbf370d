using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// Imports the test certificate (signer.pfx in the test output) with its key into CurrentUser My as the README does, when
/// it is not there yet (X509Store.Add keeps no key under Mono). It stays there, as other test runs may be using it.
/// </summary>
public static class SignerInMyStore
{
    public static void Import()
    {
        string thumbprint = new X509Certificate2("signer.pfx", "test").Thumbprint;
        var my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        my.Open(OpenFlags.ReadOnly);
        bool there = my.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false).Count > 0;
        my.Close();
        if (there) return;
        using (var certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -p test My signer.pfx") { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            certmgr.StandardOutput.ReadToEnd();
            certmgr.WaitForExit();
        }
    }
}
