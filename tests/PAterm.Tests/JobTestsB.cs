// PA Term's jobs (program, timers, parameters, reset, waveform, calculator, modes, exit), one test each, through its own buttons, menus and dialogs.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PAterm.Tests
{
    /// <summary>
    /// Each test builds its own PAtermApp inside a using block, and disposing it exits PA Term and
    /// stops socat. Because the harness turns off test parallelization, the tests run one at a
    /// time, each against a fresh program and device.
    /// </summary>
    public class JobTestsB
    {
        // Clicks cell BKn and chooses in BankSetForm: radio (PositionBtn, TimerBtn, InputBtn), combo box, item.
        static void SetCell(PAtermApp app, int n, string radio, string box, string item)
        {
            // Post uses BeginInvoke because the click opens BankSetForm modally. Invoke would not
            // return until that dialog closed, so the test could never reach it.
            app.Post(() => app.Call("BK" + n + "_Click", null, EventArgs.Empty));
            // Dialog polls for a visible modal BankSetForm and then waits another 100 ms before
            // returning it.
            BankSetForm f = app.Dialog<BankSetForm>();
            // The flag is read on the UI thread but asserted on the test thread after the dialog
            // closes. That way a failing check does not throw inside the dialog's message loop.
            bool timerListOff = false;
            f.Invoke((Action)(() =>
            {
                timerListOff = !PAtermApp.Get<ComboBox>(f, "TimerBox").Enabled;   // it opens with 位置番号 chosen
                PAtermApp.Get<RadioButton>(f, radio).Checked = true;
                PAtermApp.Get<ComboBox>(f, box).SelectedItem = item;
                PAtermApp.Get<Button>(f, "OkBtn").PerformClick();
            }));
            // Polls until the cell's button shows the chosen item. For example, SetCell(app, 1, …,
            // "P2") returns once BK1 reads "P2".
            PAtermApp.Until(() => app.Text("BK" + n) == item, 10000);
            Assert.True(timerListOff);
        }

        static void SetT1(PAtermApp app, int value)
        {
            // TimerSetForm is modal too, so the click is posted rather than invoked.
            app.Post(() => app.Click("TimerEditBtn"));
            TimerSetForm t = app.Dialog<TimerSetForm>();
            t.Invoke((Action)(() =>
            {
                // NumericUpDown rejects a value outside its Minimum–Maximum range with
                // ArgumentOutOfRangeException. That exception would surface through Invoke.
                t.T1UpDown.Value = value;
                PAtermApp.Get<Button>(t, "OkBtn").PerformClick();
            }));
        }

        // 設定 → パラメータ: returns what the form shows for (TPO, K27 IN1, OUT1), then sets and saves.
        static decimal[] SetParams(PAtermApp app, decimal k27in1, decimal out1)
        {
            // Opens the parameter form modally through its menu handler, posted for the same
            // reason as the other dialogs.
            app.Post(() => app.Call("SettingMenuPMT_Click", null, EventArgs.Empty));
            ParamterForm p = app.Dialog<ParamterForm>();
            return (decimal[])p.Invoke((Func<decimal[]>)(() =>
            {
                NumericUpDown k27 = PAtermApp.Get<NumericUpDown>(p, "K27P1UD"), o1 = PAtermApp.Get<NumericUpDown>(p, "O1UD");
                // The values are captured before they are changed, so the caller sees the form's
                // initial state. ParametersSentAndChoicesFollow expects {1, 0, 3} here.
                decimal[] shown = { p.TPOUD.Value, k27.Value, o1.Value };
                k27.Value = k27in1;
                o1.Value = out1;
                PAtermApp.Get<Button>(p, "SaveBtn").PerformClick();
                return shown;
            }));
        }

        // The C lines of an answer to ?30.
        static string[] Cells(string bank)
        {
            // An answer such as "C22.1\rC5.1\rC21.1\r" becomes {"C22.1", "C5.1", "C21.1"}. An
            // answer with no C lines gives an empty array.
            return bank.Split('\r').Where(l => l.StartsWith("C")).ToArray();
        }

        static bool IsLit(PAtermApp app, string name)
        {
            // Lime is the colour the test treats as a lit cell or input lamp.
            return app.Do(() => app.Ctl<Control>(name).BackColor == Color.Lime);
        }

        static double Px(PAtermApp app)
        {
            // PxLabel shows the position with three decimals, for example "10.000".
            return double.Parse(app.Text("PxLabel"));
        }

        /// <summary>
        /// Waits that include actuator travel use this. Waits for screen-only changes use 10000.
        /// </summary>
        const int MoveTimeout = 30000;   // ms allowed for a move

        [Fact]
        public void SimpleProgramRunsStepsAndStops()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl();
                // The cell codes asserted below follow the choices. P1, P2 and P3 read back as
                // C21, C22 and C23, while T1 and T2 read back as C5 and C6.
                SetCell(app, 1, "PositionBtn", "PositionBox", "P2");
                SetCell(app, 2, "TimerBtn", "TimerBox", "T1");
                SetCell(app, 3, "PositionBtn", "PositionBox", "P1");
                Assert.Equal(new[] { "C22.1", "C5.1", "C21.1" }, Cells(app.Ask("?30")));

                // Click runs synchronously through Invoke, so the status is already 実行中 when Click
                // returns.
                app.Click("btnBankRun");
                Assert.Equal("実行中", app.Text("BankStatus"));
                // One run lights the cells in order. BK1 moves to 10.000, BK2 waits, and BK3
                // returns to 0.000. The status then falls to 停止中, so the program makes a single
                // pass.
                PAtermApp.Until(() => IsLit(app, "BK1") && app.Text("PxLabel") == "10.000", MoveTimeout);
                PAtermApp.Until(() => IsLit(app, "BK2") && !IsLit(app, "BK1"), MoveTimeout);
                PAtermApp.Until(() => IsLit(app, "BK3") && app.Text("PxLabel") == "0.000" && app.Text("BankStatus") == "停止中", MoveTimeout);

                // A step from the finished state restarts at BK1, executes only that cell and
                // stops, leaving BK3 unlit.
                app.Click("btnBankStep");
                PAtermApp.Until(() => IsLit(app, "BK1") && app.Text("BankStatus") == "停止中" && app.Text("PxLabel") == "10.000", MoveTimeout);
                Assert.False(IsLit(app, "BK3"));

                // Stop clears every lamp among the 40 cells. The following step begins at BK1
                // again rather than continuing at BK2.
                app.Click("btnBankStop");
                PAtermApp.Until(() => Enumerable.Range(1, 40).All(i => !IsLit(app, "BK" + i)), 10000);
                app.Click("btnBankStep");
                PAtermApp.Until(() => IsLit(app, "BK1") && app.Text("BankStatus") == "停止中", 10000);
                Assert.False(IsLit(app, "BK2"));
            }
        }

        [Fact]
        public void ProgramFileSavesClearsAndReads()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run writes to a file
            // name of its own.
            string file = Path.Combine(Path.GetTempPath(), "paterm-b-" + Guid.NewGuid().ToString("N") + ".csv");
            using (PAtermApp app = new PAtermApp())
            {
                // With servo false, TakeControl only sets the two checkboxes and returns, which is
                // enough to edit cells.
                app.TakeControl(servo: false);
                SetCell(app, 1, "PositionBtn", "PositionBox", "P3");
                SetCell(app, 2, "TimerBtn", "TimerBox", "T2");

                // The save dialog is modal. AnswerFile finds Mono's DialogForm, types the path and
                // presses its save button.
                app.Post(() => app.Click("btnBankSave"));
                PAtermApp.AnswerFile(file);
                // The file may be written after the dialog closes, so the test waits for its last
                // row before reading it.
                PAtermApp.Until(() => File.Exists(file) && File.ReadAllText(file).Contains("2,T2"), 10000);
                // The file holds a header and then one row per filled cell, as "index,cell". The
                // empty BK3 is not written.
                Assert.Equal(new[] { "BankIndex,Cell,OneTime", "1,P3", "2,T2" }, File.ReadAllLines(file));

                app.Click("btnBankClear");
                Assert.Equal("", app.Text("BK1"));
                // Clearing empties the cells on screen and also in the device, whose ?30 answer
                // then has no C lines.
                Assert.Empty(Cells(app.Ask("?30")));

                app.Post(() => app.Click("btnBankRead"));
                PAtermApp.AnswerFile(file);
                // A successful read ends with an information box, which Answer presses OK on and
                // returns as text.
                Assert.Equal("読み込みが成功しました。", app.Answer());
                // BK3 stays empty because the file carried only two rows.
                Assert.Equal(new[] { "P3", "T2", "" }, new[] { app.Text("BK1"), app.Text("BK2"), app.Text("BK3") });
                Assert.Equal(new[] { "C23.1", "C6.1" }, Cells(app.Ask("?30")));
            }
            File.Delete(file);
        }

        [Fact]
        public void TimerEditSendsAndShows()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl(servo: false);
                // T1 starts at 100 after connecting.
                Assert.Equal("100", app.Text("T1Box"));
                SetT1(app, 250);
                PAtermApp.Until(() => app.Text("T1Box") == "250", 10000);
                // Ask holds PA Term's receiving thread while it queries the device. The check
                // therefore shows the value reached the device, not just the screen.
                Assert.Contains("T1.1=250\r", app.Ask("?T"));
            }
        }

        [Fact]
        public void ParametersSentAndChoicesFollow()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl(servo: false);
                // The form opened with TPO 1, IN1 0 and OUT1 3. The test then saves IN1 as 1 and
                // OUT1 as 0.
                Assert.Equal(new[] { 1m, 0m, 3m }, SetParams(app, 1, 0));
                string k = app.Ask("?90");
                Assert.Contains("K27.1=000001\r", k);
                Assert.Contains("K34.1=3330\r", k);
                // BankForm is MainForm's BankSetForm instance. Its lists follow the saved
                // parameters: IN1 is offered as an input, and ON1 leaves the outputs while ON2
                // remains.
                BankSetForm bank = app.Ctl<BankSetForm>("BankForm");
                Assert.Contains("IN1", app.Do(() => bank.InputBox.Items.Cast<string>().ToArray()));
                string[] outputs = app.Do(() => bank.OutputBox.Items.Cast<string>().ToArray());
                Assert.DoesNotContain("ON1", outputs);
                Assert.Contains("ON2", outputs);
            }
        }

        [Fact]
        public void FactoryResetRestoresTimersAndProgram()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl(servo: false);
                SetT1(app, 300);
                SetCell(app, 1, "PositionBtn", "PositionBox", "P4");
                Assert.Contains("T1.1=300\r", app.Ask("?T"));

                // The reset handler asks twice and then reports. Answer returns as soon as the
                // same YesNoForm changes its message, so the three calls cover all three messages.
                app.Post(() => app.Call("SettingMenuDefault_Click", null, EventArgs.Empty));
                Assert.Contains("続けますか", app.Answer(DialogResult.Yes));
                Assert.Contains("本当に", app.Answer(DialogResult.Yes));
                // The reset itself runs before this report appears, so the wait is longer here.
                Assert.Equal("出荷状態に戻しました。", app.Answer(DialogResult.OK, 30000));
                // The program is checked only once the SetDefault form has closed.
                PAtermApp.Until(() => !Application.OpenForms.OfType<SetDefault>().Any(), 10000);

                Assert.Equal(new[] { "100", "" }, new[] { app.Text("T1Box"), app.Text("BK1") });
                Assert.Contains("T1.1=100\r", app.Ask("?T"));
                Assert.Empty(Cells(app.Ask("?30")));
            }
        }

        /// <summary>
        /// Any failure, such as a missing or half-written file, counts as false, so Until keeps
        /// polling. Disposing the Image releases the file, which Image.FromFile keeps locked.
        /// </summary>
        static bool IsJpeg(string file, int width)
        {
            try
            {
                using (Image image = Image.FromFile(file)) return image.RawFormat.Guid == ImageFormat.Jpeg.Guid && image.Width == width;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The trace is drawn into the picture's bitmap as on screen: position pixels above the zero axis once the actuator moved.
        [Fact]
        public void WaveformTracesPlotsStopsAndSaves()
        {
            string file = Path.Combine(Path.GetTempPath(), "paterm-b-" + Guid.NewGuid().ToString("N") + ".jpg");
            using (PAtermApp app = new PAtermApp())
            {
                // The argument is programBand, so the band stays hidden while servo on and homing
                // still run.
                app.TakeControl(false);
                // Call is synchronous, and the waveform window is found afterwards among the open
                // forms.
                app.Call("ViewMenuWaves_Click", null, EventArgs.Empty);
                GraphForm g = null;
                PAtermApp.Until(() => (g = Application.OpenForms.OfType<GraphForm>().FirstOrDefault()) != null && app.Do(() => g.Visible), 10000);
                // Timer15ms drives the plotting. Stop and Plot are checked through its Enabled
                // state.
                System.Windows.Forms.Timer timer = PAtermApp.Get<System.Windows.Forms.Timer>(g, "Timer15ms");
                Assert.True(app.Do(() => timer.Enabled && app.Main.bGraphOn));
                // MoveP7Btn moves the actuator to 60.000.
                app.Click("MoveP7Btn");
                PAtermApp.Until(() => app.Text("PxLabel") == "60.000", 10000);
                // Y0 is the zero-axis row. The search covers rows 0 to Y0 − 11, more than 10
                // pixels above the axis, for a red trace pixel.
                int y0 = PAtermApp.Get<int>(g, "Y0");
                PAtermApp.Until(() => app.Do(() =>
                {
                    // The picture's image is copied into a new Bitmap, and GetPixel reads that
                    // copy.
                    using (Bitmap b = new Bitmap(PAtermApp.Get<PictureBox>(g, "pictureBox").Image))
                        return Enumerable.Range(0, y0 - 10).Any(y => Enumerable.Range(0, b.Width).Any(x => b.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()));
                }), 5000);
                app.Do(() => g.StopBtn.PerformClick());
                Assert.False(app.Do(() => timer.Enabled));
                app.Do(() => g.PlotBtn.PerformClick());
                Assert.True(app.Do(() => timer.Enabled));

                // The save dialog is modal, so the click is posted. The JPEG is then checked for
                // the picture's width.
                app.Post(() => g.SaveBtn.PerformClick());
                PAtermApp.AnswerFile(file);
                int width = app.Do(() => PAtermApp.Get<PictureBox>(g, "pictureBox").Image.Width);
                PAtermApp.Until(() => IsJpeg(file, width), 10000);
            }
            File.Delete(file);
        }

        [Fact]
        public void MotionCalculatorComputesTimeAndRejectsImpossible()
        {
            using (PAtermApp app = new PAtermApp())
            {
                // The calculator needs neither connection control nor servo.
                app.Post(() => app.Call("ToolMenuCalculator_Click", null, EventArgs.Empty));
                MotionForm m = app.Dialog<MotionForm>();
                string[] result = (string[])m.Invoke((Func<string[]>)(() =>
                {
                    // With these inputs, OutputBox must equal the sum of T1Box and T2Box: 0.1000 +
                    // 0.3000 = 0.4000.
                    m.D1UpDown.Value = 30;
                    m.D2UpDown.Value = 100;
                    m.D3UpDown.Value = 1000;
                    PAtermApp.Get<Button>(m, "CalBtn").PerformClick();
                    return new[] { "OutputBox", "T1Box", "T2Box" }.Select(b => PAtermApp.Get<TextBox>(m, b).Text).ToArray();
                }));
                Assert.Equal(new[] { "0.4000", "0.1000", "0.3000" }, result);

                m.Invoke((Action)(() =>
                {
                    PAtermApp.Get<RadioButton>(m, "SBtn").Checked = true;   // 最大速度 from time, distance 100 mm, 2000 mm/s/s
                    m.D1UpDown.Value = 0.1m;
                }));
                // BeginInvoke is used because the refusal opens a modal YesNoForm, which Answer
                // then reads.
                m.BeginInvoke((Action)(() => PAtermApp.Get<Button>(m, "CalBtn").PerformClick()));
                // The figure 0.44721 equals 2·√(100/2000): the time to accelerate over half of 100
                // mm and decelerate over the rest at 2000 mm/s/s. A time of 0.1 s is therefore
                // refused.
                Assert.Equal("0.44721 s 以上の移動時間を入力してください", app.Answer());
                // The calculator is closed before Dispose posts the exit.
                m.Invoke((Action)(() => m.Close()));
            }
        }

        /// <summary>
        /// Returns the enabled state of five controls, in the order listed.
        /// </summary>
        static bool[] Unlocked(PAtermApp app)
        {
            return app.Do(() => new[]
            {
                app.Ctl<Panel>("PostionPL").Enabled, app.Ctl<Panel>("BankSetPL").Enabled, app.Ctl<Panel>("BankRunPL").Enabled,
                app.Ctl<Button>("TimerEditBtn").Enabled, app.Ctl<ToolStripMenuItem>("SettingMenu").Enabled
            });
        }

        [Fact]
        public void ExternalModeRunsProgramOnIN3()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl();
                // In internal mode the device reports K31.1=000000.
                Assert.Contains("K31.1=000000\r", app.Ask("?90"));
                SetCell(app, 1, "PositionBtn", "PositionBox", "P2");
                SetCell(app, 2, "TimerBtn", "TimerBox", "T1");

                // Unchecking InternalCB changes K31 to 000600 and disables all five controls.
                app.Do(() => app.Ctl<CheckBox>("InternalCB").Checked = false);
                Assert.Contains("K31.1=000600\r", app.Ask("?90"));
                Assert.All(Unlocked(app), b => Assert.False(b));

                // SetInputs writes "04" to the file the device reads, which must light IN3PB and
                // start the program at BK1.
                app.SetInputs(4);
                PAtermApp.Until(() => IsLit(app, "IN3PB"), 10000);
                PAtermApp.Until(() => IsLit(app, "BK1") && app.Text("PxLabel") == "10.000", MoveTimeout);
                PAtermApp.Until(() => IsLit(app, "BK2") && !IsLit(app, "BK1"), 10000);
                // Writing "00" clears the inputs, and the lamp goes out.
                app.SetInputs(0);
                PAtermApp.Until(() => !IsLit(app, "IN3PB"), 10000);

                // Internal mode restores K31 to 000000 and re-enables all five controls.
                app.Do(() => app.Ctl<CheckBox>("InternalCB").Checked = true);
                Assert.Contains("K31.1=000000\r", app.Ask("?90"));
                Assert.All(Unlocked(app), b => Assert.True(b));
            }
        }

        [Fact]
        public void VirtualInputsReleaseMoveAndStop()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl();
                // The return value is not used; only the saved IN1 and OUT1 values matter here.
                SetParams(app, 1, 3);   // IN1: 汎用入力
                SetCell(app, 1, "InputBtn", "InputBox", "IN1");
                SetCell(app, 2, "PositionBtn", "PositionBox", "P2");

                app.Click("btnBankRun");
                Thread.Sleep(1500);   // nothing to await: the program waits at IN1
                Assert.Equal(new[] { "実行中", "0.000" }, new[] { app.Text("BankStatus"), app.Text("PxLabel") });
                // The virtual IN1 releases the wait, and the program then moves to P2 and stops.
                app.Click("INP1Btn");
                PAtermApp.Until(() => app.Text("PxLabel") == "10.000" && app.Text("BankStatus") == "停止中", MoveTimeout);

                app.Click("INP4Btn");   // point 1
                // The first INP3 click starts the move toward point 1. The wait below lets it pass
                // 8 before a second click stops it.
                app.Click("INP3Btn");
                PAtermApp.Until(() => Px(app) < 8, MoveTimeout);
                app.Click("INP3Btn");   // again: stop
                string[] ex = null;
                // The ?77 answer is split on '=', ',' and '\r'. Fields 2 and 6 both reading "0" is
                // taken as at rest.
                PAtermApp.Until(() => (ex = app.Ask("?77").Split('=', ',', '\r'))[2] == "0" && ex[6] == "0", 10000);
                // For example, an ex[1] of 2000 gives 4, which lies inside the accepted 0.5–8
                // range.
                Assert.InRange(double.Parse(ex[1]) / 500, 0.5, 8);

                // A third click resumes the move, which ends at 0.000 with P1Panel shown
                // LightGreen.
                app.Click("INP3Btn");
                PAtermApp.Until(() => app.Text("PxLabel") == "0.000" && app.Do(() => app.Ctl<Panel>("P1Panel").BackColor == Color.LightGreen), MoveTimeout);
            }
        }

        [Fact]
        public void ProgramPanelShowsAndHides()
        {
            using (PAtermApp app = new PAtermApp())
            {
                // TakeControl is not called, so the program band starts hidden.
                string[] panels = { "BankSetPL", "BankRunPL", "BankStopPL", "BankRWPL", "TimerPL", "InputPL1", "InputPL2", "InchingPanel" };
                int h0 = app.Do(() => app.Main.Height), delta = app.Do(() => app.Ctl<Panel>("DeltaHeightPL").Height);
                Assert.All(panels, p => Assert.False(app.Do(() => app.Ctl<Panel>(p).Visible)));

                app.Do(() => app.Ctl<CheckBox>("FullFormOnBox").Checked = true);
                // Showing the band grows the main window by exactly DeltaHeightPL's height, and
                // hiding it restores h0.
                Assert.Equal(h0 + delta, app.Do(() => app.Main.Height));
                Assert.All(panels, p => Assert.True(app.Do(() => app.Ctl<Panel>(p).Visible)));

                app.Do(() => app.Ctl<CheckBox>("FullFormOnBox").Checked = false);
                Assert.Equal(h0, app.Do(() => app.Main.Height));
                Assert.All(panels, p => Assert.False(app.Do(() => app.Ctl<Panel>(p).Visible)));
            }
        }

        [Fact]
        public void ExitReenablesExternalInputsClosesAndEnds()
        {
            using (PAtermApp app = new PAtermApp())
            {
                // InternalCB is set directly here instead of through TakeControl.
                app.Do(() => app.Ctl<CheckBox>("InternalCB").Checked = true);
                Assert.Contains("K31.1=000000\r", app.Ask("?90"));
                // The port object is taken before exit so it can be checked after the UI thread
                // ends.
                SerialPort port = PAtermApp.Get<SerialPort>(app.Main.SIO, "RS232Port");

                app.Post(() => app.Call("FileMenuExit_Click", null, EventArgs.Empty));
                Assert.Equal("PA Termを終了しますか？", app.Answer(DialogResult.Yes));
                // The ui thread runs Program.Main, so Join succeeds only once the program has
                // ended.
                Assert.True(PAtermApp.Get<Thread>(app, "ui").Join(15000));
                Assert.False(port.IsOpen);

                // PA Term's port is closed by now, so the test opens its own port at 38400.
                // ReadLine throws TimeoutException if no line arrives within 3 s.
                using (SerialPort own = new SerialPort(app.Port, 38400) { NewLine = "\r", ReadTimeout = 3000 })
                {
                    own.Open();
                    own.Write("?90\r");
                    string line;
                    // Other lines of the ?90 answer are skipped until the K31.1 line arrives.
                    while (!(line = own.ReadLine()).StartsWith("K31.1="))
                    {
                    }
                    // After exit the device reports 000600 again, the value seen with InternalCB
                    // unchecked.
                    Assert.Equal("K31.1=000600", line);
                }
            }
        }

        [Fact]
        public void SioFormCloseEndsProgram()
        {
            // With connect false the main form has no handle, so Post goes through SioForm.
            using (PAtermApp app = new PAtermApp(connect: false))
            {
                // SioForm's close button asks the same exit question as the main window's menu.
                app.Post(() => PAtermApp.Get<Button>(app.Sio, "CloseBtn").PerformClick());
                Assert.Equal("PA Termを終了しますか？", app.Answer(DialogResult.Yes));
                Assert.True(PAtermApp.Get<Thread>(app, "ui").Join(15000));
            }
        }
    }
}
