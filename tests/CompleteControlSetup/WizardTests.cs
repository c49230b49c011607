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
        private readonly Main wizard = new Main();

        public WizardTests()
        {
            Main.ROOT_DIR = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/CompleteControlSetupRoot/");
            wizard.Show();
        }

        public void Dispose() => wizard.Dispose();

        private static int Ip(string args)
        {
            Process ip = Process.Start(new ProcessStartInfo("ip", "link " + args) { UseShellExecute = false, RedirectStandardError = true });
            ip.WaitForExit();
            return ip.ExitCode;
        }

        private static void Communicator(bool present)
        {
            Ip("del RNDIS0");
            if (present)
                Assert.True(Ip("add RNDIS0 type veth peer name rndis1") == 0, "ip link add RNDIS0 needs root");
        }

        private static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private string Header => Get<Label>(wizard, "Header_lbl").Text;

        private void Continue() => Get<Button>(wizard, "Continue_btn").PerformClick();

        // The progress bar runs from 0 to 100 a tick at a time; the next tick acts on the state.
        private void RunProgressBar()
        {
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
            Assert.False(Get<Button>(wizard, "Continue_btn").Enabled);
            RunProgressBar();
        }

        [Fact]
        public void WithTheCommunicatorTheWizardEndsAtTheDirectXPromptAndCloses()
        {
            Communicator(true);
            try
            {
                Search();
                Assert.Equal("Excellent!", Header);
                Continue();
                Assert.Equal("Settings are being changed automatically.", Header);
                RunProgressBar();
                Assert.Equal("Great!", Header);
                Assert.True(Get<Button>(wizard, "LearnMore_btn").Visible);

                Continue();
                DirectX_Install_Prompt prompt = Get<DirectX_Install_Prompt>(wizard, "directXInstallPrompt");
                Assert.Same(wizard, prompt.Parent);
                Get<Button>(prompt, "No_btn").PerformClick();
                Assert.True(wizard.IsDisposed);
            }
            finally { Communicator(false); }
        }

        [Fact]
        public void WithoutTheCommunicatorDeviceManagerOpensAndBackReturnsToStepOne()
        {
            Communicator(false);
            Search();
            Assert.Equal("Drivers did not automatically install.", Header);
            Assert.True(Get<Button>(wizard, "Back_btn").Visible);

            Get<Button>(wizard, "Back_btn").PerformClick();
            Assert.Equal("Let's get started.", Header);
            Assert.Equal("Step 1 of 4", Get<Label>(wizard, "Progress_lbl").Text);
            Assert.False(Get<Button>(wizard, "Back_btn").Visible);
        }

        [Fact]
        public void ManualInstallWithoutTheCommunicatorRestartsTheWizard()
        {
            Communicator(false);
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
            Communicator(true);
            try
            {
                Search();
                Communicator(false);
                Continue();
                Assert.Equal("Settings not applied.", Header);

                Communicator(true);
                Continue();
                RunProgressBar();
                Assert.Equal("Great!", Header);
            }
            finally { Communicator(false); }
        }
    }
}
