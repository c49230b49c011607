using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using CAPS_GUI.GUI.Controls;
using CAPS_GUI.GUI.Forms;

namespace CAPS_GUI.GUI.Panels
{
    /// <summary>
    /// The "In the Zone" practice game, in the left half of SetupScreen: each class in turn is a
    /// target, won when the user's decoded movement of that class stays inside the target zone of
    /// its strength (the gauge) long enough.
    /// </summary>
    public partial class Selnorex_InTheZone : UserControl
    {
        public event EventHandler OnGameCompleted;
        public event EventHandler OnTutorialCompleted;

        private const int TUTORIAL_STEP_SECONDS = 3;

        private Label target_lbl = new Label { Dock = DockStyle.Top, Height = 60, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, BackColor = Color.Transparent, Font = GUI_Settings.font_14to10 };
        // The gauge: the strength of the target movement (0 to 100, bottom to top) and its zone
        private Panel gauge_pnl = new Panel { Dock = DockStyle.Right, Width = 60, BackColor = Color.FromArgb(34, 34, 34) };
        private Panel zone_pnl = new Panel { BackColor = GUI_Settings.zenmetraOrange };
        private Panel level_pnl = new Panel { BackColor = Color.White };
        private Timer game_tmr = new Timer { Interval = 100 };

        private List<Clas> gameClasses = new List<Clas>();
        private Clas targetClass;
        private int zoneLow, zoneHigh, holdFrames, inZoneFrames;
        private double waitSeconds;
        private DateTime promptTime;
        public int successCount;
        public int numClasses;
        private int tutorialStep = -1;
        private DateTime tutorialStepTime;
        private bool monitoringUserInputs;

        public Selnorex_InTheZone()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = Color.FromArgb(70, 68, 65);
            BackgroundImage = Properties.Resources.ITZ_arm_right;
            BackgroundImageLayout = ImageLayout.Zoom;
            // The level is drawn over the zone
            gauge_pnl.Controls.Add(level_pnl);
            gauge_pnl.Controls.Add(zone_pnl);
            gauge_pnl.Resize += delegate { showLevel(0); };
            Controls.Add(gauge_pnl);
            Controls.Add(target_lbl);
            game_tmr.Tick += game_tmr_Tick;
            game_tmr.Start();
            this.Disposed += delegate { game_tmr.Dispose(); };
        }

        public bool monitoringPCEEvents
        {
            get { return monitoringUserInputs; }
            set
            {
                // Subscribes only on a false-to-true change, so the handler never runs twice per frame.
                if (value && !monitoringUserInputs) { PCEMonitor.NewFrameAcquired += PCEMonitor_NewFrameAcquired; }
                else if (!value) { PCEMonitor.NewFrameAcquired -= PCEMonitor_NewFrameAcquired; }

                monitoringUserInputs = value;
            }
        }

        /// <summary>
        /// The difficulty narrows the zone, lengthens the hold and shortens the wait: Beginner
        /// 30-90 held 5 frames within 10 s, Intermediate 40-80 held 10 frames within 8 s,
        /// Advanced 50-70 held 15 frames within 6 s.
        /// </summary>
        public void startInTheZone(List<Clas> classes, string difficulty)
        {
            switch (difficulty)
            {
                case "Advanced": zoneLow = 50; zoneHigh = 70; holdFrames = 15; waitSeconds = 6; break;
                case "Intermediate": zoneLow = 40; zoneHigh = 80; holdFrames = 10; waitSeconds = 8; break;
                default: zoneLow = 30; zoneHigh = 90; holdFrames = 5; waitSeconds = 10; break;
            }
            gameClasses = new List<Clas>(classes);
            numClasses = gameClasses.Count;
            successCount = 0;
            if (numClasses == 0) { SELNOREX_MessageBox.Show("Calibrate movements before practising.", 2000); }
            nextClass("");
        }

