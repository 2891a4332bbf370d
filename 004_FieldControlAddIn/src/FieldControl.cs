namespace FieldControlAddIn
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using global::Microsoft.Dynamics.Framework.UI.Extensibility;
    using global::Microsoft.Dynamics.Framework.UI.Extensibility.WinForms;

    [ControlAddInExport("Obvanor.Dynamics.Nav.Client.FieldControlAddIn")]
    public class FieldControl : StringControlAddInBase
    {
        TextBox _textBox;
        MethodInvoker _fieldControlAddInReady;

        [ApplicationVisible]
        public event MethodInvoker FieldControlAddInReady
        {
            add
            {
                var comparand = this._fieldControlAddInReady;
                MethodInvoker methodInvoker;
                do
                {
                    methodInvoker = comparand;
                    MethodInvoker methodInvoker2 = (MethodInvoker)Delegate.Combine(methodInvoker, value);
                    // Publish the combined list only if no other thread changed the field since it
                    // was read; otherwise retry with the value that won, so concurrent
                    // subscriptions are never lost.
                    comparand = Interlocked.CompareExchange(ref this._fieldControlAddInReady, methodInvoker2, methodInvoker);
                }
                while (comparand != methodInvoker);
            }
            remove
            {
                var comparand = this._fieldControlAddInReady;
                MethodInvoker methodInvoker;
                do
                {
                    methodInvoker = comparand;
                    MethodInvoker methodInvoker2 = (MethodInvoker)Delegate.Remove(methodInvoker, value);
                    // Same compare-and-swap retry as in add; removing a handler that is not
                    // subscribed leaves the list unchanged.
                    comparand = Interlocked.CompareExchange(ref this._fieldControlAddInReady, methodInvoker2  , methodInvoker);
                }
                while (comparand != methodInvoker); 
            }
        }

        /// <summary>
        /// _textBox exists only after CreateControl has run, so page code must not use this
        /// property earlier.
        /// </summary>
        [ApplicationVisible]
        public int MaxLenght {
            get { return this._textBox.MaxLength; }
            set { this._textBox.MaxLength = value; }
        }
 
        protected override Control CreateControl()
        {
            this._textBox = new TextBox();
            // Readiness is raised when the native window handle exists, not when the TextBox
            // object is constructed.
            this._textBox.HandleCreated += (sender, args) =>
            {
                if (this._fieldControlAddInReady != null)
                    this._fieldControlAddInReady();
            };
            return this._textBox;
        }
    }
}
