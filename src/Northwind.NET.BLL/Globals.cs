using Northwind.NET.Model;

namespace Northwind.NET.Settings
{
    /// <summary>
    /// The business layer's own settings. Internal, so that it does not meet the program's Globals.
    /// </summary>
    internal static class Globals
    {
        /// <summary>
        /// A new context on every call; its connection string comes from the application's
        /// configuration file.
        /// </summary>
        internal static NorthwindNETEntities CreateObjectContext()
        {
            return new NorthwindNETEntities();
        }
    }
}
