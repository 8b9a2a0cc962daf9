using System.IO;
using System.Reflection;

namespace Northwind.NET.Utilities
{
    public static class Context
    {
        /// <summary>
        /// The folder of the running assemblies, ending with the directory separator.
        /// </summary>
        public static string ExecutingAssemblyFolderName
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar; }
        }
    }
}
