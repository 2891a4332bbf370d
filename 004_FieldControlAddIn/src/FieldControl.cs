/*
 * Hosts a Windows Forms text box as a string control add-in for the Dynamics client, exposing its
 * maximum length to application code and raising FieldControlAddInReady once the box's window
 * handle exists.
 */
namespace FieldControlAddIn
{
    using System;
    using System.Windows.Forms;
    using global::Microsoft.Dynamics.Framework.UI.Extensibility;
    using global::Microsoft.Dynamics.Framework.UI.Extensibility.WinForms;

    [ControlAddInExport("Obvanor.Dynamics.Nav.Client.FieldControlAddIn")]
    public class FieldControl : StringControlAddInBase
    {
        TextBox _textBox;

        [ApplicationVisible]
        public event MethodInvoker FieldControlAddInReady;

        [ApplicationVisible]
        public int MaxLenght {
            get { return this._textBox.MaxLength; }
            set { this._textBox.MaxLength = value; }
        }
 
        protected override Control CreateControl()
        {
            this._textBox = new TextBox();
            this._textBox.HandleCreated += (sender, args) =>
            {
                // The check is needed because invoking an event with no subscribers would throw.
                if (this.FieldControlAddInReady != null)
                    this.FieldControlAddInReady();
            };
            return this._textBox;
        }
    }
}
