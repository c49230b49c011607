/*
 * Drives the gamepad start mode end to end and checks that decoded movements come out as arrow
 * keys on the browser control. A handler on PCEMonitor.NewFrameAcquired writes FDOF_ACT on every
 * frame from the shared `dof` and `sign` locals. The test changes those locals between steps to
 * switch the movement being fed in. It first waits for the gamepad panel, then builds a two-DOF
 * classifier and restarts the monitor. It collects the KeyDown codes, and the nested finally
 * blocks undo the handler, the start mode and the communicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using global::CAPS_GUI;
using global::CAPS_GUI.GUI.Panels;
using Tests.CAPS_CMN;
using Xunit;
using ZENREMEX;

namespace Tests.CAPS_GUI
{
    public class GamepadTests
    {
        public GamepadTests()
        {
            Definitions.Load();
        }

        [Fact]
        public void GamepadModeTurnsDecodedMovementsIntoKeysOnTheXDisplay()
        {
            Machine.Communicator(true);
            SetupScreen.startMode = "gamepad";
            // The classifier's output each frame: the movement's DOF (of DOF_ID_MAP) at 50.
            int dof = 0, sign = 1;
            // Runs on every frame: `dof` 0 leaves a zero row, so no movement is decoded; for
            // example dof 9 and sign 1 put 50 in DOF 9's column.
            EventHandler user = delegate
            {
                Matrix map;
                PCELib.GetMatrix("DOF_ID_MAP", out map);
                // A fresh zero row is built each frame, as wide as DOF_ID_MAP, so the previous
                // step's DOF does not stay active.
                Matrix act = new Matrix(MatrixType.DOUBLE, 1, map.Cols, 0.0);
                if (dof > 0)
                    act[0, PCEUtils.GetDOFActMapIdx(dof)] = 50 * sign;
                PCELib.SetMatrix("FDOF_ACT", act);
            };
            PCEMonitor.NewFrameAcquired += user;
            try
            {
                using (Screen screen = Screen.Start("PCEVars_143.PVD"))
                {
                    try
                    {
                        SplitContainer left = Machine.Get<SplitContainer>(screen, "splitVrControl");
                        // The gamepad panel appears in the left split panel only after startup, so
                        // the test waits for it before taking it with Single.
                        screen.Until(() => left.Panel1.Controls.OfType<Selnorex_Gamepad>().Any());
                        Selnorex_Gamepad gamepad = left.Panel1.Controls.OfType<Selnorex_Gamepad>().Single();
                        // The profile calibrated for the wrist rotation and the chuck grip.
                        User.Current.CreateNewDCClassifier(new[] { User.Current.FindDOF(5), User.Current.FindDOF(9) });
                        PCEMonitor.RestartMonitor();
                        List<Keys> keys = new List<Keys>();
                        Machine.Get<Control>(gamepad, "googleEarth_webControl").KeyDown += (s, e) => keys.Add(e.KeyCode);

                        // Chuck grip: Up, the pointer parked 50 px below the browser's centre.
                        dof = 9;
                        screen.Until(() => keys.Contains(Keys.Up));
                        // Distinct over the collected keys shows that Up is the only key sent
                        // while the grip is held.
                        Assert.Equal(new[] { Keys.Up }, keys.Distinct().ToArray());
                        // The pointer is allowed 2 px either side: x within the centre ±2, y
                        // between centre+48 and centre+52, so 50 px below with the same slack.
                        Assert.InRange(Cursor.Position.X, gamepad.browserCenterX - 2, gamepad.browserCenterX + 2);
                        Assert.InRange(Cursor.Position.Y, gamepad.browserCenterY + 48, gamepad.browserCenterY + 52);

                        // Wrist supination, after the grip's count has decayed: Left on a left arm.
                        dof = 5;
                        sign = -1;
                        Keys wrist = SetupScreen.leftArmActivated ? Keys.Left : Keys.Right;
                        screen.Until(() => keys.Contains(wrist));
                        // Distinct keeps first occurrences in order, so this checks that the wrist
                        // key came after Up and that no third key appeared.
                        Assert.Equal(new[] { Keys.Up, wrist }, keys.Distinct().ToArray());
                    }
                    finally
                    {
                        PCEMonitor.StopMonitor();
                        Machine.Get<Button>(screen, "HOME_btn").PerformClick();
                        // The monitor is stopped a second time after HOME, so it ends up stopped
                        // even if the click starts it again.
                        PCEMonitor.StopMonitor();
                    }
                }
            }
            finally
            {
                // The handler is static-event state and outlives the window, so it is removed
                // here. Screen.Dispose strips only handlers whose target is a Control.
                PCEMonitor.NewFrameAcquired -= user;
                SetupScreen.startMode = string.Empty;
                Machine.Communicator(false);
            }
        }
    }
}
