// Stand-in for System.Security.Cryptography.X509Certificates.X509Certificate2UI (System.Security), whose dialogs
// throw NotImplementedException under Mono. Compiled only in non-Windows builds, as Cynoro.X509Certificate2UI, so
// code in a Cynoro.* namespace finds it before the framework's type. A small Windows Forms dialog.
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Cynoro
{
    internal static class X509Certificate2UI
    {
        /// <summary>Lists the certificates (subject, issuer, expiry) and returns the one chosen (every caller asks for one); empty when cancelled.</summary>
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            // selectionFlag is ignored and the list allows one selection, so MultiSelection still
            // yields at most one certificate, where the framework's dialog lets several be chosen.
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            list.Columns.Add("Issued to", 220);
            list.Columns.Add("Issued by", 220);
            list.Columns.Add("Expiration", 90);
            foreach (X509Certificate2 cert in certificates)
                list.Items.Add(new ListViewItem(new[] { cert.GetNameInfo(X509NameType.SimpleName, false), cert.GetNameInfo(X509NameType.SimpleName, true),
                    cert.NotAfter.ToShortDateString() }) { Tag = cert, ToolTipText = cert.Subject });
            if (list.Items.Count > 0) list.Items[0].Selected = true;
            var details = new Button { Text = "View certificate", AutoSize = true };
            details.Click += (s, e) => { if (list.SelectedItems.Count > 0) DisplayCertificate((X509Certificate2)list.SelectedItems[0].Tag); };
            using (var form = Dialog(title, message, list, details, true))
            {
                list.ItemActivate += (s, e) => form.DialogResult = DialogResult.OK;
                var chosen = new X509Certificate2Collection();
                if (form.ShowDialog() == DialogResult.OK)
                    foreach (ListViewItem item in list.SelectedItems) chosen.Add((X509Certificate2)item.Tag);
                return chosen;
            }
        }

        /// <summary>Shows the certificate's details.</summary>
        public static void DisplayCertificate(X509Certificate2 certificate)
        {
            var text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 9), Text = certificate.ToString(true).Replace("\n", Environment.NewLine) };
            using (var form = Dialog("Certificate", certificate.Subject, text, null, false))
            {
                form.Shown += (s, e) => text.Select(0, 0);
                form.ShowDialog();
            }
        }

        static Form Dialog(string title, string message, Control body, Control extra, bool cancel)
        {
            var form = new Form { Text = title, Size = new Size(580, 360), StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            if (cancel) buttons.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(ok);
            if (extra != null) buttons.Controls.Add(extra);
            form.AcceptButton = ok;
            form.CancelButton = (IButtonControl)buttons.Controls[0];
            form.Controls.Add(body);
            form.Controls.Add(new Label { Text = message, Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) });
            form.Controls.Add(buttons);
            return form;
        }
    }
}
