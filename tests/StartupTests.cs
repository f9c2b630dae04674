/*
 * Tests program start-up against a PlayerService run as a separate process, which each test starts
 * on a fresh database with its own backup folder and kills afterwards. Each test drives the
 * Startup form and the login dialog through reflection helpers, and a timer answers their modal
 * windows. It then checks the chosen action, the stored licence link or the backup files. Tests
 * that need an unreachable service stop it early themselves.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Player;
using Player.Dialogs;
using PlayerBus;

namespace Tests
{
    /// <summary>Start-up, licence check and backup against the running PlayerService stand-in.</summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class StartupTests
    {
        /// <summary>
        /// Compared by exact equality with the recorded message boxes, so any change in wording
        /// fails the first test.
        /// </summary>
        const string NoLicence = "There is no license available to use on this machine. Please log on to the enjoy website to check your license status.";
        string backups;
        Process service;

        /// <summary>
        /// The stand-in runs as the start script runs it, in a process of its own: Mono's WCF does
        /// not serve a client in the process that hosts the service.
        /// </summary>
        [SetUp]
        public void StartService()
        {
            TestDatabase.Fresh();
            // A unique folder per test, so backup files left by one test cannot satisfy another's
            // checks. The service gets it as its second argument, and the backup test reads files
            // from it.
            backups = Path.Combine(Path.GetTempPath(), "backups-" + Guid.NewGuid().ToString("N"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "PlayerService.exe " + PlayerService.Program.DefaultAddress + " " + backups);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            service = Process.Start(start);
            // Reading the first output line blocks until the service reports that it is listening,
            // so no test reaches it before it is ready. Any other first line fails setup.
            StringAssert.StartsWith("PlayerService listening", service.StandardOutput.ReadLine());
        }

        /// <summary>
        /// Mono's HttpWebRequest can reuse a kept-alive connection to the killed process and then
        /// wait out the whole send timeout, so the pooled connections to it are closed as well.
        /// </summary>
        [TearDown]
        public void StopService()
        {
            // Tests that stop the service early make teardown run this a second time, on an exited
            // process, and this check skips the Kill then.
            if (!service.HasExited)
            {
                service.Kill();
                service.WaitForExit();
            }
            System.Net.ServicePointManager.FindServicePoint(new Uri(PlayerService.Program.DefaultAddress)).CloseConnectionGroup(null);
        }

        [Test]
        public void WithoutALinkTheRefusedLoginThenCancelExits()
        {
            bool triedLogin = false;
            StartupAction action;
            using (Dialogs dialogs = new Dialogs())
            {
                // Act runs on each tick for every visible, unanswered modal form, and returning
                // false offers the form again on the next tick. The first call fills in the
                // credentials and queues the OK click with BeginInvoke, so the handler runs after
                // this tick returns. Later calls wait until the refusal message box has been
                // recorded, then cancel.
                dialogs.Act = form =>
                {
                    FrmLogin login = form as FrmLogin;
                    if (login == null) return false;
                    if (!triedLogin)
                    {
                        triedLogin = true;
                        Inside.Get<TextBox>(login, "txtUserName").Text = "ann";
                        Inside.Get<TextBox>(login, "txtPassword").Text = "secret";
                        login.BeginInvoke((MethodInvoker)(() => Inside.Click(login, "btnOK_Click")));
                        return false;
                    }
                    if (dialogs.Messages.Count == 0) return false;
                    login.DialogResult = DialogResult.Cancel;
                    return true;
                };
                // This blocks inside the modal login while the Dialogs timer keeps ticking in that
                // dialog's message loop.
                action = Startup.DecideAction();
                Assert.AreEqual(new[] { NoLicence }, dialogs.Messages.ToArray());
            }
            Assert.AreEqual(StartupAction.ExitApp, action);
            string userName, licenseId;
            FilterDataFcd.LicenseInfo(out userName, out licenseId);
            // Null, not empty: cancelling without a link stores no user, whereas a refused stored
            // link is cleared to empty strings.
            Assert.IsNull(userName);
        }

        [Test]
        public void AStoredLinkThatTheServiceRefusesIsClearedAndTheProgramExits()
        {
            FilterDataFcd.LinkUser("ann", "secret");

            Assert.AreEqual(StartupAction.ExitApp, Startup.DecideAction());

            string userName, licenseId;
            FilterDataFcd.LicenseInfo(out userName, out licenseId);
            Assert.AreEqual("", userName);
            Assert.AreEqual("", licenseId);
        }

        [Test]
        public void ValidateMachineLicenseReportsAnUnreachableService()
        {
            bool success, accountProblem, licenseProblem, unspecifiedProblem;
            string message;
            // With the service gone, both overloads fail to connect. The second overload must
            // report this as an unspecified problem, not an account or licence one.
            StopService();
            ServiceFcd.ValidateMachineLicense("ann", "secret", out success, out message);
            Assert.IsFalse(success);
            StringAssert.StartsWith("Error occurred while communicating with online system (", message);
            ServiceFcd.ValidateMachineLicense("ann", "secret", out accountProblem, out licenseProblem, out unspecifiedProblem, out message);
            Assert.AreEqual(new[] { false, false, true }, new[] { accountProblem, licenseProblem, unspecifiedProblem });
            Assert.IsNotEmpty(message);
        }

        [Test]
        public void BackupSendsEachPendingFilterWithItsMarksAndMarksItUploaded()
        {
            Filter filter = TestDatabase.NewFilter("Evening",
                TestDatabase.Mark(10, 20, 1, 3, FilterAction.SkipScene),
                TestDatabase.Mark(30, 40, 2, 4, FilterAction.MuteSound));

            using (Startup startup = new Startup())
            {
                // UploadFilters is private, so it is called through reflection. It writes one file
                // per filter, named after the filter identifier, into this test's backup folder.
                Inside.Call(startup, "UploadFilters", "ann", "secret");
            }

            string xml = File.ReadAllText(Path.Combine(backups, filter.FilterIdentifier + ".xml"));
            StringAssert.Contains("<FilterName>Evening</FilterName>", xml);
            StringAssert.Contains("scene at 10", xml);
            StringAssert.Contains("scene at 30", xml);
            // No pending uploads left shows the filter was marked as uploaded after a successful
            // send.
            Assert.AreEqual(0, FilterDataFcd.ReadPendingUploads().Count);
        }

        [Test]
        public void AFailedBackupLeavesTheFilterPending()
        {
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, FilterAction.SkipScene));
            StopService();

            using (Startup startup = new Startup())
            {
                Inside.Call(startup, "UploadFilters", "ann", "secret");
                // The error is read from the status label before the form is disposed.
                StringAssert.Contains("Filter upload error (", Inside.Get<Label>(startup, "lblStartup").Text);
            }
            Assert.AreEqual(1, FilterDataFcd.ReadPendingUploads().Count);
        }

        [Test]
        public void TheThreeChoicesSetTheActionThatProgramActsOn()
        {
            Assert.AreEqual(StartupAction.PlayMove, Choose("rbViewMovie_Click"));
            Assert.AreEqual(StartupAction.CreateNewFilter, Choose("rbViewAndMark_CheckedChanged"));
            Assert.AreEqual(StartupAction.EditFilters, Choose("rbManageFilters_CheckedChanged"));
        }

        /// <summary>
        /// Each handler gets a new Startup whose result starts as ExitApp. The handler is run as a
        /// click, and the result it set is returned.
        /// </summary>
        static StartupAction Choose(string handler)
        {
            using (Startup startup = new Startup())
            {
                Assert.AreEqual(StartupAction.ExitApp, startup.result);
                Inside.Click(startup, handler);
                return startup.result;
            }
        }
    }
}
