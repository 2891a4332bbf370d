// Does the host's part for the field control add-in: creates it, waits for it to be ready, shows its control.
// Run: xvfb-run -a mono examples/FieldControlHost/bin/Debug/net48/FieldControlHost.exe [MaxLenght, default 5]
using System;
using System.Windows.Forms;
using FieldControlAddIn;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        int maxLenght = args.Length > 0 ? int.Parse(args[0]) : 5;
        var addIn = new FieldControl();
        addIn.FieldControlAddInReady += () =>
        {
            addIn.MaxLenght = maxLenght;
            Console.WriteLine("FieldControlAddInReady: MaxLenght = " + addIn.MaxLenght);
        };
        var form = new Form { Text = "FieldControlHost" };
        Control control = addIn.Control;
        control.Dock = DockStyle.Top;
        form.Controls.Add(control);
        Application.Run(form);
    }
}
