/*
 * Drives the start-up form, the main window and the log writer directly, each on an STA thread as
 * WinForms needs. The start-up and log tests change real files, the user settings and the log
 * beside the assemblies; the start-up test restores its setting afterwards.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ProgramSettings = Northwind.NET.EDM.FE.Properties.Settings;
using Northwind.NET.EDM.FE.WinForms;
using Northwind.NET.Resources;
using Northwind.NET.Utilities;
using NUnit.Framework;

namespace Northwind.NET.Tests
{
    /// <summary>
    /// The program's parts as Program.Main joins them: the start-up form, the main window and the log.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ProgramTests
    {
        [Test]
        public void MainWindowTakesItsCaptionFromTheReportsScreen()
        {
            using (UserControlManagerForm2 form = new UserControlManagerForm2())
            {
                // Shown so its controls can be selected; PerformClick in the Click helper raises
                // no event otherwise.
                form.Show();
                Assert.AreEqual(ApplicationResources.ReportViewingFormCaption, form.Text);

                ReportViewingUserControlTests.Click(form, "salesByYearReportButton");
                Assert.AreEqual(ApplicationResources.ReportViewingFormCaption + " - Sales By Year Report", form.Text);
            }
        }

        [Test]
        public void StartUpFormCheckBoxKeepsTheFormAwayAtTheNextStart()
        {
            try
            {
                StartUpForm form = new StartUpForm();
                form.Show();
                ReportViewingUserControlTests.Find<CheckBox>(form, "chkHideStartUpForm").Checked = true;
                ReportViewingUserControlTests.Click(form, "cmdOK");

                // Reload drops the in-memory value and rereads the stored one, so the assertion
                // checks what the close saved.
                ProgramSettings.Default.Reload();
                Assert.IsTrue(Northwind.NET.Settings.Globals.HideStartUpForm);
            }
            finally
            {
                // Restored and saved even on failure, so later runs and tests still see the
                // start-up form.
                ProgramSettings.Default.HideStartUpForm = false;
                ProgramSettings.Default.Save();
            }
        }

        [Test]
        public void LogIsResetThenAppendedTo()
        {
            string log = Context.ExecutingAssemblyFolderName + "NorthwindNET.log";
            // Gives the log some content, so the reset below has something to clear.
            SimpleLogWriter.WriteLogLine("an earlier run");

            SimpleLogWriter.ResetLog();
            Assert.AreEqual("", File.ReadAllText(log));

            SimpleLogWriter.WriteLogLine("first");
            SimpleLogWriter.WriteLogLine("second");
            // ReadAllLines yields no empty entry for the trailing newline, so two writes give
            // exactly two lines.
            Assert.AreEqual(new[] { "first", "second" }, File.ReadAllLines(log));
        }
    }
}