        /// <summary>
        /// Makes the next class the target, or ends the game after the last.
        /// </summary>
        private void nextClass(string result)
        {
            inZoneFrames = 0;
            showLevel(0);
            if (gameClasses.Count == 0)
            {
                targetClass = null;
                target_lbl.Text = "Game over: " + successCount + " of " + numClasses;
                if (OnGameCompleted != null) OnGameCompleted(this, EventArgs.Empty);
                return;
            }

            targetClass = gameClasses[0];
            gameClasses.RemoveAt(0);
            promptTime = DateTime.Now;
            target_lbl.Text = (result == "" ? "" : result + "\n") + "Get in the zone: " + targetClass.LongName;
        }

        public void cancelInTheZone()
        {
            targetClass = null;
            gameClasses.Clear();
            target_lbl.Text = "";
            showLevel(0);
        }

        private void PCEMonitor_NewFrameAcquired(object sender, EventArgs e)
        {
            if (targetClass == null) return;

            // Only the target movement fills the gauge
            Tuple<int, int> activity = Selnorex_VR.decodeFrame();
            int level = activity.Item1 == targetClass.Number ? activity.Item2 : 0;
            showLevel(level);
            inZoneFrames = level >= zoneLow && level <= zoneHigh ? inZoneFrames + 1 : 0;
            if (inZoneFrames >= holdFrames)
            {
                successCount++;
                nextClass("In the zone: " + targetClass.LongName);
            }
        }

        private void game_tmr_Tick(object sender, EventArgs e)
        {
            if (targetClass != null)
            {
                // The game stopped PCE monitoring before it started; frames come again once it runs
                if (!PCEMonitor.Capturing) { PCEMonitor.StartMonitor(); }
                if ((DateTime.Now - promptTime).TotalSeconds > waitSeconds) { nextClass("Missed: " + targetClass.LongName); }
            }

            if (tutorialStep >= 0 && (DateTime.Now - tutorialStepTime).TotalSeconds > TUTORIAL_STEP_SECONDS) { showTutorialStep(tutorialStep + 1); }
        }

        /// <summary>
        /// Draws the zone and the level (0 to 100) on the gauge, bottom to top; the zone turns
        /// green while the level is inside it.
        /// </summary>
        private void showLevel(int level)
        {
            int height = gauge_pnl.Height;
            zone_pnl.SetBounds(0, height * (100 - zoneHigh) / 100, gauge_pnl.Width, height * (zoneHigh - zoneLow) / 100);
            level_pnl.SetBounds(gauge_pnl.Width / 4, height * (100 - level) / 100, gauge_pnl.Width / 2, height * level / 100);
            zone_pnl.BackColor = level >= zoneLow && level <= zoneHigh && level > 0 ? Color.LimeGreen : GUI_Settings.zenmetraOrange;
        }

        public void startTutorial()
        {
            zoneLow = 30;
            zoneHigh = 90;
            showTutorialStep(0);
        }

        public void cancelTutorial()
        {
            tutorialStep = -1;
            target_lbl.Text = "";
            showLevel(0);
        }

        /// <summary>
        /// The tutorial's steps, each shown for TUTORIAL_STEP_SECONDS with an example level on the
        /// gauge; after the last OnTutorialCompleted is raised.
        /// </summary>
        private void showTutorialStep(int step)
        {
            string[] steps =
            {
                "In the Zone: each round names a movement.",
                "Make it: the bar shows how strongly.",
                "Keep the bar inside the zone until it turns green.",
                "Each zone reached in time scores a point.",
            };
            int[] levels = { 0, 20, 60, 0 };
            tutorialStep = step;
            tutorialStepTime = DateTime.Now;
            if (step < steps.Length)
            {
                target_lbl.Text = steps[step];
                showLevel(levels[step]);
                return;
            }
            tutorialStep = -1;
            target_lbl.Text = "";
            if (OnTutorialCompleted != null) OnTutorialCompleted(this, EventArgs.Empty);
        }
    }
}
