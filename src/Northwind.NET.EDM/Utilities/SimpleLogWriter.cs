using System;
using System.IO;

namespace Northwind.NET.Utilities
{
    /// <summary>
    /// Writes the program's log, NorthwindNET.log, beside the running assemblies.
    /// </summary>
    public static class SimpleLogWriter
    {
        private static string LogFileName
        {
            get { return Context.ExecutingAssemblyFolderName + "NorthwindNET.log"; }
        }

        /// <summary>
        /// Empties the log, creating it when missing.
        /// </summary>
        public static void ResetLog()
        {
            File.WriteAllText(LogFileName, string.Empty);
        }

        public static void WriteLogLine(string line)
        {
            File.AppendAllText(LogFileName, line + Environment.NewLine);
        }
    }
}
