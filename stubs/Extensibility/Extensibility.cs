// Stand-in for the ERP Windows client's control add-in API (Microsoft.Dynamics.Framework.UI.Extensibility and its
// .WinForms namespace), which can't be had here. It holds only what 004_FieldControlAddIn uses, plus the one
// member a host calls to get an add-in's control.
namespace Microsoft.Dynamics.Framework.UI.Extensibility
{
    using System;

    /// <summary>Names the add-in under which the host registers it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ControlAddInExportAttribute : Attribute
    {
        public ControlAddInExportAttribute(string name) { }
    }

    /// <summary>Marks a member that the application's page code may use.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Event)]
    public sealed class ApplicationVisibleAttribute : Attribute
    {
    }
}

namespace Microsoft.Dynamics.Framework.UI.Extensibility.WinForms
{
    using System.Windows.Forms;

    /// <summary>Base of a WinForms add-in bound to a text field.</summary>
    public abstract class StringControlAddInBase
    {
        Control _control;

        /// <summary>The add-in's control; the host gets it here, and it is created on first use.</summary>
        public Control Control
        {
            get { return this._control ?? (this._control = this.CreateControl()); }
        }

        protected abstract Control CreateControl();
    }
}
