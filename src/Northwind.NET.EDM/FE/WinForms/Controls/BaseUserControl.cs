using System;
using System.Windows.Forms;

namespace Northwind.NET.EDM.FE.WinForms.Controls
{
    /// <summary>
    /// The base of the controls that a form hosts. The host takes its caption from FormCaption and
    /// hears through ControlLoaded what the control shows.
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// A delegate field rather than an event, so that a derived control can invoke it.
        /// </summary>
        public EventHandler<ControlLoadedEventArgs> ControlLoaded;

        public virtual string FormCaption
        {
            get { return Name; }
        }
    }

    public class ControlLoadedEventArgs : EventArgs
    {
        public string ControlName { get; set; }
        public string ControlTitle { get; set; }
    }
}
