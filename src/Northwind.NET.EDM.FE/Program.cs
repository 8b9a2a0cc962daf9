/*
 * Starts the WinForms application by enabling visual styles, hooking a handler for unhandled
 * UI-thread exceptions, calling the log reset, optionally showing a modal start-up form, and then
 * running the main form's message loop. Exceptions thrown during start-up outside the loop are
 * caught in Main and reported by message box and log. Exceptions raised on the UI thread while the
 * loop runs go to Application_ThreadException instead. Both paths show only the message for
 * ApplicationException; any other exception also has its stack trace shown and logged after a
 * separator line.
 */
using System;
using System.Windows.Forms;
using Northwind.NET.EDM.FE.WinForms;
using Northwind.NET.EDM.FE.WinForms.Controls;
using System.Threading;
using Northwind.NET.Utilities;
using Northwind.NET.Resources;
using Northwind.NET.Settings;

namespace Northwind.NET.EDM.FE
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Subscribing before Application.Run lets exceptions thrown in form event handlers
                // reach the handler below rather than Main's catch blocks.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                // Called before anything in this run writes to the log.
                SimpleLogWriter.ResetLog();

                if (!Globals.HideStartUpForm)
                {
                    StartUpForm startUpForm = new StartUpForm();
                    // ShowDialog blocks until the start-up form closes, so the main form appears
                    // only afterwards.
                    startUpForm.ShowDialog();
                }

                // Blocks until the main form closes.
                Application.Run(new UserControlManagerForm2());
            }
            catch (System.ApplicationException ex)
            {
                string caption;

                caption = string.Format(ApplicationResources.StartingApplicationMessage,
                    "Northwind WinForms Sample Application (ADO.NET EDM Version)");

                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                SimpleLogWriter.WriteLogLine(ex.Message);
            }
            catch (Exception ex)
            {
                string caption;

                caption = string.Format(ApplicationResources.StartingApplicationMessage,
                    "Northwind WinForms Sample Application (ADO.NET EDM Version)");

                MessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace,
                    caption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                // The log receives the separator and the stack trace but not the exception
                // message.
                SimpleLogWriter.WriteLogLine(ApplicationResources.RuntimeErrorLogRecordsSeparatorString);
                SimpleLogWriter.WriteLogLine(ex.StackTrace);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string applicationName = "Northwind WinForms Sample Application (ADO.NET EDM Version)";

            // Subclasses of ApplicationException also pass this test.
            if (e.Exception as System.ApplicationException != null)
            {
                MessageBox.Show(e.Exception.Message, applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                Northwind.NET.Utilities.SimpleLogWriter.WriteLogLine(e.Exception.Message);
            }
            else
            {
                // Process Exception
                Exception ex = e.Exception;

                string caption = "";

                string stackTrace = "";

                // When there is an inner exception, its message goes before the outer one and its
                // stack trace is used instead of the outer one.
                if (ex.InnerException != null)
                {
                    caption = ex.InnerException.Message + " - ";
                    stackTrace = ex.InnerException.StackTrace;
                }
                else
                {
                    stackTrace = ex.StackTrace;
                }

                // With inner message "Timeout" and outer "Query failed", the caption becomes
                // "Timeout - Query failed".
                caption += ex.Message;

                MessageBox.Show(caption + Environment.NewLine + Environment.NewLine +
                    stackTrace, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Northwind.NET.Utilities.SimpleLogWriter.WriteLogLine(
                    ApplicationResources.RuntimeErrorLogRecordsSeparatorString);

                // Logs the same trace that was shown, which is the inner exception's when there is
                // one.
                Northwind.NET.Utilities.SimpleLogWriter.WriteLogLine(stackTrace);
            }
        }
    }
}
