// PA Term's jobs (connect, live status, servo and origin, jog, point table, position list file, machine info, version and help), one test each, against the actuator stand-in.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PAterm.Tests
{
    public class JobTestsA
    {
        /// <summary>
        /// Lets Start find MainForm's private event handlers by reflection; without NonPublic,
        /// GetMethod would return null for them.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static void Wait(Func<bool> condition) => PAtermApp.Until(condition, 15000);
        static bool Enabled(PAtermApp app, string control) => app.Do(() => app.Ctl<Control>(control).Enabled);
        static Color Lamp(PAtermApp app, string control) => app.Do(() => app.Ctl<Control>(control).BackColor);
        /// <summary>
        /// A left-button press with one click at 0,0, passed to the named handler as if the mouse
        /// had gone down or up on the button.
        /// </summary>
        static void Mouse(PAtermApp app, string handler) => app.Call(handler, null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        /// <summary>
        /// The click is posted rather than run and awaited, because the menu item may open a modal
        /// dialog that would hold the call until it closes.
        /// </summary>
        static void Menu(PAtermApp app, string item) => app.Post(() => app.Ctl<ToolStripMenuItem>(item).PerformClick());
        // The stand-in's own position in counts.
        static string Position(PAtermApp app) => app.Ask("?77").Split('=', ',')[1];

        // Starts a private handler that may open a modal dialog, without waiting for it.
        static void Start(PAtermApp app, string handler) =>
            app.Post(() => typeof(MainForm).GetMethod(handler, Any).Invoke(app.Main, new object[] { null, EventArgs.Empty }));

        // Types into a box and leaves it (the value must be in range: no dialog).
        static string TypeInto(PAtermApp app, string box, string text)
        {
            // Setting Text does not raise Leave, so the handler is called next. The return value
            // is the text as the app rewrote it, for example "12.3456" becomes "12.346".
            app.Do(() => app.Ctl<TextBox>(box).Text = text);
            app.Call(box + "_Leave", null, EventArgs.Empty);
            return app.Text(box);
        }

        [Fact]
        public void ConnectLoadsTheActuator()
        {
            using (PAtermApp app = new PAtermApp())
            {
                string setting = app.Port + ", 38400-8-N-1";
                Assert.Equal("接続OK： " + setting, app.Do(() => PAtermApp.Get<TextBox>(app.Sio, "MsgText").Text));
                Assert.Equal(setting, app.Do(() => app.Main.sioInfoTSSL.Text));
                Assert.Equal("SLD-100", app.Do(() => app.Main.MInfoForm.TypeLB.Text));
                Assert.Equal("100", app.Do(() => app.Main.MInfoForm.MaxStrokeLB.Text));
                Assert.Equal(new[] { "20.000", "30.0", "300" }, new[] { app.Text("P3TextBox"), app.Text("S3TextBox"), app.Text("A3TextBox") });
                Assert.Equal(new[] { "500", "000600", "3333", "27" }, new[] { 24, 31, 34, 37 }.Select(k => app.Main.PmtForm.MK[k]));
                BankSetForm cell = app.Ctl<BankSetForm>("BankForm");
                Assert.Equal("ON1 ON2 ON3 ON4 OFF1 OFF2 OFF3 OFF4", app.Do(() => string.Join(" ", cell.OutputBox.Items.Cast<object>())));
                Assert.Equal(0, app.Do(() => cell.InputBox.Items.Count));
                Assert.Equal("100", app.Text("T1Box"));
            }
        }

        [Fact]
        public void AutoConnectFindsTheActuator()
        {
            using (PAtermApp app = new PAtermApp(connect: false))
            {
                // With connect: false the port is not opened beforehand, so auto-connect must find
                // the pseudo-terminal on its own.
                Assert.Matches("^接続OK： /dev/tty.*, 38400-8-N-1$", app.Connect("AutoConnectBtn"));
                app.Do(() => PAtermApp.Get<Button>(app.Sio, "GoMainBtn").PerformClick());
                Wait(() => app.Text("InfoTSSL") == "通信中");
                Assert.Equal("SLD-100", app.Do(() => app.Main.MInfoForm.TypeLB.Text));
            }
        }

        [Fact]
        public void LiveStatusFollowsTheActuatorAndItsLink()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl(false);
                // The set gathers every pair the labels showed, so the assertion below can look
                // for a sample taken mid-move.
                var shown = new HashSet<string>();     // "position speed" as the labels showed them while moving
                app.Click("MoveP7Btn");
                Wait(() =>
                {
                    shown.Add(app.Text("PxLabel") + " " + app.Text("SxLabel"));
                    return app.Text("PxLabel") == "60.000" && app.Text("SxLabel") == "0";
                });
                // A position strictly between 5 and 55 mm with speed 70 shows the labels were
                // refreshed during the move, not only after it ended.
                Assert.Contains(shown, p => double.Parse(p.Split(' ')[0]) > 5 && double.Parse(p.Split(' ')[0]) < 55 && p.EndsWith(" 70"));

                Process socat = PAtermApp.Get<Process>(app, "socat");
                Stopwatch gone = Stopwatch.StartNew();
                // SIGSTOP freezes socat, so the app's polls go unanswered while the port stays
                // open.
                Process.Start("kill", "-STOP " + socat.Id).WaitForExit();
                try
                {
                    app.Dialog<YesNoForm>(10000);
                    // The cut must take more than 1.5 s to be reported, so a single slow answer is
                    // not treated as a lost link.
                    Assert.True(gone.ElapsedMilliseconds > 1500, "cut after " + gone.ElapsedMilliseconds + " ms");
                    Assert.Equal("通信切断", app.Text("InfoTSSL"));
                    Assert.Equal("原点未検出", app.Text("OriDoneLB"));
                    Assert.False(Enabled(app, "PostionPL"));
                    Assert.Equal("通信が切断されました", app.Answer());
                }
                finally
                {
                    Process.Start("kill", "-CONT " + socat.Id).WaitForExit();
                }
                Assert.Equal("通信が接続されました", app.Answer());
                Wait(() => app.Text("InfoTSSL") == "通信中" && app.Text("OriDoneLB") == "原点検出済");
                Assert.Equal("60.000", app.Text("PxLabel"));
            }
        }

        [Fact]
        public void ServoOriginAndAlarmLampsAndPanels()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.Do(() => app.Ctl<CheckBox>("InternalCB").Checked = app.Ctl<CheckBox>("FullFormOnBox").Checked = true);
                // Internal mode is set first; until the servo is on, the moving panels must stay
                // disabled.
                Wait(() => !Enabled(app, "PostionPL") && Enabled(app, "EnableBtn"));
                Assert.Equal(Color.DarkGray, Lamp(app, "ServoOnPB"));

                app.Click("EnableBtn");
                Wait(() => Lamp(app, "ServoOnPB") == Color.Lime && Enabled(app, "OriginBtn"));
                Wait(() => !Enabled(app, "PostionPL"));
                // The half second gives the app time to enable the panels too early, if it would.
                // The assertion then checks that it did not before the origin return.
                Thread.Sleep(500);
                Assert.False(Enabled(app, "PostionPL"), "moving panels enabled before origin return");
                Assert.Equal("原点未検出", app.Text("OriDoneLB"));

                app.Click("OriginBtn");
                Wait(() => app.Text("OriDoneLB") == "原点検出済");
                Wait(() => Enabled(app, "PostionPL") && Enabled(app, "InchingPanel"));
                Assert.Equal(Color.DarkGray, Lamp(app, "AlarmPB"));

                Assert.Equal("100.0", TypeInto(app, "InchSpdTB", "100"));
                Mouse(app, "FwdBtn_MouseDown");
                Wait(() => Lamp(app, "AlarmPB") == Color.Red);
                Mouse(app, "FwdBtn_MouseUp");
                Assert.Equal(Color.DarkGray, Lamp(app, "ServoOnPB"));
                Wait(() => !Enabled(app, "PostionPL") && Enabled(app, "AlarmResetBtn"));
                Wait(() => app.Text("PxLabel") == "100.000");

                app.Click("AlarmResetBtn");
                Wait(() => Lamp(app, "AlarmPB") == Color.DarkGray && Lamp(app, "ServoOnPB") == Color.Lime);
                Wait(() => Enabled(app, "PostionPL") && Enabled(app, "DisableBtn"));

                app.Click("DisableBtn");
                Wait(() => Lamp(app, "ServoOnPB") == Color.DarkGray && !Enabled(app, "PostionPL"));
            }
        }

        [Fact]
        public void InchingAndJog()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl();
                // Jog keeps moving while the button is held and stops on release.
                Mouse(app, "FwdBtn_MouseDown");                 // ジョグ (the default) while held
                Wait(() => double.Parse(app.Text("PxLabel")) > 12);
                Mouse(app, "FwdBtn_MouseUp");
                Wait(() => app.Text("SxLabel") == "0");
                int stopped = int.Parse(Position(app));
                Thread.Sleep(500);
                // The same count half a second later shows the motion really stopped.
                Assert.Equal(stopped, int.Parse(Position(app)));
                // Bounds are in counts: 12 mm is 6000 and 60 mm is 30000.
                Assert.InRange(stopped, 12 * 500, 60 * 500);

                app.Do(() => app.Ctl<RadioButton>("InchRB").Checked = true);
                // A 5 mm inch is 2500 counts. The label's expected value is the stopped position
                // plus that, divided by 500 and shown with three decimals.
                Assert.Equal("5.000", TypeInto(app, "InchDeltaTB", "5"));
                Mouse(app, "FwdBtn_MouseDown");
                Mouse(app, "FwdBtn_MouseUp");
                Wait(() => app.Text("PxLabel") == ((stopped + 2500) / 500.0).ToString("0.000") && Enabled(app, "InchingPanel"));
                Assert.Equal(stopped + 2500, int.Parse(Position(app)));

                app.Do(() => app.Ctl<TextBox>("InchSpdTB").Text = "150");
                // Start is used because an out-of-range value opens a modal message box, which
                // Answer then reads and closes.
                Start(app, "InchSpdTB_Leave");
                Assert.Equal("0.1～100の範囲の速度を入力してください。", app.Answer());
                app.Do(() => app.Ctl<TextBox>("InchDeltaTB").Text = "20");
                Start(app, "InchDeltaTB_Leave");
                Assert.Equal("0.1～10の範囲の移動量を入力してください。", app.Answer());
            }
        }

        [Fact]
        public void PointTableSendsMovesAndTeaches()
        {
            using (PAtermApp app = new PAtermApp())
            {
                app.TakeControl();
                Assert.Equal("12.346", TypeInto(app, "P3TextBox", "12.3456"));
                // 12.3456 mm times 500 is 6172.8 counts, sent rounded as 6173.
                Assert.Contains("P3.1=6173\r", app.Ask("P3"));

                app.Click("MoveP3Btn");
                Wait(() => Lamp(app, "P3Panel") == Color.LightGreen);
                Wait(() => app.Text("PxLabel") == "12.346" && Enabled(app, "PostionPL"));
                Assert.Equal("6173", Position(app));
                Assert.Equal(Color.White, Lamp(app, "P1Panel"));

                app.Do(() => app.Ctl<TextBox>("P4TextBox").Text = "150");
                Start(app, "P4TextBox_Leave");
                Assert.Equal("-100～100の範囲の位置を入力してください。", app.Answer());
                // P4 still holds its power-on value of 15000 counts (30 mm), so the rejected 150
                // was never sent.
                Assert.Contains("P4.1=15000\r", app.Ask("P4"));

                // The click is posted because it opens a Yes/No dialog. Answering Yes copies the
                // current position (6173 counts) into point 2.
                app.Post(() => app.Ctl<Button>("SetP2Btn").PerformClick());
                Assert.Equal("現在位置を番号2の位置に取り込みますか？", app.Answer(DialogResult.Yes));
                Wait(() => app.Text("P2TextBox") == "12.346");
                Assert.Contains("P2.1=6173\r", app.Ask("P2"));
            }
        }

        [Fact]
        public void PositionListFileSavesAndReadsBack()
        {
            // A fresh name per run keeps parallel or earlier runs from sharing a file. The finally
            // block deletes both files; File.Delete does not throw when a file is absent.
            string file = Path.Combine(Path.GetTempPath(), "psa-" + Guid.NewGuid().ToString("N") + ".csv");
            string bad = Path.ChangeExtension(file, ".bad.csv");
            try
            {
                using (PAtermApp app = new PAtermApp())
                {
                    app.Do(() => app.Ctl<CheckBox>("InternalCB").Checked = true);
                    Menu(app, "FileMenuSave");
                    PAtermApp.AnswerFile(file);
                    // Eight lines are a header plus the seven points.
                    PAtermApp.Until(() => File.Exists(file) && File.ReadAllLines(file).Length == 8, 10000);
                    string[] lines = File.ReadAllLines(file);
                    Assert.StartsWith("PSAIndex,", lines[0]);
                    Assert.Equal("3,20.000,30.0,300", lines[3]);

                    Assert.Equal("33.000", TypeInto(app, "P3TextBox", "33"));
                    Assert.Contains("P3.1=16500\r", app.Ask("P3"));
                    Menu(app, "FileMenuOpen");
                    PAtermApp.AnswerFile(file);
                    Assert.Equal("読み込みが成功しました。", app.Answer());
                    Assert.Equal("20.000", app.Text("P3TextBox"));
                    Assert.Contains("P3.1=10000\r", app.Ask("P3"));

                    // The copy has a wrong header and P3 set to 44.000. Since the box keeps 20.000
                    // afterwards, the app must reject the file rather than apply that row.
                    File.WriteAllLines(bad, new[] { "Index,x,y,z" }.Concat(lines.Skip(1).Select(l => l.Replace("20.000", "44.000"))));
                    Menu(app, "FileMenuOpen");
                    PAtermApp.AnswerFile(bad);
                    Assert.Equal("不正なデータファイルです。読み込みが失敗しました。", app.Answer());
                    Assert.Equal("20.000", app.Text("P3TextBox"));
                }
            }
            finally
            {
                File.Delete(file);
                File.Delete(bad);
            }
        }

        [Fact]
        public void MachineInfoShowsTheConnectedType()
        {
            using (PAtermApp app = new PAtermApp())
            {
                Menu(app, "ViewMachineInfo");
                MachineInfoForm form = app.Dialog<MachineInfoForm>();
                // form.Invoke runs the read on the thread that owns the dialog, which is still
                // open and modal.
                string shown = (string)form.Invoke((Func<string>)(() => string.Join(" ",
                    form.TypeLB.Text, form.MaxStrokeLB.Text, form.MaxSpdLB.Text, form.MaxAccLB.Text)));
                Assert.Equal("SLD-100 100 200 2000", shown);
                form.Invoke((Action)(() => PAtermApp.Get<Button>(form, "CloseBtn").PerformClick()));
                // Waiting for the dialog to hide keeps the next step, and Dispose, from running
                // under it.
                PAtermApp.Until(() => !form.Visible, 5000);
            }
        }

        [Fact]
        public void VersionAndHelp()
        {
            using (PAtermApp app = new PAtermApp())
            {
                Menu(app, "HelpMenuVersion");
                VersionForm form = app.Dialog<VersionForm>();
                Assert.Equal("PA Term Version 1.0.0.0", (string)form.Invoke((Func<string>)(() =>
                    PAtermApp.Get<Label>(form, "ProductLB").Text + " " + PAtermApp.Get<Label>(form, "VersionLB").Text)));
                form.Invoke((Action)(() => PAtermApp.Get<Button>(form, "OkBtn").PerformClick()));
                PAtermApp.Until(() => !form.Visible, 5000);

                Menu(app, "HelpMenuHelp");
                // Answer returns the message of the box that the help item shows, and closes it.
                Assert.StartsWith("ヘルプ画面は作成中です。", app.Answer());
            }
        }
    }
}
