namespace Northwind.NET.Settings
{
    /// <summary>
    /// The program's own settings. Internal, so that it does not meet the business layer's Globals.
    /// </summary>
    internal static class Globals
    {
        /// <summary>
        /// The user setting that the start-up form's check box sets.
        /// </summary>
        internal static bool HideStartUpForm
        {
            get { return Northwind.NET.EDM.FE.Properties.Settings.Default.HideStartUpForm; }
        }
    }
}
