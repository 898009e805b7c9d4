// Rules the jobs rest on (checks, roundings, tables, error paths), through the connected program's own methods.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PAterm.Tests
{
    /// <summary>
    /// One PAtermApp and one temporary folder, shared by every test in RuleTests through xUnit's
    /// class fixture. Each test therefore sees the state that earlier tests left, which is why most
    /// tests put cells, parameters or files back in finally blocks.
    /// </summary>
    public sealed class RuleApp : IDisposable
    {
        public readonly PAtermApp App = new PAtermApp();
        /// <summary>
        /// The "N" GUID format makes the folder name unique to this fixture. The folder is only
        /// created when CsvFile first writes into it.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "paterm-rules-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The app is disposed before the folder is deleted recursively; the Exists check covers
        /// runs where no CSV was ever written.
        /// </summary>
        public void Dispose() { App.Dispose(); if (Directory.Exists(Dir)) Directory.Delete(Dir, true); }
    }

    public class RuleTests : IClassFixture<RuleApp>
    {
        /// <summary>
        /// Reflection flags that also reach private instance handlers, such as the _Click and
        /// _Leave methods the tests call directly.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The two failure messages the file readers show: Range for a value outside its limits,
        /// Bad for a file whose shape is wrong or that has no data rows.
        /// </summary>
        const string Range = "範囲外のデータがあります。読み込みが失敗しました。", Bad = "不正なデータファイルです。読み込みが失敗しました。";
        /// <summary>
        /// All 26 cell kinds in the order the bank is written. With 40 cells, 14 stay empty after
        /// this list is loaded.
        /// </summary>
        static readonly string[] Kinds = { "T1", "T2", "T3", "T4", "T5", "T6", "T7", "T8", "ON1", "ON2", "ON3", "ON4",
            "OFF1", "OFF2", "OFF3", "OFF4", "P1", "P2", "P3", "P4", "P5", "P6", "P7", "IN1", "IN2", "N/A" };
        readonly PAtermApp app;
        readonly string dir;

        public RuleTests(RuleApp fixture) { app = fixture.App; dir = fixture.Dir; }

        T Ctl<T>(string name) { return app.Ctl<T>(name); }
        /// <summary>
        /// Invokes on the calling thread, so it must already run on the UI thread, as it does
        /// inside app.Do.
        /// </summary>
        object Inv(string method, params object[] args) { return typeof(MainForm).GetMethod(method, Any).Invoke(app.Main, args); }
        /// <summary>
        /// Like Inv, but marshalled through app.Do, and it returns the method's result.
        /// </summary>
        object Run(string method, params object[] args) { return app.Do(() => Inv(method, args)); }
        /// <summary>
        /// Trims the trailing line end of the reply so it compares as, for example, "P3.1=6172".
        /// </summary>
        string Reg(string name) { return app.Ask(name).Trim(); }

        // Starts a MainForm method that may show a message (after a file dialog when file is given); answers it, returns it or null.
        string Msg(string method, string file, params object[] args)
        {
            bool done = false;
            // Posting instead of Do lets the method block on a modal message while this thread
            // answers it. done is set in finally, so a method that throws still releases both
            // waits.
            app.Post(() => { try { typeof(MainForm).GetMethod(method, Any).Invoke(app.Main, args); } finally { done = true; } });
            // The file dialog opens before any message, so it is answered first.
            if (file != null) PAtermApp.AnswerFile(file);
            PAtermApp.Until(() => done || Shown(), 30000);
            // If the method returned first, nothing was shown and the result is null; otherwise
            // the visible message is answered and its text kept.
            string text = done ? null : app.Answer();
            // Answering lets the method resume, and waiting here keeps the next step from racing
            // its remaining work.
            PAtermApp.Until(() => done, 30000);
            return text;
        }

        static bool Shown()
        {
            // Forms opening or closing during the enumeration make it throw
            // InvalidOperationException; treating that as nothing shown lets Until simply poll
            // again.
            try { return Application.OpenForms.OfType<YesNoForm>().Any(f => f.Visible && f.Modal); }
            catch (InvalidOperationException) { return false; }
        }

        string Leave(string box, string text)
        {
            // The text is set on the UI thread first, so the Leave handler sees it as if the user
            // had typed it and moved focus away.
            app.Do(() => Ctl<TextBox>(box).Text = text);
            return Msg(box + "_Leave", null, null, EventArgs.Empty);
        }

        // Runs a method as connect does: with the receiving thread held.
        object Quiet(string method)
        {
            Hold(true);
            try { return Run(method); }
            finally { Hold(false); }
        }

        /// <summary>
        /// Setting the flag is followed by a 300 ms pause; clearing it is not.
        /// </summary>
        void Hold(bool on) { app.Main.bDisableRxThread = on; Thread.Sleep(on ? 300 : 0); }

        // Internal control, servo on, origin done: the moving panels are enabled.
        void Ready()
        {
            app.Do(() => Ctl<CheckBox>("InternalCB").Checked = true);
            app.Call("EnableBtn_Click", null, EventArgs.Empty);
            // The origin search runs only when the label does not already report it done, so later
            // tests reuse the earlier result.
            if (app.Text("OriDoneLB") != "原点検出済") app.Call("OriginBtn_Click", null, EventArgs.Empty);
            // Waits until the origin label and all three moving panels agree that the axis is
            // ready, or until 30 s pass.
            PAtermApp.Until(() => app.Do(() => Ctl<Label>("OriDoneLB").Text == "原点検出済" && Ctl<Panel>("PostionPL").Enabled
                && Ctl<Panel>("InputPL2").Enabled && Ctl<Panel>("BankRunPL").Enabled), 30000);
        }

        /// <summary>
        /// Fills BK1 to BK40 in order, and cells past the given values are emptied, so SetCells()
        /// with no arguments clears all 40.
        /// </summary>
        void SetCells(params string[] v) { app.Do(() => { for (int i = 0; i < 40; i++) Ctl<Label>("BK" + (i + 1)).Text = i < v.Length ? v[i] : ""; }); }
        string[] Cells() { return app.Do(() => Enumerable.Range(1, 40).Select(i => Ctl<Label>("BK" + i).Text).ToArray()); }
        /// <summary>
        /// "PSA" is walked one char at a time, giving P1..P7, then S1..S7, then A1..A7: 21 strings.
        /// c + "" turns the char into a string before the digit is appended.
        /// </summary>
        string[] Table() { return app.Do(() => "PSA".SelectMany(c => Enumerable.Range(1, 7).Select(i => Ctl<TextBox>(c + "" + i + "TextBox").Text)).ToArray()); }
        /// <summary>
        /// The "?90" reply is split at '\r', and only lines with '=' are kept. For "K26.1=120001"
        /// the key is K26.1 and the value is 120001. A repeated key would make ToDictionary throw.
        /// </summary>
        Dictionary<string, string> K() { return app.Ask("?90").Split('\r').Where(l => l.Contains("=")).ToDictionary(l => l.Split('=')[0], l => l.Split('=')[1]); }

        string CsvFile(string name, string text)
        {
            // CreateDirectory returns the existing folder when there is one, so every call can
            // create it again safely.
            string path = Path.Combine(Directory.CreateDirectory(dir).FullName, name + ".csv");
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Psa("10,50,100") gives "PSAIndex,mm,mm/s,mm/s/s\r\n1,10,50,100\r\n". Each row is
        /// position, speed and acceleration, numbered from 1.
        /// </summary>
        static string Psa(params string[] rows) { return "PSAIndex,mm,mm/s,mm/s/s\r\n" + string.Concat(rows.Select((r, i) => (i + 1) + "," + r + "\r\n")); }

        [Fact]
        public void PositionBoxRoundsTo2MicronsWithinStrokeAndNarrowsFullWidth()
        {
            Assert.Null(Leave("P3TextBox", "１２．３４５"));     // narrowed; rounded to the nearest 0.002, a tie to the even step
            Assert.Equal("12.344", app.Text("P3TextBox"));
            // The register holds the position in 0.002 mm steps: 12.344 / 0.002 = 6172.
            Assert.Equal("P3.1=6172", Reg("P3"));
            Assert.Null(Leave("P3TextBox", "-12.3436"));         // a negative position rounds as a positive one does
            Assert.Equal("-12.344", app.Text("P3TextBox"));
            Assert.Equal("P3.1=-6172", Reg("P3"));
            // 100.001 / 0.002 = 50000.5, a tie that goes to the even 50000, which is exactly
            // 100.000. 100.002 is 50001 steps, so it is refused.
            Assert.Null(Leave("P3TextBox", "100.001"));          // rounded first, then checked: the stroke end is allowed
            Assert.Equal("100.000", app.Text("P3TextBox"));
            Assert.Equal("P3.1=50000", Reg("P3"));
            // Each refused value returns the range message and leaves the register at its last
            // accepted value, as the next assert checks.
            foreach (string bad in new[] { "100.002", "-101", "abc" })
            {
                Assert.Equal("-100～100の範囲の位置を入力してください。", Leave("P3TextBox", bad));
            }
            Assert.Equal("P3.1=50000", Reg("P3"));
            Assert.Null(Leave("P3TextBox", "20"));               // valid again, so a later real Leave is quiet
        }

        /// <summary>
        /// S3: 12.35 rounds half up to 12.4 and is sent in 0.02 mm/s units, 12.4 / 0.02 = 620.
        /// 200.04 becomes 200.0 and is sent as 10000; 200.05 becomes 200.1 and is over; 0.04
        /// becomes 0.0 and is under. A3: 3.4 becomes 4, sent as 4 / 2 = 2. 2000.9 becomes 2000,
        /// sent as 1000; 2001 becomes 2002 and is over; 0.9 becomes 0 and is under.
        /// </summary>
        [Theory]
        [InlineData("S3", "12.35", "12.4", 620, "200.04", 10000, "200.05", "0.04", "0.1～200の範囲の速度を入力してください。")]
        [InlineData("A3", "3.4", "4", 2, "2000.9", 1000, "2001", "0.9", "2～2000の範囲の加速度を入力してください。")]
        public void SpeedAndAccelerationBoxesRoundAndKeepTheMachineRange(string box, string typed, string shown, int sent,
            string limit, int limitSent, string over, string under, string msg)
        {
            Assert.Null(Leave(box + "TextBox", typed));         // speed: 0.1 mm/s half up; acceleration: steps of 2, half up
            Assert.Equal(shown, app.Text(box + "TextBox"));
            Assert.Equal(box + ".1=" + sent, Reg(box));
            Assert.Null(Leave(box + "TextBox", limit));
            Assert.Equal(box + ".1=" + limitSent, Reg(box));
            Assert.Equal(msg, Leave(box + "TextBox", over));
            Assert.Equal(msg, Leave(box + "TextBox", under));
            Assert.Equal(box + ".1=" + limitSent, Reg(box));
            // Going back to the first value leaves the box valid, so a later real Leave shows
            // nothing.
            Assert.Null(Leave(box + "TextBox", typed));
        }

        [Fact]
        public void InchingSpeedAndDistanceBoxesRoundAndCheckTheirRanges()
        {
            string speed = "0.1～100の範囲の速度を入力してください。", delta = "0.1～10の範囲の移動量を入力してください。";
            // Speed keeps one decimal: 100.04 becomes 100.0 and is allowed, 100.06 becomes 100.1
            // and is over, 0.04 becomes 0.0 and is under.
            Assert.Null(Leave("InchSpdTB", "100.04"));
            Assert.Equal("100.0", app.Text("InchSpdTB"));
            Assert.Equal(speed, Leave("InchSpdTB", "100.06"));
            Assert.Equal(speed, Leave("InchSpdTB", "0.04"));
            Assert.Null(Leave("InchSpdTB", "12.35"));
            Assert.Equal("12.4", app.Text("InchSpdTB"));
            // Distance keeps three decimals: 10.001 is shown as 10.000, 10.002 is over, 0.098 is
            // below 0.1, and 1.2345 is shown as 1.234, not 1.235.
            Assert.Null(Leave("InchDeltaTB", "10.001"));
            Assert.Equal("10.000", app.Text("InchDeltaTB"));
            Assert.Equal(delta, Leave("InchDeltaTB", "10.002"));
            Assert.Equal(delta, Leave("InchDeltaTB", "0.098"));
            Assert.Null(Leave("InchDeltaTB", "1.2345"));
            Assert.Equal("1.234", app.Text("InchDeltaTB"));
        }

        [Fact]
        public void PositionListReaderRejectsOutOfRangeRowsAndShortFilesKeepingTheTable()
        {
            string ok = "10,50,100";
            // Case by case: row 4 has a position past the stroke, row 2 a speed below 0.1, row 7
            // an acceleration over 2000, and the last file has only six rows.
            var cases = new[]
            {
                Tuple.Create(Psa(ok, ok, ok, "100.002,50,100", ok, ok, ok), Range),
                Tuple.Create(Psa(ok, "10,0.09,100", ok, ok, ok, ok, ok), Range),
                Tuple.Create(Psa(ok, ok, ok, ok, ok, ok, "10,50,2002"), Range),
                Tuple.Create(Psa(ok, ok, ok, ok, ok, ok), Bad),
            };
            string[] before = Table();
            for (int i = 0; i < cases.Length; i++)
            {
                Assert.Equal(cases[i].Item2, Msg("FileMenuOpen_Click", CsvFile("psa" + i, cases[i].Item1), null, EventArgs.Empty));
                // After each failed read, all 21 boxes still hold their earlier values.
                Assert.Equal(before, Table());
            }
            // The limits themselves are accepted and sent.
            Assert.Equal("読み込みが成功しました。", Msg("FileMenuOpen_Click", CsvFile("limits", Psa("-100,0.1,2", "100,200,2000", ok, ok, ok, ok, ok)), null, EventArgs.Empty));
            // -100 / 0.002 = -50000, 0.1 / 0.02 = 5, 2 / 2 = 1; 100 gives 50000, 200 gives 10000,
            // 2000 gives 1000.
            Assert.Equal(new[] { "P1.1=-50000", "S1.1=5", "A1.1=1", "P2.1=50000", "S2.1=10000", "A2.1=1000" },
                new[] { "P1", "S1", "A1", "P2", "S2", "A2" }.Select(Reg).ToArray());
        }

        [Fact]
        public void ProgramFileReaderRejectsBadCellsAndEmptyFilesKeepingTheCells()
        {
            // Two non-empty cells make an untouched table distinguishable from a cleared one.
            SetCells("T1", "P2");
            string[] before = Cells();
            // P8 lies outside P1..P7 and gives Range; a header-only file and a file with the wrong
            // first header word both give Bad.
            var cases = new[]
            {
                Tuple.Create("BankIndex,Cell,OneTime\r\n1,P1\r\n2,P8\r\n", Range),
                Tuple.Create("BankIndex,Cell,OneTime\r\n", Bad),
                Tuple.Create("PSAIndex,Cell,OneTime\r\n1,P1\r\n", Bad),
            };
            for (int i = 0; i < cases.Length; i++)
            {
                Assert.Equal(cases[i].Item2, Msg("btnBankRead_Click", CsvFile("bank" + i, cases[i].Item1), null, EventArgs.Empty));
                Assert.Equal(before, Cells());
            }
        }

        [Fact]
        public void RunAndStepRefuseCellsWhoseInputOrOutputIsNotGeneral()
        {
            Ready();
            ParamterForm pmt = app.Main.PmtForm;
            // GetNonExcutableCellNo returns the number of the first refused cell, and 0 when every
            // cell passes, as the asserts below show.
            Func<int> check = () => (int)Run("GetNonExcutableCellNo");
            string refused = "セル {0} が実行できません。セルとパラメータの設定を確認してください。";
            try
            {
                SetCells("N/A", "IN1", "IN2");
                // MK is set directly, and SetInputBoxItem rebuilds the input choices from it. With
                // "000000", cell 2 (IN1) is refused and the message names cell 2.
                app.Do(() => { pmt.MK[27] = "000000"; app.Main.SetInputBoxItem(); });
                Assert.Equal(string.Format(refused, 2), Msg("btnBankRun_Click", null, null, EventArgs.Empty));
                app.Do(() => { pmt.MK[27] = "000001"; app.Main.SetInputBoxItem(); });
                Assert.Equal(3, check());
                app.Do(() => { pmt.MK[27] = "000011"; app.Main.SetInputBoxItem(); });
                Assert.Equal(0, check());

                SetCells("ON4", "OFF2", "ON1");
                // With "3332", ON4 and OFF2 pass but ON1 in cell 3 is refused; "3333" lets all
                // three through.
                app.Do(() => pmt.MK[34] = "3332");
                Assert.Equal(string.Format(refused, 3), Msg("btnBankStep_Click", null, null, EventArgs.Empty));
                app.Do(() => pmt.MK[34] = "3333");
                Assert.Equal(0, check());

                SetCells("T1", "", "IN1");                          // the table ends at the first empty cell
                app.Do(() => { pmt.MK[27] = "000000"; app.Main.SetInputBoxItem(); });
                Assert.Equal(0, check());
            }
            finally
            {
                SetCells();
                // Puts back the values the other tests expect.
                app.Do(() => { pmt.MK[27] = "000000"; pmt.MK[34] = "3333"; app.Main.SetInputBoxItem(); });
            }
        }

        [Fact]
        public void StepWrapsToTheStartPastALeadingNA()
        {
            Ready();
            // True once the position label shows box p's value and the position panel is enabled
            // again, meaning the move has finished.
            Func<string, bool> at = p => app.Do(() => Ctl<Label>("PxLabel").Text == Ctl<TextBox>(p + "TextBox").Text && Ctl<Panel>("PostionPL").Enabled);
            // Also requires cell 2 to be lit and the bank status to read 停止中, so the step itself
            // has ended.
            Func<bool> done = () => at("P2") && app.Do(() => Ctl<Label>("BK2").BackColor == Color.Lime && Ctl<Label>("BankStatus").Text == "停止中");
            try
            {
                SetCells("N/A", "P2", "P1");
                app.Call("btnBankStep_Click", null, EventArgs.Empty);   // N/A skipped: P2 runs, cell 3 is next
                PAtermApp.Until(done, 30000);
                // Moving to P1 first makes the second step's arrival at P2 a real move.
                app.Call("MoveP1Btn_Click", null, EventArgs.Empty);
                PAtermApp.Until(() => at("P1"), 30000);
                SetCells("N/A", "P2");                                   // cell 3 deleted: the step goes back to the start
                app.Call("btnBankStep_Click", null, EventArgs.Empty);
                PAtermApp.Until(done, 30000);
            }
            finally { SetCells(); }
        }

        [Fact]
        public void MachineInfoFileWithoutTheConnectedTypeFailsConnectAndReset()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "MachineInfo.txt");
            // The bytes are kept so the file can be restored exactly.
            byte[] shipped = File.ReadAllBytes(file);
            try
            {
                // A file whose only machine line is for type 2.
                File.WriteAllText(file, "VALDANIX-SliderPmt\r\n2,SLD-200,200,200,2000,500,1000,1500,2000,2500,3000,3500,1,30,0\r\n");
                Assert.False((bool)Quiet("SetMachinePmt"));         // factory reset, for the connected SLD-100
                Assert.True((bool)Quiet("CheckMachineID"));         // then as connect does, for type 1
                // No line matches the type now set, so reading the file fails.
                Assert.False((bool)Run("ReadMachineInfoFile"));
            }
            finally
            {
                File.WriteAllBytes(file, shipped);
                // After the shipped file is back, the check and the read run again so later tests
                // get the shipped machine data.
                Quiet("CheckMachineID");
                Run("ReadMachineInfoFile");
            }
        }

        [Fact]
        public void EveryCellKindGoesToTheBankAndComesBack()
        {
            // The expected program below is the one written with repeat unchecked.
            app.Do(() => Ctl<CheckBox>("BankRepeat").Checked = false);
            SetCells(Kinds);
            Run("SetMotorProgramBank");
            // Protocol: C5-C12 wait T1-T8, C13-C16 / C17-C20 output on / off, C21-C27 move P1-P7, C28 / C29 wait IN1 / IN2, T0.1 = N/A.
            string step = "V15.1=V15.1+V1.1\r";
            // It starts with "V15.1=V13.1\r". Range(5, 25) yields C5..C29, one command for each of
            // the 25 kinds before N/A, each followed by the step and "V15.1" lines. N/A becomes
            // "T0.1" with the same pair.
            string expected = "V15.1=V13.1\r" + string.Concat(Enumerable.Range(5, 25).Select(n => "C" + n + ".1\r" + step + "V15.1\r"))
                + "T0.1\r" + step + "V15.1\r";
            Assert.Equal(expected, app.Ask("?30"));
            // Clearing the cells first means the load below must restore every cell from the
            // motor.
            Run("BankCellClear");
            Assert.All(Cells(), c => Assert.Equal("", c));
            Assert.True((bool)Quiet("LoadProgramBank"));
            Assert.Equal(Kinds.Concat(Enumerable.Repeat("", 14)).ToArray(), Cells());
            Assert.All(Kinds, c => Assert.True((bool)Run("IsCellDataOK", c), c));
            // Names out of range, lower case, unknown words and the empty string are all refused.
            Assert.All(new[] { "P8", "P0", "T9", "ON5", "OFF0", "IN3", "X", "p1", "" }, c => Assert.False((bool)Run("IsCellDataOK", c), c));
            SetCells();
            // Writes the empty table back so the motor's bank is cleared too.
            Run("SetMotorProgramBank");
        }

        [Fact]
        public void StatusWordSetsLampsButtonsAndMovingPanels()
        {
            Ready();
            // words(512) splits "Ex.1=0,0,0,00,00,512,1\r" on '=', ',' and '\r' into nine strings:
            // "Ex.1", five fields, "512" at index 6, "1", and a trailing "" left by the final
            // '\r'.
            Func<int, string[]> words = s => ("Ex.1=0,0,0,00,00," + s + ",1\r").Split('=', ',', '\r');
            Func<string, bool> on = n => Ctl<Control>(n).Enabled;
            Func<string, Color> lamp = n => Ctl<PictureBox>(n).BackColor;
            Func<bool> moving = () => on("PostionPL") || on("InchingPanel") || on("BankRunPL");
            // Holding the receiver keeps real status replies from overwriting the words fed in by
            // hand.
            Hold(true);
            try
            {
                // Status 512 brings up a modal message, so it goes through Msg rather than a
                // direct call.
                Assert.Equal("外部入力により緊急停止されました。緊急停止入力を解除してください。", Msg("ProcessMotorStatus", null, (object)words(512)));
                // The rest runs in one UI-thread block; a modal message here would block it.
                app.Do(() =>
                {
                    // Status 4: the alarm lamp goes red, and only the alarm reset stays usable.
                    Inv("ProcessMotorStatus", (object)words(4));
                    Assert.Equal(Color.Red, lamp("AlarmPB"));
                    Assert.Equal(Color.DarkGray, lamp("ServoOnPB"));
                    Assert.True(on("AlarmResetBtn"));
                    Assert.False(on("OriginBtn") || on("EnableBtn") || on("DisableBtn") || moving(), "alarm");

                    // Status 16: both lamps are gray and only the enable button is usable.
                    Inv("ProcessMotorStatus", (object)words(16));
                    Assert.Equal(Color.DarkGray, lamp("ServoOnPB"));
                    Assert.Equal(Color.DarkGray, lamp("AlarmPB"));
                    Assert.True(on("EnableBtn"));
                    Assert.False(on("OriginBtn") || on("DisableBtn") || moving(), "servo off");
                    Inv("ProcessMotorStatus", (object)words(16));  // the alarm reset's ActionEnd re-enabled it for one word
                    Assert.False(on("AlarmResetBtn"), "servo off again");

                    // Status 0: the servo lamp turns lime and the enable button is disabled again.
                    Inv("ProcessMotorStatus", (object)words(0));
                    Assert.Equal(Color.Lime, lamp("ServoOnPB"));
                    Assert.False(on("EnableBtn"));

                    // The panels open only when ActionEnd is followed by a status word while the
                    // label reports the origin found; with 原点未検出 they stay disabled.
                    Inv("ActionEnd");                             // ready, but the origin is not found
                    Ctl<Label>("OriDoneLB").Text = "原点未検出";
                    Inv("ProcessMotorStatus", (object)words(0));
                    Assert.False(moving());
                    Ctl<Label>("OriDoneLB").Text = "原点検出済";
                    Inv("ActionEnd");
                    Inv("ProcessMotorStatus", (object)words(0));
                    Assert.True(on("PostionPL") && on("InchingPanel") && on("BankRunPL"));
                });
            }
            finally { Hold(false); }
            // Brings the axis back to the ready state that the other tests assume.
            Ready();
        }

        [Fact]
        public void ParameterFormPacksDigitsIntoTheKValues()
        {
            ParamterForm pmt = app.Main.PmtForm;
            BankSetForm bank = Ctl<BankSetForm>("BankForm");
            // Opens the parameter dialog by posting the menu handler, applies the changes and
            // clicks Save on the dialog's own thread, then waits until it is hidden.
            Action<Action> save = set =>
            {
                app.Post(() => Inv("SettingMenuPMT_Click", null, EventArgs.Empty));
                ParamterForm form = app.Dialog<ParamterForm>();
                form.Invoke((Action)(() =>
                {
                    set();
                    typeof(ParamterForm).GetMethod("SaveBtn_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                }));
                PAtermApp.Until(() => !form.Visible, 10000);
            };
            try
            {
                // Seeds the device, and the load copies these values into the form before it is
                // edited.
                app.Ask("K26=120000\rK27=340000\rK45=121");
                Quiet("LoadParameterK");
                save(() =>
                {
                    pmt.K26P1UD.Value = 1; pmt.K26P2UD.Value = 0; pmt.K27P1UD.Value = 1; pmt.K27P2UD.Value = 3;
                    pmt.K33P1UD.Value = 0; pmt.K33P2UD.Value = 1; pmt.K33P3UD.Value = 1; pmt.K33P4UD.Value = 0;
                    pmt.O1UD.Value = 3; pmt.O2UD.Value = 1; pmt.O3UD.Value = 0; pmt.O4UD.Value = 2;
                    pmt.OrgDirUD.Value = 0; pmt.LimitMinusUD.Value = -20; pmt.PositionErrUD.Value = 10.2m;
                });
                var k = K();
                // Traced from the asserts: K26 keeps 1200 and ends "01" from P2=0, P1=1; K27 keeps
                // 3400 and ends "31"; K33 is P1..P4 as "0110"; K34 is O4..O1 as "2013".
                Assert.Equal(new[] { "120001", "340031", "0110", "2013", "120", "-100" },
                    new[] { "K26.1", "K27.1", "K33.1", "K34.1", "K45.1", "K59.1" }.Select(n => k[n]).ToArray());
                // The output and input choices follow the newly saved values.
                Assert.Equal(new[] { "ON1", "OFF1" }, app.Do(() => bank.OutputBox.Items.Cast<string>().ToArray()));
                Assert.Equal(new[] { "IN1" }, app.Do(() => bank.InputBox.Items.Cast<string>().ToArray()));

                save(() => pmt.LimitMinusUD.Value = 0);           // the reopened form keeps 10.20 mm for K56
                k = K();
                // 10.20 / 0.2 = 51.
                Assert.Equal(new[] { "-1", "51" }, new[] { k["K59.1"], k["K56.1"] });
                save(() => pmt.LimitMinusUD.DownButton());        // the form's own -1 reads back as 0 mm
                Assert.Equal("-5", K()["K59.1"]);

                app.Ask("K48=75\rK58=7\rK59=-3");                  // off the shown steps: kept, not truncated
                Quiet("LoadParameterK");
                save(() => { });
                k = K();
                Assert.Equal(new[] { "75", "7", "-3" }, new[] { k["K48.1"], k["K58.1"], k["K59.1"] });
            }
            finally
            {
                // Writes the usual values back to the device, then reloads and rebuilds both
                // choice lists.
                app.Ask("K26=000000\rK27=000000\rK33=1111\rK34=3333\rK45=011\rK48=0\rK56=50\rK58=0\rK59=0");
                Quiet("LoadParameterK");
                Run("SetOutputBoxItem");
                Run("SetInputBoxItem");
            }
        }

        [Fact]
        public void LoadedParametersOutOfRangeAreClampedAndWrittenBack()
        {
            try
            {
                // Out-of-range values on the device; after the load, each value read back from it
                // has been brought into range.
                app.Ask("K24=50\rK26=120020\rK27=000050\rK34=5913");
                Quiet("LoadParameterK");                          // as connect does
                var k = K();
                Assert.Equal(new[] { "100", "120010", "000010", "3313", "-1" },
                    new[] { "K24.1", "K26.1", "K27.1", "K34.1", "K59.1" }.Select(n => k[n]).ToArray());
                Assert.Equal(0.2m, app.Do(() => app.Main.PmtForm.TPOUD.Value));
                Assert.Equal("3313", app.Main.PmtForm.MK[34]);
            }
            finally
            {
                app.Ask("K24=500\rK26=000000\rK27=000000\rK34=3333\rK59=0");
                Quiet("LoadParameterK");
            }
        }

        [Fact]
        public void CalculatorSolvesEachModeForBothProfilesAndRefusesImpossibleInput()
        {
            app.Post(() => Inv("ToolMenuCalculator_Click", null, EventArgs.Empty));
            MotionForm form = app.Dialog<MotionForm>();
            // wait true runs Calc synchronously and returns the result box, T1 and T2 joined by
            // spaces. wait false uses BeginInvoke, because Calc then shows a modal message, which
            // Answer closes and returns.
            Func<string, decimal, decimal, decimal, bool, string> calc = (mode, d1, d2, d3, wait) =>
            {
                Action act = () =>
                {
                    PAtermApp.Get<RadioButton>(form, mode).Checked = true;
                    form.D1UpDown.Value = d1; form.D2UpDown.Value = d2; form.D3UpDown.Value = d3;
                    typeof(MotionForm).GetMethod("CalBtn_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                };
                if (!wait)
                {
                    form.BeginInvoke(act);
                    return app.Answer();
                }
                form.Invoke(act);
                return (string)form.Invoke((Func<string>)(() => string.Join(" ",
                    new[] { "OutputBox", "T1Box", "T2Box" }.Select(b => PAtermApp.Get<TextBox>(form, b).Text))));
            };
            try
            {
                // Each mode: triangular profile, trapezoidal profile (result, t1, t2), impossible input.
                Assert.Equal("0.1414 0.0707 0.0707", calc("TBtn", 10, 200, 2000, true));
                // d = 100, v = 200, a = 2000: t1 = v / a = 0.1 s, and each ramp covers 0.5 · 2000
                // · 0.1² = 10 mm. The remaining 80 mm at 200 mm/s take 0.4 s, so the total is 0.6
                // s and deceleration starts at 0.5 s.
                Assert.Equal("0.6000 0.1000 0.5000", calc("TBtn", 100, 200, 2000, true));
                Assert.Equal("5.0000 0.0500 0.0500", calc("DBtn", 0.1m, 200, 2000, true));
                Assert.Equal("180.0000 0.1000 0.9000", calc("DBtn", 1, 200, 2000, true));
                Assert.Equal("200.0000 0.1000 0.1000", calc("SBtn", 0.2m, 20, 2000, true));
                Assert.Equal("105.5728 0.0528 0.9472", calc("SBtn", 1, 100, 2000, true));
                // With a time of 0.1 and a distance of 100, even a triangle needs 2 · √(100 /
                // 2000) = 0.44721 s.
                Assert.Equal("0.44721 s 以上の移動時間を入力してください", calc("SBtn", 0.1m, 100, 2000, false));
                Assert.Equal("200.00000 0.5000 0.5000", calc("ABtn", 1, 50, 200, true));
                Assert.Equal("800.0000 0.2500 0.7500", calc("ABtn", 1, 150, 200, true));
                // 250 mm at 200 mm/s needs more than 250 / 200 = 1.25 s.
                Assert.Equal("1.2500 s より長い移動時間を入力してください", calc("ABtn", 1, 250, 200, false));
            }
            finally
            {
                // Closing on the form's own thread, then waiting until it is hidden, keeps the
                // dialog from outliving the test.
                form.Invoke((Action)form.Close);
                PAtermApp.Until(() => !form.Visible, 10000);
            }
        }

        [Fact]
        public void PositionAndSpeedAreSentAsShown()
        {
            // 8.014 / 0.002 = 4007. In the file, 2.002 gives 1001 and 2.3 / 0.02 = 115.
            Assert.Null(Leave("P5TextBox", "8.014"));
            Assert.Equal("P5.1=4007", Reg("P5"));
            string ok = "10,50,100";
            Assert.Equal("読み込みが成功しました。", Msg("FileMenuOpen_Click", CsvFile("sent", Psa("2.002,2.3,100", ok, ok, ok, ok, ok, ok)), null, EventArgs.Empty));
            Assert.Equal("P1.1=1001 S1.1=115", Reg("P1") + " " + Reg("S1"));
        }
    }

    /// <summary>
    /// Not a fixture user: it builds its own app with no connection and no actuator, and disposes
    /// it at the end of the using block.
    /// </summary>
    public class ConnectRuleTests
    {
        [Fact]
        public void ConnectToAPortWithoutActuatorFails()
        {
            using (PAtermApp app = new PAtermApp(connect: false, actuator: false))
            {
                string msg = app.Connect("ConnectBtn");
                // The '\r' is removed so only the '\n' break is compared.
                Assert.Equal("ポジショニングアクチュエータと接続\nできませんでした。", msg.Replace("\r", ""));
                Assert.False(app.Do(() => PAtermApp.Get<Button>(app.Sio, "GoMainBtn").Enabled));
                // After the failure, the way to the main form stays disabled and the open-error
                // flag is set.
                Assert.True(app.Sio.BeOpenError());
                // 閉じる ends the program cleanly.
                app.Post(() => PAtermApp.Get<Button>(app.Sio, "CloseBtn").PerformClick());
                Assert.Equal("PA Termを終了しますか？", app.Answer(DialogResult.Yes));
                // Answering Yes must close the main form within 20 s.
                PAtermApp.Until(() => app.Main.IsDisposed, 20000);
            }
        }
    }
}
