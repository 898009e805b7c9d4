/*
 * Validates and normalises typed position, speed, acceleration and inching values, sends each
 * accepted value to the actuator over the serial link followed by a save command, and switches the
 * window between internal control and external input-driven control. Each serial write follows one
 * pattern: raise bDisableRxThread, wait, clear the output buffer, write, then lower the flag. The
 * factory reset chains SetMachinePmt, SetCommonDefaultPmt, SaveToMotorFlashMem and LoadMotorPMT
 * and stops at the first failure. These steps read files beside the executable or confirm the link
 * with WaitForEcho. Helpers also copy timer values to and from TimerForm, cycle focus through the
 * grid of boxes and find the first bank cell that cannot run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;

namespace PAterm
{
    public partial class MainForm : Form
    {
        // 寸動速度入力時のイベント
        private void InchSpdTB_Leave(object sender, EventArgs e)
        {
            // Accepted inching speed is 0.1 to 100.0 inclusive. Unlike the P, S and A handlers,
            // this one only normalises and checks the text and sends nothing to the actuator.
            double minDat = 0.1;
            double maxDat = 100.0;
            double dat;

            try
            {
                // StrConv with Narrow turns full-width characters, such as full-width digits, into
                // half-width ones. The converted text is written back so double.Parse and later
                // readers of the box see the narrow form.
                string strTB = Strings.StrConv(InchSpdTB.Text, VbStrConv.Narrow);
                InchSpdTB.Text = strTB;
                dat = double.Parse(InchSpdTB.Text);
                // Rounds to the nearest 0.1 by adding half a step and truncating: 12.34 gives
                // 12.39 / 0.1 = 123.9, cast to 123, times 0.1 is 12.3, while 12.35 gives 124
                // steps, so 12.4. The ToString("0.0") below hides small binary remainders from the
                // multiplication.
                dat = (int)(((dat + 0.05) / 0.1)) * 0.1;
                InchSpdTB.Text = dat.ToString("0.0");
            }
            catch
            {
                // Any parse failure lands here, and -1 is below the minimum, so bad text falls
                // into the range message below.
                dat = -1;
            }

            if (dat < minDat || dat > maxDat)
            {
                ShowInfoMsg(minDat.ToString() + "～" + maxDat.ToString() + "の範囲の速度を入力してください。");
                // Focus goes back to the box so the user corrects the value before moving on.
                InchSpdTB.Focus();
                return;
            }
        }

        private void JogRB_CheckedChanged(object sender, EventArgs e)
        {
            // Jog mode uses only the speed box and inching mode only the step-distance box, so
            // exactly one of the two is enabled at a time.
            if (JogRB.Checked)
            {
                InchDeltaTB.Enabled = false;
                InchSpdTB.Enabled = true;
            }
            else
            {
                InchSpdTB.Enabled = false;
                InchDeltaTB.Enabled = true;
            }
        }
        private void InchRB_CheckedChanged(object sender, EventArgs e)
        {

        }

        // 画面上の移動情報をaPSA３のメモり挿入用のコマンドに設定してメモりに保存する
        private void SetPSATextToMotor()
        {

            // The three arrays are index-aligned: element i of each belongs to point i+1, and that
            // index builds the register names P1..P7, S1..S7 and A1..A7.
            TextBox[] PTB = { P1TextBox, P2TextBox, P3TextBox, P4TextBox, P5TextBox, P6TextBox, P7TextBox };
            TextBox[] STB = { S1TextBox, S2TextBox, S3TextBox, S4TextBox, S5TextBox, S6TextBox, S7TextBox };
            TextBox[] ATB = { A1TextBox, A2TextBox, A3TextBox, A4TextBox, A5TextBox, A6TextBox, A7TextBox };
            int IData;
            string WriteCommand;
            int i;

            // The flag is raised, held for 200 ms and kept up until the last write, so all 21
            // register commands and the trailing save go out while it is set.
            bDisableRxThread = true;
            Thread.Sleep(200);
            SIO.DiscardOutBuffer();
            for (i = 0; i < PTB.Length; i++)
            {
                // Positions are rounded to the nearest integer after scaling by PK, while speed
                // and acceleration below are truncated toward zero by the int cast, matching the
                // per-box handlers. The text is parsed without a try, so the boxes must already
                // hold numbers, as the Leave handlers leave them.
                IData = (int)Math.Round(PK * double.Parse(PTB[i].Text));
                WriteCommand = "P" + (i + 1).ToString() + "=" + IData.ToString() + "\r";
                SIO.WriteString(WriteCommand);

                IData = (int)Math.Round(SK * double.Parse(STB[i].Text));
                WriteCommand = "S" + (i + 1).ToString() + "=" + IData.ToString() + "\r";
                SIO.WriteString(WriteCommand);

                IData = (int)(AK * double.Parse(ATB[i].Text));
                WriteCommand = "A" + (i + 1).ToString() + "=" + IData.ToString() + "\r";
                SIO.WriteString(WriteCommand);
            }
            // One save command follows all the writes, where the per-box handlers send one after
            // each write. It is the same command SaveToMotorFlashMem sends.
            SIO.WriteString("$.1\r");
            bDisableRxThread = false;
        }

        // 位置・速度・加速度設定変更時のイベント（リアルタイム変更）
        private void PTextBox_Leave(int boxNo)
        {
            // boxNo is 1-based, 1 to 7, as passed by the wrappers below. It picks the box and
            // becomes the register number in the command.
            TextBox[] PTB = { P1TextBox, P2TextBox, P3TextBox, P4TextBox, P5TextBox, P6TextBox, P7TextBox };

            // The allowed range is symmetric about zero and comes from the maximum stroke label on
            // MInfoForm: a label of 50 allows -50 to 50.
            double maxDat = double.Parse(MInfoForm.MaxStrokeLB.Text);
            double minDat = 0 - double.Parse(MInfoForm.MaxStrokeLB.Text);

            double dat;
            string endString;


            // 全角を半角に変更
            try
            {
                string strTB = Strings.StrConv(PTB[boxNo - 1].Text, VbStrConv.Narrow);
                PTB[boxNo - 1].Text = strTB;
                dat = double.Parse(PTB[boxNo - 1].Text);
                // Snaps to a 0.002 grid with Math.Round, which rounds exact halves to even by
                // default. Example: 1.2345 / 0.002 = 617.25, rounded to 617, times 0.002 gives
                // 1.234.
                dat = Math.Round(dat / 0.002) * 0.002;
                PTB[boxNo - 1].Text = dat.ToString("0.000");
            }
            catch
            {
                // minDat - 1 is always below the lower limit, so unparsable text always fails the
                // range check.
                dat = minDat - 1;
            }

            // 入力値チェック
            if (dat < minDat || dat > maxDat)
            {
                ShowInfoMsg(minDat.ToString() + "～" + maxDat.ToString() + "の範囲の位置を入力してください。");
                PTB[boxNo - 1].Focus();
                return;
            }

            // モータにコマンド送信
            bDisableRxThread = true;
            Thread.Sleep(200);
            SIO.DiscardOutBuffer();
                // Sends the scaled, rounded register write and the save command in one string, so
                // each accepted edit is stored right away.
                endString = "P" + boxNo.ToString() + "=" + ((int)Math.Round(dat * PK)).ToString() + "\r$.1\r";
            SIO.WriteString(endString);
            bDisableRxThread = false;
        }
        /// <summary>
        /// Each of the seven Leave wrappers passes its own 1-based row number into the shared
        /// handler.
        /// </summary>
        private void P1TextBox_Leave(object sender, EventArgs e)
        {
            PTextBox_Leave(1);
        }
        private void P2TextBox_Leave(object sender, EventArgs e)
        {
            PTextBox_Leave(2);
        }
        private void P3TextBox_Leave(object sender, EventArgs e)
        {
            PTextBox_Leave(3);
        }
        private void P4TextBox_Leave(object sender, EventArgs e)
        {
            PTextBox_Leave(4);
        }
        private void P5TextBox_Leave(object sender, EventArgs e)
        {
            PTextBox_Leave(5);
        }
        private void P6TextBox_Leave(object sender, EventArgs e)
        {
            PTextBox_Leave(6);
        }
        private void P7TextBox_Leave(object sender, EventArgs e)
        {
            PTextBox_Leave(7);
        }
        private void STextBox_Leave(int boxNo)
        {
            TextBox[] STB = { S1TextBox, S2TextBox, S3TextBox, S4TextBox, S5TextBox, S6TextBox, S7TextBox };

            // Speed must lie between 0.1 and the maximum speed label on MInfoForm.
            double maxDat = double.Parse(MInfoForm.MaxSpdLB.Text);
            double minDat = 0.1;

            double dat;
            string endString;


            // 全角を半角に変更
            try
            {
                string strTB = Strings.StrConv(STB[boxNo - 1].Text, VbStrConv.Narrow);
                STB[boxNo - 1].Text = strTB;
                dat = double.Parse(STB[boxNo - 1].Text);
                // Uses the same nearest-0.1 rounding as the inching speed box: 0.06 gives 0.11 /
                // 0.1 = 1.1, cast to 1, so 0.1.
                dat = (int)(((dat + 0.05) / 0.1)) * 0.1;
                STB[boxNo - 1].Text = dat.ToString("0.0");
            }
            catch
            {
                dat = minDat - 1;
            }

            // 入力値チェック
            if (dat < minDat || dat > maxDat)
            {
                ShowInfoMsg(minDat.ToString() + "～" + maxDat.ToString() + "の範囲の速度を入力してください。");
                STB[boxNo - 1].Focus();
                return;
            }

            // モータにコマンド送信
            bDisableRxThread = true;
            Thread.Sleep(200);
            SIO.DiscardOutBuffer();
                // Speed is truncated, not rounded, after scaling by SK, matching
                // SetPSATextToMotor.
                endString = "S" + boxNo.ToString() + "=" + ((int)(dat * SK)).ToString() + "\r$.1\r";
            SIO.WriteString(endString);
            bDisableRxThread = false;
        }
        /// <summary>
        /// Each wrapper passes its own 1-based row number into STextBox_Leave.
        /// </summary>
        private void S1TextBox_Leave(object sender, EventArgs e)
        {
            STextBox_Leave(1);
        }
        private void S2TextBox_Leave(object sender, EventArgs e)
        {
            STextBox_Leave(2);
        }
        private void S3TextBox_Leave(object sender, EventArgs e)
        {
            STextBox_Leave(3);
        }
        private void S4TextBox_Leave(object sender, EventArgs e)
        {
            STextBox_Leave(4);
        }
        private void S5TextBox_Leave(object sender, EventArgs e)
        {
            STextBox_Leave(5);
        }
        private void S6TextBox_Leave(object sender, EventArgs e)
        {
            STextBox_Leave(6);
        }
        private void S7TextBox_Leave(object sender, EventArgs e)
        {
            STextBox_Leave(7);
        }
        private void ATextBox_Leave(int boxNo)
        {
            TextBox[] ATB = { A1TextBox, A2TextBox, A3TextBox, A4TextBox, A5TextBox, A6TextBox, A7TextBox };

            double maxDat = double.Parse(MInfoForm.MaxAccLB.Text);
            // Acceleration is kept to even whole numbers, from 2 up to the maximum acceleration
            // label on MInfoForm.
            double minDat = 2.0;

            double dat;
            string endString;


            // 全角を半角に変更
            try
            {
                string strTB = Strings.StrConv(ATB[boxNo - 1].Text, VbStrConv.Narrow);
                ATB[boxNo - 1].Text = strTB;
                dat = double.Parse(ATB[boxNo - 1].Text);
                // Rounds to the nearest even integer: 5 gives 6 / 2 = 3, times 2 is 6; 4.9 gives
                // 2.95, cast to 2, so 4; 0.9 gives 0, which then fails the minimum of 2.
                dat = (int)(((dat + 1.0) / 2.0)) * 2;
                // No format string is used because the value is now a whole number.
                ATB[boxNo - 1].Text = dat.ToString();
            }
            catch
            {
                dat = minDat - 1;
            }

            // 入力値チェック
            if (dat < minDat || dat > maxDat)
            {
                ShowInfoMsg(minDat.ToString() + "～" + maxDat.ToString() + "の範囲の加速度を入力してください。");
                ATB[boxNo - 1].Focus();
                return;
            }

            // モータにコマンド送信
            bDisableRxThread = true;
            Thread.Sleep(200);
            SIO.DiscardOutBuffer();
                // The value is truncated after scaling by AK and then saved, as for speed.
                endString = "A" + boxNo.ToString() + "=" + ((int)(dat * AK)).ToString() + "\r$.1\r";
            SIO.WriteString(endString);
            bDisableRxThread = false;
        }
        /// <summary>
        /// Each wrapper passes its own 1-based row number into ATextBox_Leave.
        /// </summary>
        private void A1TextBox_Leave(object sender, EventArgs e)
        {
            ATextBox_Leave(1);
        }
        private void A2TextBox_Leave(object sender, EventArgs e)
        {
            ATextBox_Leave(2);
        }
        private void A3TextBox_Leave(object sender, EventArgs e)
        {
            ATextBox_Leave(3);
        }
        private void A4TextBox_Leave(object sender, EventArgs e)
        {
            ATextBox_Leave(4);
        }
        private void A5TextBox_Leave(object sender, EventArgs e)
        {
            ATextBox_Leave(5);
        }
        private void A6TextBox_Leave(object sender, EventArgs e)
        {
            ATextBox_Leave(6);
        }
        private void A7TextBox_Leave(object sender, EventArgs e)
        {
            ATextBox_Leave(7);
        }

        // IN入力点表示ボタンのクリックのイベント
        private void INBtn_Click(int pNo)
        {
            // pNo is 1-based, 1 to 6. The button colour mirrors bPIN, so lime means the input
            // point is on and light grey means off.
            Button[] INPBtn = { INP1Btn, INP2Btn, INP3Btn, INP4Btn, INP5Btn, INP6Btn };

            if (bPIN[pNo - 1])
            {
                bPIN[pNo - 1] = false;
                INPBtn[pNo - 1].BackColor = Color.LightGray;
            }
            else
            {
                bPIN[pNo - 1] = true;
                INPBtn[pNo - 1].BackColor = Color.Lime;
            }
        }
        private void INP1Btn_Click(object sender, EventArgs e)
        {
            INBtn_Click(1);
        }
        private void INP2Btn_Click(object sender, EventArgs e)
        {
            INBtn_Click(2);
        }
        private void INP3Btn_Click(object sender, EventArgs e)
        {
            // Inputs 4, 5 and 6 form a 3-bit point number with input 6 as the high bit. With 6 and
            // 4 on and 5 off, 4 + 1 = 5; with all off, 0.
            int PNo = 0;

            // IN入力点情報読み込み
            if (bPIN[5]) PNo += 4;
            if (bPIN[4]) PNo += 2;
            if (bPIN[3]) PNo += 1;

            // 移動中の外部信号入力受付禁止
            bInputMoving = true;

            // bPIN[2] is read before INBtn_Click(3) toggles it, so this branch runs when the click
            // turns input 3 on. Point 0 runs the bank program and points 1 to 7 move to that
            // stored point. bInputMoving, set just above, is cleared again by
            // EnableAllMovingAction.
            if (!bPIN[2])
            {
                if (PNo == 0)
                {
                    btnBankRun_Click(sender, e); // 実行
                }
                else
                {
                    MovePointBtn_Click(PNo);     // 移動
                }
            }
            else
            {
                // When the click turns input 3 off, a running bank program is paused; otherwise
                // any movement is stopped.
                if (IsInternalProgramExcution())   // 作業用モータプログラム実行の一時中止
                {
                    btnBankPause_Click(sender, e);
                }
                else
                {
                    MoveStopBtn_Click(sender, e); // 停止
                }
            }
            // The toggle comes last so the decisions above use the state from before the click.
            INBtn_Click(3);
        }

        private void INP4Btn_Click(object sender, EventArgs e)
        {
            INBtn_Click(4);
        }

        private void INP5Btn_Click(object sender, EventArgs e)
        {
            INBtn_Click(5);
        }

        private void INP6Btn_Click(object sender, EventArgs e)
        {
            INBtn_Click(6);
        }

        // アクチュエータ制御位置変更のイベント
        private void ExternalCB_CheckedChanged(object sender, EventArgs e)
        {
            // Only InternalCB decides the mode here. The arrays hold the six input buttons and
            // their six indicator pictures.
            Button[] INPBtn = { INP1Btn, INP2Btn, INP3Btn, INP4Btn, INP5Btn, INP6Btn };
            PictureBox[] INPLB = { IN1PB, IN2PB, IN3PB, IN4PB, IN5PB, IN6PB };
            int i;

            if (!InternalCB.Checked)    // 外部制御
            {
                // External control: data editing and all motion controls are locked first, then
                // EnableExternalCmd is sent. The six input toggles are cleared so no earlier state
                // carries over.
                ModeStatusPNL.BackColor = Color.Yellow;
                DisableMotorDataSetting();
                DisableAllMovingAction();
                EnableExternalOperation();

                // ボタンの表示をリセット
                for (i = 0; i < 6; i++)
                {
                    bPIN[i] = false;
                    INPBtn[i].BackColor = Color.LightGray;
                }
            }
            else // 内部指令
            {
                // Internal control: the indicators are greyed, and DisableExternalCmd is sent
                // before the local controls are re-enabled.
                ModeStatusPNL.BackColor = Color.LightBlue;
                // 入力点表示ボタンの表示をリセット
                for (i = 0; i < 6; i++)
                {
                    INPLB[i].BackColor = Color.DarkGray;
                }

                DisableExternalOperation();
                EnableMotorDataSetting();
                EnableAllMovingAction();
            }
        }

        // アクチュエータ制御方式変更時の移動不能化
        private void DisableMovingAction()
        {
            // Locks the motion and input panels, but unlike DisableAllMovingAction leaves the
            // position title and command panels and InternalCB as they are.
            PostionPL.Enabled = false;
            InchingPanel.Enabled = false;
            BankRunPL.Enabled = false;
            BankStopPL.Enabled = false;
            InputPL1.Enabled = false;
            InputPL2.Enabled = false;
        }

        private void DisableAllMovingAction()
        {
            // InternalCB stays enabled so the user can still switch back to internal control while
            // everything else is locked.
            InternalCB.Enabled = true;
            InputPL1.Enabled = false;
            InputPL2.Enabled = false;
            PositionTitlePL.Enabled = false;
            PostionPL.Enabled = false;
            ComandPL.Enabled = false;
            InchingPanel.Enabled = false;
            BankRunPL.Enabled = false;
            BankStopPL.Enabled = false;
        }

        private void EnableAllMovingAction()
        {
            InternalCB.Enabled = true;
            // Clears the flag set by the input-3 handler. It also enables several controls, such
            // as MoveStopBtn, BankSetPL, EnableBtn and OriginBtn, that DisableAllMovingAction does
            // not touch.
            bInputMoving = false;
            InputPL1.Enabled = true;
            InputPL2.Enabled = true;
            PositionTitlePL.Enabled = true;
            PostionPL.Enabled = true;
            MoveStopBtn.Enabled = true;
            ComandPL.Enabled = true;
            InchingPanel.Enabled = true;
            BankSetPL.Enabled = true;
            BankRunPL.Enabled = true;
            BankStopPL.Enabled = true;
            EnableBtn.Enabled = true;
            DisableBtn.Enabled = true;
            OriginBtn.Enabled = true;
            AlarmResetBtn.Enabled = true;
        }

        // モータプログラムの表示/非表示切替
        private void ProgramOnBox_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reads FullFormOnBox rather than its sender. Checked shows the program
            // panels at full height; unchecked hides them and shrinks the form.
            if (FullFormOnBox.Checked)
            {
                ShowProgramPL();
            }
            else
            {
                HideProgramPL();
            }
        }

        // モータプログラムを非表示
        private void HideProgramPL()
        {
            // The seven Set buttons are disabled while the program panels are hidden.
            SetP1Btn.Enabled = false;
            SetP2Btn.Enabled = false;
            SetP3Btn.Enabled = false;
            SetP4Btn.Enabled = false;
            SetP5Btn.Enabled = false;
            SetP6Btn.Enabled = false;
            SetP7Btn.Enabled = false;

            BankRWPL.Visible = false;
            BankSetPL.Visible = false;
            BankRunPL.Visible = false;
            BankStopPL.Visible = false;
            TimerPL.Visible = false;
            InputPL1.Visible = false;
            InputPL2.Visible = false;
            InchingPanel.Visible = false;

            // The form height drops by exactly DeltaHeightPL.Height, and ShowProgramPL restores
            // FullFormHeight, so the two sizes stay paired as long as neither value changes
            // between calls.
            this.Height = FullFormHeight - DeltaHeightPL.Height;

        }
        // モータプログラム表示
        private void ShowProgramPL()
        {
            SetP1Btn.Enabled = true;
            SetP2Btn.Enabled = true;
            SetP3Btn.Enabled = true;
            SetP4Btn.Enabled = true;
            SetP5Btn.Enabled = true;
            SetP6Btn.Enabled = true;
            SetP7Btn.Enabled = true;

            BankRWPL.Visible = true;
            BankSetPL.Visible = true;
            BankRunPL.Visible = true;
            BankStopPL.Visible = true;
            TimerPL.Visible = true;
            InputPL1.Visible = true;
            InputPL2.Visible = true;
            InchingPanel.Visible = true;

            this.Height = FullFormHeight;
        }

        // モータのデータ・制御設定無効化
        private void DisableMotorDataSetting()
        {
            /* フォームタブの設定 */
            FileMenuOpen.Enabled = false;        // ファイルメニュー使用不可
            SettingMenu.Enabled = false;         // パラメータメニュー使用不可

            // Bank editing, reading, clearing and timer editing are locked along with the menus.
            // EnableMotorDataSetting reverses exactly these six controls.
            BankSetPL.Enabled = false;
            btnBankRead.Enabled = false;
            btnBankClear.Enabled = false;
            TimerEditBtn.Enabled = false;
        }

        private void EnableMotorDataSetting()
        {
            /* フォームタブの設定 */
            FileMenuOpen.Enabled = true;         // ファイルメニュー使用可能
            SettingMenu.Enabled = true;          // パラメータメニュー使用可能

            BankSetPL.Enabled = true;
            btnBankRead.Enabled = true;
            btnBankClear.Enabled = true;
            TimerEditBtn.Enabled = true;
        }

        // 外部制御方式をONにする
        private void EnableExternalOperation()
        {
            // The command text comes from CM, and the write is sent without waiting for a reply.
            SIO.WriteString(CM.EnableExternalCmd);
        }

        // 外部制御方式をOFFにする
        private void DisableExternalOperation()
        {
            SIO.WriteString(CM.DisableExternalCmd);
        }

        // モータプログラムのタイマーの表示
        private void TimerEditBtn_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the main form stays blocked until it closes.
            TimerForm.ShowDialog();
        }

        // タイマーフォーム内の値をメインフォームに反映
        public void RenewTimerList()
        {
            // The eight up-down controls and the eight boxes are index-aligned, and values copy
            // from the dialog into the main form's boxes.
            NumericUpDown[] TN = { TimerForm.T1UpDown, TimerForm.T2UpDown , 
                                    TimerForm.T3UpDown, TimerForm.T4UpDown, 
                                    TimerForm.T5UpDown, TimerForm.T6UpDown , 
                                    TimerForm.T7UpDown, TimerForm.T8UpDown };

            TextBox[] TT = { T1Box, T2Box, T3Box, T4Box, T5Box, T6Box, T7Box, T8Box };

            for (int i = 0; i < TN.Length; i++)
            {
                TT[i].Text = TN[i].Value.ToString();
            }
        }
        // メインフォーム内の値をタイマーフォームに反映
        public void SetupTimerForm()
        {
            NumericUpDown[] TN = { TimerForm.T1UpDown, TimerForm.T2UpDown , 
                                    TimerForm.T3UpDown, TimerForm.T4UpDown, 
                                    TimerForm.T5UpDown, TimerForm.T6UpDown , 
                                    TimerForm.T7UpDown, TimerForm.T8UpDown };

            TextBox[] TT = { T1Box, T2Box, T3Box, T4Box, T5Box, T6Box, T7Box, T8Box };

            for (int i = 0; i < TN.Length; i++)
            {
                // int.Parse throws on text that is not a whole number. Setting Value throws
                // ArgumentOutOfRangeException outside the control's Minimum and Maximum, so the
                // boxes must hold in-range integers before this runs.
                TN[i].Value = int.Parse(TT[i].Text);
            }
        }

        // アクチュエータからの応答を待つ
        public bool WaitForEcho()
        {
            char[] SepaStr = { '=', ' ', '\r' };
            string RecStr = "";
            string[] MsgTab;
            // Clearing the input buffer first means the message read next is the reply to this
            // query, not leftover traffic.
            SIO.DiscardInBuffer();
            SIO.WriteString("?99.1\r");
            Thread.Sleep(10);
            if (SIO.ReadRxMsg(ref RecStr, 1, 3000))
            {
                try
                {
                    // Success needs a message whose text before the first '=', space or carriage
                    // return is exactly Ux.1, so a reply such as Ux.1=5 passes.
                    MsgTab = RecStr.Split(SepaStr);
                    if (MsgTab[0] == "Ux.1")
                    {
                        return true;
                    }
                }
                catch { }
            }
            // Every failure path ends here: no reply, an exception or an unexpected first token.
            // The message is shown and false returned, so callers need not show their own.
            ShowInfoMsg("アクチュエータとの通信が失敗しました。");
            return false;
        }


        // アクチュエータＩＤ0のメモリに保存
        public bool SaveToMotorFlashMem()
        {
            char[] SepaStr = { '=', ' ', '\r' };
            string RecStr = "";
            string[] MsgTab;
            SIO.DiscardInBuffer();
            // This is the same command the per-box handlers append after each write. Here the
            // reply is awaited, and its first token must be Saved.1.
            SIO.WriteString("$.1\r");
            if (SIO.ReadRxMsg(ref RecStr, 1, 2000))
            {
                try
                {
                    MsgTab = RecStr.Split(SepaStr);
                    if (MsgTab[0] == "Saved.1")
                    {
                        return true;
                    }
                }
                catch { }
            }
            ShowInfoMsg("アクチュエータとの通信が失敗しました。");
            return false;
        }

        // 出荷設定に戻す
        public bool SetToDefaultPmt()
        {
            // Stops the bank program and waits one second before any parameters are written. Each
            // step below returns false at its first failure, so later steps are skipped while
            // parameters already sent stay on the actuator.
            SIO.WriteString(CM.BankStopCmd);
            Thread.Sleep(1000);
            if (!SetMachinePmt()) return false;       // マシン固有の設定をセット
            if (!SetCommonDefaultPmt()) return false;  // SIB-N設定をセット
            if (!SaveToMotorFlashMem()) return false; // セットしたデータをモータの不揮発性メモリに保存
            Thread.Sleep(100);
            // The reload runs only after the save has been confirmed.
            if (!LoadMotorPMT()) return false;        // 読み込んだデータを反映
            ShowInfoMsg("出荷状態に戻しました。");
            return true;
        }

        // マシン固有の項目のみをデフォルトにセット
        public bool SetMachinePmt()
        {
            bool bError = false;
            // MachineInfo.txt is read from the executable's own folder as Shift_JIS
            // comma-separated text.
            string dName = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            dName = Path.Combine(dName, "MachineInfo.txt");

            try
            {
                // テキストファイルを開くときのエンコードを指定する
                System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
                // ポインタの準備
                using (TextFieldParser parser = new TextFieldParser(dName, sjisEnc))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");

                    int cnt = 0;
                    int sCount = 0;
                    bool bFound = false;
                    while (!parser.EndOfData)
                    {
                        string[] row = parser.ReadFields();
                        if (sCount == 0)
                        {
                            // The first row is a header whose first field must match the fixed
                            // marker. Any other header stops reading with cnt still 0, so the
                            // result is an error.
                            if (row[0] != "VALDANIX-SliderPmt")
                            {
                                bError = true;
                                break;
                            }
                            sCount++;
                            continue;
                        }
                        // cnt counts data rows. At most 100 are checked, and a 101st row makes cnt
                        // 101, breaks and is reported as an error.
                        if (++cnt > 100) break;
                        // A row matches when its second field equals the type label on MInfoForm.
                        // Fields 5 to 14 are needed, so a shorter matching row throws
                        // IndexOutOfRangeException, which is caught as an error.
                        if (row[1] == MInfoForm.TypeLB.Text)
                        {
                            string RegStr0 = "S1.1=" + row[5] + "\r";
                            string RegStr1 = "S2.1=" + row[6] + "\r";
                            string RegStr2 = "S3.1=" + row[7] + "\r";
                            string RegStr3 = "S4.1=" + row[8] + "\r";
                            string RegStr4 = "S5.1=" + row[9] + "\r";
                            string RegStr5 = "S6.1=" + row[10] + "\r";
                            string RegStr6 = "S7.1=" + row[11] + "\r";
                            string RegStr7 = "K40.1=" + row[12] + "\r";
                            string RegStr8 = "K47.1=" + row[13] + "\r";
                            string RegStr9 = "K58.1=" + row[14] + "\r";

                            string setPara = RegStr0 + RegStr1 + RegStr2 + RegStr3 + 
                                             RegStr4 + RegStr5 + RegStr6;
                            string setPara2 = RegStr7 + RegStr8 + RegStr9;
                            
                            // The values go out as two writes with no wait between them. The
                            // single WaitForEcho afterward confirms the link before success is
                            // reported.
                            SIO.WriteString(setPara);
                            SIO.WriteString(setPara2);

                            if (!WaitForEcho())
                            {
                                bError = true;
                            }
                            // Only the first matching row is used.
                            bFound = true;
                            break;
                        }
                    }
                    // An empty file, a bad header, more than 100 rows or no matching type all end
                    // as failure.
                    if (cnt == 0 || cnt > 100 || !bFound) bError = true;
                }
            }
            catch
            {
                bError = true;
            }
            return !bError;
        }

        // SIB-N用デフォルトパラメータをアクチュエータにセットする
        public bool SetCommonDefaultPmt()
        {
            bool bError = false;
            bool flg = false;
            System.Text.Encoding sjisEnc;
            TextFieldParser parser;
            string setPara;
            int cnt;
            string[] row;

            string dName = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // DefaultCommonPmt.txt sits beside the executable. Each line's text up to the first
            // '%' is one command, and anything after it is ignored.
            dName = Path.Combine(dName, "DefaultCommonPmt.txt");

            try
            {
                // テキストファイルを開くときのエンコードを指定する
                sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

                // ポインタの準備
                using (parser = new TextFieldParser(dName, sjisEnc))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters("%");

                    // 各行の読み込み
                    setPara = "";
                    cnt = 0;
                    try
                    {
                        while (!parser.EndOfData)
                        {
                            row = parser.ReadFields();
                            // Every line is appended with a carriage return before the block
                            // checks, so the B and E lines themselves are part of what is sent.
                            setPara += row[0] + "\r";

                            // row[0][0] throws for an empty first field. The inner catch then ends
                            // reading early, and whatever was collected is still sent below.
                            if (row[0][0] == 'B')
                            {
                                flg = true;
                            }

                            // Lines from a B line to the next E line go out together as one write
                            // and are never split by the batching. Lines collected before the B
                            // stay in setPara and go out with the block.
                            if (flg)               // Bで'{'開始, 'E'で'}'終了
                            {
                                if (row[0][0] == 'E')
                                {
                                    flg = false;
                                    SIO.WriteString(setPara);
                                    if (!WaitForEcho())
                                    {
                                        return false;
                                    }
                                    // Batching restarts from zero after a block.
                                    cnt = 0;
                                    setPara = "";
                                }
                            }
                            else                   // 送受信の間隔を一定行数ごとに設ける
                            {
                                // Outside blocks, cnt reaches 11 on the eleventh line, so eleven
                                // lines go out per write, each followed by WaitForEcho.
                                if (++cnt > 10)
                                {
                                    cnt = 0;
                                    SIO.WriteString(setPara);
                                    if (!WaitForEcho())
                                    {
                                        return false;
                                    }
                                    setPara = "";
                                }
                            }
                        }
                    }
                    catch { }

                    // 最終的な設定値をセット
                    SIO.WriteString(setPara);
                    // The remainder, possibly empty, is sent and confirmed. A failed echo returns
                    // false directly, while an exception opening the file becomes false through
                    // bError.
                    if (!WaitForEcho())
                    {
                        return false;
                    }
                }
            }
            catch
            {
                bError = true;
            }
            return !bError;
        }

        // TextBoxのフォーカスを移動する
        private void MoveMainFormTextBoxFocus()
        {
            // Moves focus one box down the same column, P, S or A, wrapping from row 7 to row 1.
            // The inching boxes hand focus to their mode buttons, and any other active control
            // leaves focus unchanged.
            TextBox[] PTB = { P1TextBox, P2TextBox, P3TextBox, P4TextBox, P5TextBox, P6TextBox, P7TextBox };
            TextBox[] STB = { S1TextBox, S2TextBox, S3TextBox, S4TextBox, S5TextBox, S6TextBox, S7TextBox };
            TextBox[] ATB = { A1TextBox, A2TextBox, A3TextBox, A4TextBox, A5TextBox, A6TextBox, A7TextBox };
            int i;
            int len = PTB.Length;

            for (i = 0; i < len; i++)
            {
                if (this.ActiveControl == PTB[i])
                {
                    if (i < len - 1)
                    {
                        PTB[i + 1].Focus();
                        // Select(0, 0) puts the caret at the start with nothing selected.
                        PTB[i + 1].Select(0, 0);
                    }
                    else
                    {
                        PTB[0].Focus();
                        PTB[0].Select(0, 0);
                    }
                    break;
                }
                else if (this.ActiveControl == STB[i])
                {
                    if (i < len - 1)
                    {
                        STB[i + 1].Focus();
                        STB[i + 1].Select(0, 0);
                    }
                    else
                    {
                        STB[0].Focus();
                        STB[0].Select(0, 0);
                    }
                    break;
                }
                else if (this.ActiveControl == ATB[i])
                {
                    if (i < len - 1)
                    {
                        ATB[i + 1].Focus();
                        ATB[i + 1].Select(0, 0);
                    }
                    else
                    {
                        ATB[0].Focus();
                        ATB[0].Select(0, 0);
                    }
                    break;
                }
                else if (this.ActiveControl == InchSpdTB)
                {
                    // The inching checks sit inside the loop but match on the first pass, i = 0.
                    JogRB.Focus();
                    break;
                }
                else if (this.ActiveControl == InchDeltaTB)
                {
                    InchRB.Focus();
                    break;
                }
            }
        }


        // 繰り返し設定変更時のイベント
        private void BankRepeat_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made before bInitializationEnd is set do not trigger a write.
            if (!bInitializationEnd)
                return;
            try
            {
                // The checkbox is disabled and repainted at once so it shows as locked during the
                // blocking SetMotorProgramBank call.
                BankRepeat.Enabled = false;
                BankRepeat.Refresh();
                Cursor.Current = Cursors.WaitCursor;
                // Exceptions from the bank write are swallowed, and the finally block still
                // restores the cursor and the checkbox.
                SetMotorProgramBank();
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Pending messages, including clicks made during the wait, are processed while the
                // checkbox is still disabled, so they do not reach it.
                Application.DoEvents();
                BankRepeat.Enabled = true;
            }
        }

        // 実行できないセル番号を取得
        private int GetNonExcutableCellNo()
        {
            // The 40 labels hold the bank program cells in order.
            Label[] BKLB = {
                BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10,
                BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20,
                BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30,
                BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40
                               };

            // Returns 0 when the program ends at an empty cell or all 40 cells pass; otherwise it
            // returns the 1-based number of the first cell that cannot run.
            int cellNo = 0;

            // Output commands ON1/OFF1 to ON4/OFF4 are checked against PmtForm.MK[34] in reverse
            // order, position 3 for output 1 down to 0 for output 4, and fail when that character
            // is not '3'. Example: cell 5 holds IN2 while INP2Btn is disabled, so the loop breaks
            // at index 4 and 5 is returned.
            for (cellNo = 0; cellNo < BKLB.Length; cellNo++)
            {
                // テーブルの終わりで繰り返し指令以外はcell0に戻る
                if (BKLB[cellNo].Text == "")
                    return 0;

                // 外部信号入力待ち中のCAL機能強制中断
                if ((BKLB[cellNo].Text == "IN1" && !INP1Btn.Enabled) ||
                    (BKLB[cellNo].Text == "IN2" && !INP2Btn.Enabled))
                    break;

                // デジタル出力点機能割り当て時のマスク中断
                if (((BKLB[cellNo].Text == "ON1" || BKLB[cellNo].Text == "OFF1") && PmtForm.MK[34][3] != '3') ||
                    ((BKLB[cellNo].Text == "ON2" || BKLB[cellNo].Text == "OFF2") && PmtForm.MK[34][2] != '3') ||
                    ((BKLB[cellNo].Text == "ON3" || BKLB[cellNo].Text == "OFF3") && PmtForm.MK[34][1] != '3') ||
                    ((BKLB[cellNo].Text == "ON4" || BKLB[cellNo].Text == "OFF4") && PmtForm.MK[34][0] != '3'))
                    break;
            }

            // Reaching here with cellNo at 40 means every cell was filled and runnable.
            if (cellNo >= BKLB.Length)
                return 0;

            return cellNo + 1;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, then the base Form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
