/*
 * Drives the setup wizard form screen by screen by clicking its private buttons, which are fetched
 * through Machine.Get, and checks the header label after each step. Each test builds and shows its
 * own Main, and Dispose closes it. Search walks the shared opening screens. Whether the
 * communicator is plugged in before, during or after Search decides which branch follows. Opened
 * captures the page a button hands to the desktop opener. Tests that plug the communicator in
 * unplug it again in finally, so it does not stay plugged in for later tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CompleteControlSetup;
using Xunit;

namespace Tests.CompleteControlSetup
{
    // The wizard's search looks for a network interface named like "RNDIS"; the tests make or remove
    // the stand-in RNDIS0 (a veth pair) with `ip link`, so they need root.
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with a fresh
        /// wizard.
        /// </summary>
        private readonly Main wizard = new Main();

        public WizardTests()
        {
            // ROOT_DIR is static and is set before Show, so everything the form does from showing
            // onward sees the stubs directory. That directory is four levels up from the build
            // output.
            Main.ROOT_DIR = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/CompleteControlSetupRoot/");
            wizard.Show();
        }

        public void Dispose() => wizard.Dispose();

        private string Header => Machine.Get<Label>(wizard, "Header_lbl").Text;

        private void Continue() => Machine.Get<Button>(wizard, "Continue_btn").PerformClick();

        // The progress bar runs from 0 to 100 a tick at a time; the next tick acts on the state.
        private void RunProgressBar()
        {
            // This makes 101 calls, one for each value from 0 through 100. Calling the private
            // handler directly with a null sender avoids waiting on the real timer.
            for (int i = 0; i <= 100; i++)
                typeof(Main).GetMethod("progressBarTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
        }

        // Welcome, "Let's get started", the first search (network type screen), the second search.
        private void Search()
        {
            Continue();
            Assert.Equal("Let's get started.", Header);
            Continue();
            RunProgressBar();
            Assert.Equal("Select Network Type.", Header);
            Continue();
            // Continue stays disabled while the second search runs, until the ticks below finish
            // it.
            Assert.False(Machine.Get<Button>(wizard, "Continue_btn").Enabled);
            RunProgressBar();
        }

        // The page a button hands to the desktop's opener: an xdg-open first on PATH records it.
        private static string Opened(Action click)
        {
            string bin = Path.Combine(Path.GetTempPath(), "caps-opener"), opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.Delete(opened);
            // The script writes to a .part file and then renames it, so the file named opened only
            // ever appears complete and the poll below cannot read half a line.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + ".part && mv " + opened + ".part " + opened + "\n");
            // chmod must finish before the click, or the shell could find a script it cannot run.
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending bin makes this xdg-open win over any system one. PATH is restored in
            // finally even if the click throws.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try { click(); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            Stopwatch watch = Stopwatch.StartNew();
            // The opener runs as a separate process, so the file is polled every 50 ms for up to
            // 10 s. If nothing appears, null is returned and the caller's Assert.Equal fails.
            while (!File.Exists(opened) && watch.ElapsedMilliseconds < 10000)
                System.Threading.Thread.Sleep(50);
            return File.Exists(opened) ? File.ReadAllText(opened).Trim() : null;
        }

        [Theory]
        [InlineData("No_btn", null)]
        [InlineData("Yes_btn", "https://www.microsoft.com/en-us/download/details.aspx?id=35")]
        public void WithTheCommunicatorTheWizardEndsAtTheDirectXPromptAndCloses(string answer, string page)
        {
            Machine.Communicator(true);
            try
            {
                Search();
                Assert.Equal("Excellent!", Header);
                Continue();
                Assert.Equal("Settings are being changed automatically.", Header);
                RunProgressBar();
                Assert.Equal("Great!", Header);
                Assert.True(Machine.Get<Button>(wizard, "LearnMore_btn").Visible);
                Assert.Equal("http://www.coaptengineering.example/education.html", Opened(Machine.Get<Button>(wizard, "LearnMore_btn").PerformClick));
                Assert.Equal("Great!", Header);

                Continue();
                DirectX_Install_Prompt prompt = Machine.Get<DirectX_Install_Prompt>(wizard, "directXInstallPrompt");
                // The prompt is hosted inside the wizard itself rather than in a separate window.
                Assert.Same(wizard, prompt.Parent);
                Button button = Machine.Get<Button>(prompt, answer);
                if (page == null)
                    button.PerformClick();
                else
                    Assert.Equal(page, Opened(button.PerformClick));
                // Either answer leaves the wizard disposed.
                Assert.True(wizard.IsDisposed);
            }
            finally { Machine.Communicator(false); }
        }

        [Fact]
        public void WithoutTheCommunicatorDeviceManagerOpensAndBackReturnsToStepOne()
        {
            // Communicator always deletes RNDIS0 first, which also removes one left behind by an
            // earlier test.
            Machine.Communicator(false);
            Search();
            Assert.Equal("Drivers did not automatically install.", Header);
            Assert.True(Machine.Get<Button>(wizard, "Back_btn").Visible);

            Machine.Get<Button>(wizard, "Back_btn").PerformClick();
            Assert.Equal("Let's get started.", Header);
            Assert.Equal("Step 1 of 4", Machine.Get<Label>(wizard, "Progress_lbl").Text);
            Assert.False(Machine.Get<Button>(wizard, "Back_btn").Visible);
        }

        [Fact]
        public void ManualInstallWithoutTheCommunicatorRestartsTheWizard()
        {
            Machine.Communicator(false);
            Search();
            Continue();
            Assert.Equal("Browse for drivers manually.", Header);
            Continue();
            Assert.Equal("Browse for this path.", Header);
            Continue();
            Assert.Equal("Settings not changed.", Header);
            Continue();
            Assert.Equal("Let's get started.", Header);
        }

        [Fact]
        public void SettingsNotAppliedWhenTheCommunicatorIsGoneAndTheRetryApplies()
        {
            Machine.Communicator(true);
            try
            {
                Search();
                // The communicator is unplugged between the search and applying the settings, so
                // the apply step finds it gone.
                Machine.Communicator(false);
                Continue();
                Assert.Equal("Settings not applied.", Header);

                // Plugging it back in lets the next Continue retry the apply and reach the success
                // screen.
                Machine.Communicator(true);
                Continue();
                RunProgressBar();
                Assert.Equal("Great!", Header);
            }
            finally { Machine.Communicator(false); }
        }
    }
}
