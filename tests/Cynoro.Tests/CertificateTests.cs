/*
 * Exercises CertificateHandler's three ways of taking a certificate: from PKCS#12 bytes or a
 * stream, by thumbprint from a named CurrentUser store, and by picking from a list dialog. Every
 * test compares against the shared signer certificate by thumbprint. InStore puts that certificate
 * into the test store for the length of one test and removes it afterwards. Answer drives the
 * WinForms dialogs from a timer so that the blocking calls that show them can return.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Cynoro;
using Xunit;

public class CertificateTests
{
    /// <summary>
    /// Store name passed to the handler calls; opening it ReadWrite in InStore creates it if it
    /// does not exist yet.
    /// </summary>
    const string Store = "CynoroTests";
    /// <summary>
    /// PersistKeySet keeps the private key in its key container, so the copy added to a store still
    /// has a key; Exportable allows it to be exported again.
    /// </summary>
    static readonly X509Certificate2 signer = new X509Certificate2("signer.pfx", "test", X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);

    [Fact]
    public void LoadsFromRawDataAndStreamAndTellsWhyNot()
    {
        var h = new CertificateHandler();
        byte[] pfx = File.ReadAllBytes("signer.pfx");
        Assert.True(h.GetCertificadoByRawData(pfx, "test"));
        Assert.Equal(signer.Thumbprint, h.Thumbprint);
        Assert.True(h.Certificado.HasPrivateKey);
        Assert.True(new CertificateHandler().GetCertificadoByRawData(new MemoryStream(pfx), "test"));
        // A wrong password gives false instead of throwing, and leaves a message that
        // GetCertificationLastExceptionError returns.
        Assert.False(h.GetCertificadoByRawData(new MemoryStream(pfx), "wrong"));
        Assert.False(string.IsNullOrEmpty(h.GetCertificationLastExceptionError()));
        // RawData is the certificate without its key, so the handler returns false and reports the
        // fixed no-private-key message checked next.
        Assert.False(h.GetCertificadoByRawData(signer.RawData, ""));
        Assert.Equal("No se ha encontrado clave privada en el certificado.", h.GetCertificationLastExceptionError());
    }

    /// <summary>
    /// Removal sits in finally, so a failing assertion does not leave the signer in the store for
    /// the next test.
    /// </summary>
    static void InStore(Action test)
    {
        var store = new X509Store(Store, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        store.Add(signer);
        try { test(); }
        finally { store.Remove(signer); store.Close(); }
    }

    [Fact]
    public void FindsByThumbprintInTheStore()
    {
        InStore(() =>
        {
            var h = new CertificateHandler { PermiteNoValidos = true };
            Assert.True(h.GetCertificadoPorThumbprint("CurrentUser", Store, signer.Thumbprint));
            Assert.Equal(signer.Thumbprint, h.Thumbprint);
            Assert.Equal(Store, h.Almacen);
            // By default only certificates that validate are taken: the self-signed test certificate does not.
            Assert.False(new CertificateHandler().GetCertificadoPorThumbprint("CurrentUser", Store, signer.Thumbprint));
            // An empty thumbprint finds nothing, and the failed lookup also clears the Certificado
            // kept from the earlier success.
            Assert.False(h.GetCertificadoPorThumbprint("CurrentUser", Store, ""));
            Assert.Null(h.Certificado);
            // An unknown location name is thrown as a plain Exception rather than returned as
            // false; Assert.Throws needs that exact type.
            Assert.Throws<Exception>(() => h.GetCertificadoPorThumbprint("Otra", Store, signer.Thumbprint));
        });
    }

    // The dialog is answered by a timer on the UI thread: OK takes the signer from the list, Cancel none.
    static string Answer(DialogResult answer, Action show)
    {
        string shown = null;
        // The timer starts before show, so its Tick runs inside the modal dialog's message loop;
        // 300 ms gives the form time to open.
        var timer = new Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            // Takes the most recently opened form; a tick that fires before any form exists just
            // waits for the next one.
            var form = Application.OpenForms.Cast<Form>().LastOrDefault();
            if (form == null) return;
            timer.Stop();
            // Selects only the signer's row in every list view, relying on each item's Tag holding
            // its certificate.
            foreach (ListViewItem item in form.Controls.OfType<ListView>().SelectMany(list => list.Items.Cast<ListViewItem>()))
                item.Selected = ((X509Certificate2)item.Tag).Thumbprint == signer.Thumbprint;
            // Keeps the caption and all control texts, e.g. the list caption or the thumbprint in
            // the details view, before the form closes.
            shown = form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
            // Setting DialogResult on a modal form closes it, which lets show return.
            form.DialogResult = answer;
        };
        timer.Start();
        show();
        timer.Dispose();
        return shown;
    }

    [Fact]
    public void ChoosesFromTheListAndShowsTheCertificate()
    {
        // The parameterless call lists CurrentUser My; Mono then keeps the signer's key for every store.
        SignerInMyStore.Import();
        InStore(() =>
        {
            var h = new CertificateHandler { PermiteNoValidos = true };
            bool chosen = false;
            // OK on the list picks the signer and fills Thumbprint and Ubicacion from the
            // arguments given.
            Assert.StartsWith("Lista de Certificados", Answer(DialogResult.OK, () => chosen = h.MostrarListaCertificados("CurrentUser", Store)));
            Assert.True(chosen);
            Assert.Equal(signer.Thumbprint, h.Thumbprint);
            Assert.Equal("CurrentUser", h.Ubicacion);
            Assert.Contains(signer.Thumbprint, Answer(DialogResult.OK, h.MostrarCertificado));
            // Cancel gives false and leaves the handler with no certificate.
            Answer(DialogResult.Cancel, () => chosen = h.MostrarListaCertificados("CurrentUser", Store));
            Assert.False(chosen);
            Assert.Null(h.Certificado);
        });
        // Outside InStore the parameterless call still has to find the signer, which Import placed
        // in CurrentUser My.
        var byDefault = new CertificateHandler { PermiteNoValidos = true };
        bool chosenByDefault = false;
        Answer(DialogResult.OK, () => chosenByDefault = byDefault.MostrarListaCertificados());
        Assert.True(chosenByDefault);
        Assert.Equal(signer.Thumbprint, byDefault.Thumbprint);
    }
}
