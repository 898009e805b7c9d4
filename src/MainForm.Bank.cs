/*
 * Handles replies from the motor controller and manages a 40-cell bank program shown as labels BK1
 * to BK40, whose texts are P1-P7, T1-T8, ON1-ON4, OFF1-OFF4, IN1, IN2 or N/A. RxEventProcessing
 * splits each received message and dispatches on its first token, and SetConnectionMSG restores
 * the controls after a port timeout. The grid is saved to and loaded from Shift_JIS CSV files.
 * After each change to the grid, SetMotorProgramBank rewrites the whole program to the controller
 * while bDisableRxThread is set. A run executes one cell at a time through OneCellExcution, which
 * reads BankStepNo and locks the controls through ActionStart; the bBankStepExec, bBankAllExec and
 * bBankRepeatExec flags record the run mode until ActionEnd or a stop clears them.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace PAterm
{
    partial class MainForm
    {
        /// <summary>
        /// Any exception here, such as an index past the end of rxAry or an int.Parse failure, is
        /// swallowed by the empty catch, so a malformed message is ignored without any report.
        /// </summary>
        public void RxEventProcessing()
        {
            try
            {
                // For example, "Ex.1=a,b\r" splits into "Ex.1", "a", "b" and a trailing empty
                // token, so rxAry[0] is always the message name.
                char[] delimiterChars = { '=', ',', '\r' };
                string[] rxAry = RxMSG.Split(delimiterChars); //受信データを解析
                if (rxAry[0] == "Ex.1")
                {
                    // All four handlers receive the same token array by reference, in this order,
                    // on every Ex.1 message.
                    PxSxIxSetting(ref rxAry);
                    InOutStatusSetting(ref rxAry);
                    ProcessMotorStatus(ref rxAry);
                    CheckOriDone(ref rxAry);     //Origin Algorithm_No.1
                }
                else if (rxAry[0] == "End.1")     //完了
                {
                    InternalProgrameExcution();
                }
                else if (rxAry[0][0] == '1') //完了（外部プログラムCPxx.1）
                {
                    // For example, a first token "105" gives cellNo 5; a token like "1x" makes
                    // int.Parse throw, and the outer catch drops the message.
                    int cellNo = int.Parse(rxAry[0]) - 100;
                    ExternalProgrameExcution(cellNo);
                }
                else if (rxAry[0][0] == '2') //ポジション移動完了（P1.1～P7.1）に合わせる
                {
                    // The second character is turned into a zero-based index, so "23" gives pNo 2;
                    // a one-character token throws, and the catch absorbs it.
                    int pNo = rxAry[0][1] - '1';
                    PositionMovingEnd(pNo);
                }
            }
            catch { }
            // This runs after the try/catch, so every received message, even one that cannot be
            // parsed, counts as proof that the link is alive.
            SetConnectionMSG();
        }
        //IN1入力に合わせる
        void RxIN1EventProcessing()
        {
            // The IN1 input event takes the same continuation path as an End.1 reply.
            InternalProgrameExcution();
        }
        //IN2入力に合わせる
        void RxIN2EventProcessing()
        {
            // The IN2 input event is handled the same way as IN1.
            InternalProgrameExcution();
        }
        /// <summary>
        /// The status text is set on every call, but the restore block runs only on the first
        /// message after bCommPortTimeOut was set. Clearing the flag makes that block run once per
        /// outage.
        /// </summary>
        void SetConnectionMSG()
        {
            InfoTSSL.Text = "通信中";
            if (bCommPortTimeOut)
            {
                bCommPortTimeOut = false;
                InternalCB.Enabled = true;
                ssStatus.BackColor = Color.DarkGray;
                ShowInfoMsg("通信が接続されました");

                // In internal mode, ActionEnd re-enables the motion controls and clears the run
                // flags.
                if (InternalCB.Checked)
                {
                    ActionEnd();
                }
            }
        }
        //終了チェック
        void CloseChecking()
        {
            string msg = "PA Termを終了しますか？";
            if ((ShowYesNoMsg(msg) == DialogResult.Yes))
            {
                // After a Yes answer, operation is handed back and the code waits 200 ms.
                // bRxThreadEnding is then set before the receive thread is aborted and joined, so
                // the port is closed and disposed only after that thread has finished.
                EnableExternalOperation();
                System.Threading.Thread.Sleep(200);
                bRxThreadEnding = true;
                RxThread.Abort();
                RxThread.Join();
                SIO.PortClose();
                SIO.PortDispose();
                SIO.Dispose();
                ConfirmForm.Dispose();
                BankForm.Dispose();
                if (GForm != null) GForm.Dispose();

                this.Close();
            }
        }
        //モーター動作状態に合わせる
        void ActionStart()
        {
            // Locks the controls while the motor moves. InputPL1 stays enabled only when
            // bInputMoving is set. InputPL2 and BankStopPL stay enabled while an internal program
            // is executing.
            InternalCB.Enabled = false;
            if (!bInputMoving) InputPL1.Enabled = false;
            if (!IsInternalProgramExcution())
            {
                InputPL2.Enabled = false;
                BankStopPL.Enabled = false;
            }
            EnableBtn.Enabled = false;
            DisableBtn.Enabled = false;
            OriginBtn.Enabled = false;
            AlarmResetBtn.Enabled = false;
            PostionPL.Enabled = false;
            InchingPanel.Enabled = false;
            BankRunPL.Enabled = false;
            DisableMotorDataSetting();   //アクションデータを無効に設定
        }
        /// <summary>
        /// When all three flags are false, no bank run mode is recorded here.
        /// </summary>
        void ResetBankExeFlags()
        {
            bBankRepeatExec = false;
            bBankAllExec = false;
            bBankStepExec = false;
        }
        //モーター停止状態に合わせる
        void ActionEnd()
        {
            // Used when motion stops: it re-enables the controls and clears every bank run mode.
            EnableMotorDataSetting();     //アクションデータを有効化
            EnableAllMovingAction();
            ResetBankExeFlags();

            BankStatus.Text = "停止中";
        }
        //バンクプログラムを保存
        private void btnBankSave_Click(object sender, EventArgs e)
        {
            // The same 40-label array appears in several methods; index i is always cell i+1.
            Label[] bkl = { BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10, 
                            BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20, 
                            BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30, 
                            BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40 };
            // An empty first cell means there is no program, so nothing is saved.
            if (BK1.Text == "")
            {
                ShowInfoMsg("バンクが設定されていません");
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "SProgram01";
            sfd.InitialDirectory = System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.DesktopDirectory);
            sfd.Filter = "csv file(*.csv)|*.csv";
            sfd.FilterIndex = 0;
            sfd.Title = "保存先の「バンクプログラム」ファイル名を選択してください";

            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Saving and loading both use Shift_JIS.
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            StreamWriter sw = new StreamWriter(sfd.FileName, false, enc);
            string str;
            //ヘッダ
            if (BankRepeat.Checked) str = "BankIndex,Cell,Repeat\r\n";
            else str = "BankIndex,Cell,OneTime\r\n";
            // The header's third column stores the BankRepeat setting, and btnBankRead_Click reads
            // it back.
            sw.Write(str);

            //本体
            for (int i = 0; i < 40; i++)
            {
                // Cells are written only up to the first empty one. For example, with BK1-BK3 set,
                // BK4 empty and BK5 set, only three rows are saved.
                if (bkl[i].Text == "") break; //空欄がでたら終わり

                // Each row is "index,cell", for example "3,T2".
                str = (i + 1).ToString();
                str = str + "," + bkl[i].Text;
                str += "\r\n";
                sw.Write(str);
            }
            sw.Close();
        }
        //バンクプログラムを読む
        private void btnBankRead_Click(object sender, EventArgs e)
        {
            Label[] bkl = { BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10, 
                            BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20, 
                            BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30, 
                            BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40 };
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.InitialDirectory = System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.DesktopDirectory);
            ofd.Filter = "csv file(*.csv)|*.csv";
            ofd.FilterIndex = 0;
            ofd.Title = "開きたい「バンクプログラム」ファイル名を選択してください";

            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            // TextFieldParser reads the file as comma-delimited fields.
            TextFieldParser tfp = new TextFieldParser(ofd.FileName, enc);
            bool dataErr = false;
            bool bkErr = false;
            bool repeat = false;
            // Cells are staged in buf, so the grid is changed only if the whole file passes the
            // checks.
            string[] buf = new string[bkl.Length];


            using (tfp)
            {
                tfp.TextFieldType = FieldType.Delimited;
                tfp.SetDelimiters(","); //区切り文字はコンマ

                int bkStep = 0; //読み込む数
                int lineNo = 0; //行数

                try{
                    while (!tfp.EndOfData) //csvファイルを最後(改行まで)ループ
                    {
                        string[] item = tfp.ReadFields(); //1行を読む

                        // The first row must start with BankIndex. Only the exact value "Repeat"
                        // in its third field turns repeat on; any other value loads as one-time.
                        if (lineNo == 0)
                        {
                            if (item[0] != "BankIndex")
                            {
                                dataErr = true; //ファイル間違い
                                break;
                            }
                            if (item.Length > 2 && item[2] == "Repeat") //OneTimeなら読み込みをしない
                            {
                                repeat = true;
                            }
                            lineNo++;
                            continue;
                        }
                        else if (item[1] == "")
                        {
                            // As in saving, the first empty cell column ends the program. A row
                            // with fewer than two fields throws instead, which the catch records
                            // as dataErr.
                            break; //空欄がでたら終わり
                        }
                        // Only the second column is used; the index column is ignored, so cells
                        // are taken in file order.
                        buf[bkStep] = item[1];
                        // An invalid cell marks bkErr, but reading continues.
                        if (!IsCellDataOK(buf[bkStep]))    //データ範囲をチェック
                        {
                            bkErr = true;
                        }
                        // Reading stops after 40 cells, and any further rows are ignored.
                        if(++bkStep >= bkl.Length) break; //40回（バンク数）超えたら終わり
                    }
                    // A header-only file, an empty file or a wrong first row all end with bkStep 0
                    // and report a data error.
                    if (bkStep == 0) dataErr = true; //ヘッダーだけのファイルまたは空ファイル
                }
                catch { dataErr = true; }

                // When both errors are set, the out-of-range message takes priority.
                if (bkErr || dataErr)
                {
                    if (bkErr)
                    {
                        ShowInfoMsg("範囲外のデータがあります。読み込みが失敗しました。");
                    }
                    else
                    {
                        ShowInfoMsg("不正なデータファイルです。読み込みが失敗しました。");
                    }
                }
                else
                {
                    // Only on success are the step and flags reset, the grid cleared and refilled,
                    // and the new program sent once.
                    BankActionReset();  //バンクプログラムの設定をクリアする
                    BankCellClear();    //バンク表示をクリアする
                    BankRepeat.Checked = repeat;
                    for (int i = 0; i < bkStep; i++)
                    {
                        bkl[i].Text = buf[i];
                    }
                    SetMotorProgramBank();    //コントローラに送る

                    ShowInfoMsg("読み込みが成功しました。");
                }
            }
        }
        /// <summary>
        /// Matches are exact and case-sensitive, so "p1" or " P1" fail. The accepted set is the
        /// WStbl list in GetMotorProgramBankCS plus "N/A".
        /// </summary>
        bool IsCellDataOK(string cell)
        {
            bool isP  = cell == "P1" || cell == "P2" || cell == "P3" || cell == "P4"
                    || cell == "P5" || cell == "P6" || cell == "P7" ;
            bool isT  = cell == "T1" || cell == "T2" || cell == "T3" || cell == "T4"
                    || cell == "T5" || cell == "T6" || cell == "T7" || cell == "T8";
            bool isIN = cell == "IN1" || cell == "IN2";
            bool isON = cell == "ON1" || cell == "ON2" || cell == "ON3" || cell == "ON4" ;
            bool isOFF = cell == "OFF1" || cell == "OFF2" || cell == "OFF3" || cell == "OFF4";
            bool isNA = cell == "N/A";

            if (isP || isT || isIN || isON || isOFF)
            {
                return true;
            }
            else if (isNA)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //バンクプログラムの設定をクリアする
        private void BankActionReset()
        {
            // Moves execution back to the first cell and clears the run modes.
            BankStepNo = 0;
            ResetBankExeFlags();
		}
        
        //バンク表示をクリアする
        private void BankCellClear()
        {
            Label[] bkl = { BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10, 
                            BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20, 
                            BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30, 
                            BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40 };
            // Removes both the text and the highlight from all 40 cells.
            for (int i = 0; i < 40; i++)
            {
                bkl[i].BackColor = Color.LightGray;
                bkl[i].Text = "";
        	}
        }
        //バンクプログラムをクリアする
        private void btnBankClear_Click(object sender, EventArgs e)
        {
            BankActionReset();  //バンクプログラムの設定をクリアする
            BankCellClear();    //バンク表示をクリアする
            // Sending the now-empty program keeps the controller's bank in step with the grid.
            SetMotorProgramBank();    //コントローラに送る
        }
        //セルクリック処理
        private void BK1_Click(object sender, EventArgs e)
        {
            // Each of the 40 handlers passes its own 1-based cell number.
            Bank_Click(1);
        }
        private void BK2_Click(object sender, EventArgs e)
        {
            Bank_Click(2);
        }
        private void BK3_Click(object sender, EventArgs e)
        {
            Bank_Click(3);

        }
        private void BK4_Click(object sender, EventArgs e)
        {
            Bank_Click(4);
        }
        private void BK5_Click(object sender, EventArgs e)
        {
            Bank_Click(5);
        }
        private void BK6_Click(object sender, EventArgs e)
        {
            Bank_Click(6);
        }
        private void BK7_Click(object sender, EventArgs e)
        {
            Bank_Click(7);
        }
        private void BK8_Click(object sender, EventArgs e)
        {
            Bank_Click(8);
        }
        private void BK9_Click(object sender, EventArgs e)
        {
            Bank_Click(9);
        }
        private void BK10_Click(object sender, EventArgs e)
        {
            Bank_Click(10);
        }
        private void BK11_Click(object sender, EventArgs e)
        {
            Bank_Click(11);
        }
        private void BK12_Click(object sender, EventArgs e)
        {
            Bank_Click(12);
        }
        private void BK13_Click(object sender, EventArgs e)
        {
            Bank_Click(13);
        }
        private void BK14_Click(object sender, EventArgs e)
        {
            Bank_Click(14);
        }
        private void BK15_Click(object sender, EventArgs e)
        {
            Bank_Click(15);
        }
        private void BK16_Click(object sender, EventArgs e)
        {
            Bank_Click(16);
        }
        private void BK17_Click(object sender, EventArgs e)
        {
            Bank_Click(17);
        }
        private void BK18_Click(object sender, EventArgs e)
        {
            Bank_Click(18);
        }
        private void BK19_Click(object sender, EventArgs e)
        {
            Bank_Click(19);
        }
        private void BK20_Click(object sender, EventArgs e)
        {
            Bank_Click(20);
        }
        private void BK21_Click(object sender, EventArgs e)
        {
            Bank_Click(21);
        }
        private void BK22_Click(object sender, EventArgs e)
        {
            Bank_Click(22);
        }
        private void BK23_Click(object sender, EventArgs e)
        {
            Bank_Click(23);
        }
        private void BK24_Click(object sender, EventArgs e)
        {
            Bank_Click(24);
        }
        private void BK25_Click(object sender, EventArgs e)
        {
            Bank_Click(25);
        }
        private void BK26_Click(object sender, EventArgs e)
        {
            Bank_Click(26);
        }
        private void BK27_Click(object sender, EventArgs e)
        {
            Bank_Click(27);
        }
        private void BK28_Click(object sender, EventArgs e)
        {
            Bank_Click(28);
        }
        private void BK29_Click(object sender, EventArgs e)
        {
            Bank_Click(29);
        }
        private void BK30_Click(object sender, EventArgs e)
        {
            Bank_Click(30);
        }
        private void BK31_Click(object sender, EventArgs e)
        {
            Bank_Click(31);
        }
        private void BK32_Click(object sender, EventArgs e)
        {
            Bank_Click(32);
        }
        private void BK33_Click(object sender, EventArgs e)
        {
            Bank_Click(33);
        }
        private void BK34_Click(object sender, EventArgs e)
        {
            Bank_Click(34);
        }
        private void BK35_Click(object sender, EventArgs e)
        {
            Bank_Click(35);
        }
        private void BK36_Click(object sender, EventArgs e)
        {
            Bank_Click(36);
        }
        private void BK37_Click(object sender, EventArgs e)
        {
            Bank_Click(37);
        }
        private void BK38_Click(object sender, EventArgs e)
        {
            Bank_Click(38);
        }
        private void BK39_Click(object sender, EventArgs e)
        {
            Bank_Click(39);
        }
        private void BK40_Click(object sender, EventArgs e)
        {
            Bank_Click(40);
        }

        //バンク選択処理
        private void Bank_Click(int bankNo)
        {
            Label[] bkl = { BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10, 
                            BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20, 
                            BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30, 
                            BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40 };
            // The cell turns cyan while the dialog is open, and its previous colour is restored
            // whether or not OK was pressed.
            Color backupColor = bkl[bankNo - 1].BackColor;
            bkl[bankNo - 1].BackColor = Color.Cyan;
            if (BankForm.ShowDialog() == DialogResult.OK)
            {
                // BankForm.inCS is not checked here; the whole program is resent after each edit.
                bkl[bankNo - 1].Text = BankForm.inCS;
                SetMotorProgramBank();    //コントローラに送る
            }
            bkl[bankNo - 1].BackColor = backupColor;
        }

        //モータープログラムを選択
        private string GetMotorProgramBankCS(string ws)
        {
            // CStbl and WStbl are parallel tables: WStbl[i] maps to CStbl[i]. For example, "T1"
            // maps to "C5.1", "ON1" (index 8) to "C13.1", "P1" (index 16) to "C21.1" and "IN2"
            // (index 24) to "C29.1".
            string[] CStbl = { "C5.1", "C6.1", "C7.1", "C8.1", "C9.1", "C10.1", "C11.1", "C12.1",
                                "C13.1", "C14.1", "C15.1", "C16.1", "C17.1", "C18.1", "C19.1", "C20.1",
                                "C21.1", "C22.1", "C23.1", "C24.1", "C25.1", "C26.1", "C27.1", "C28.1", "C29.1" };
            string[] WStbl = { "T1", "T2", "T3", "T4", "T5", "T6", "T7", "T8" ,
                                "ON1","ON2","ON3","ON4","OFF1","OFF2","OFF3","OFF4",
                                "P1","P2","P3","P4","P5","P6","P7" , "IN1","IN2"};
            for (int i = 0; i < WStbl.Length; i++)
            {
                if (ws == WStbl[i]) return CStbl[i];
            }
            // An unknown text returns "", so the caller then sends only "\r".
            return "";
        }
        //モーターにバンクプログラム送る
        private void SetMotorProgramBank()
        {
            Label[] bkl = { BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10, 
                            BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20, 
                            BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30, 
                            BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40 };
            // Receiving is paused through bDisableRxThread, with a 200 ms wait before the output
            // buffer is cleared. The flag is cleared only at the end.
            bDisableRxThread = true;
            System.Threading.Thread.Sleep(200);
            SIO.DiscardOutBuffer();
            SIO.WriteString("B30\r");    //バンクプログラムの領域を30～70にする
            if(BankRepeat.Checked) SIO.WriteString("X0.1\r");   //繰り返し設定
            SIO.WriteString("V15.1=V13.1\r"); //V13.1をV15.1に設定
            int bkStep = 0;
            for (; bkStep < bkl.Length; bkStep++)
            {
                // Each cell is sent after a 40 ms pause.
                System.Threading.Thread.Sleep(40);
                if (bkl[bkStep].Text == "")
                {
                    break;
                }
                // An N/A cell sends a timer command and the same V15.1 update but skips the
                // "V15.1" line that other cells send.
                if (bkl[bkStep].Text == "N/A")
                {
                    SIO.WriteString("T0.1\r");  //100*10msec待ち
                    SIO.WriteString("V15.1=V15.1+V1.1\r");
                    continue;
                }
                string cs = GetMotorProgramBankCS(bkl[bkStep].Text) + "\r";
                SIO.WriteString(cs);
                SIO.WriteString("V15.1=V15.1+V1.1\r");
                SIO.WriteString("V15.1\r");
            }
            System.Threading.Thread.Sleep(100);
            // bkStep now indexes the first empty cell, or 40. If the last sent cell was N/A, the
            // "V15.1" line it skipped is sent once here. For example, cells T1 and N/A send C5.1,
            // update, V15.1, T0.1, update, then V15.1.
            if (bkStep > 0 && bkl[bkStep-1].Text == "N/A")
            {
                SIO.WriteString("V15.1\r");
            }
            if (BankRepeat.Checked) SIO.WriteString("X.1-\r");   //繰り返し取消
            SIO.WriteString("END\r"); //送信終わり
            SIO.WriteString("$.1\r"); //保存
            System.Threading.Thread.Sleep(100); 
            bDisableRxThread = false;
        }
        //タイマー（T1~T8）を送る
        public void SetMotorTimer()
        {
            // Sends one "Tn=value" line for each of the eight timers, for example "T3=250\r", then
            // the save command.
            NumericUpDown[] tmrValue = 
                        { TimerForm.T1UpDown, TimerForm.T2UpDown, TimerForm.T3UpDown, TimerForm.T4UpDown,
                          TimerForm.T5UpDown, TimerForm.T6UpDown, TimerForm.T7UpDown, TimerForm.T8UpDown};
            string[] tmrName = { "T1=", "T2=", "T3=", "T4=", "T5=", "T6=", "T7=", "T8="};

            bDisableRxThread = true;
            System.Threading.Thread.Sleep(200);
            SIO.DiscardOutBuffer();
            for (int i = 0; i < tmrValue.Length; i++)
            {
                SIO.WriteString(tmrName[i] + tmrValue[i].Value.ToString() + "\r");
            }
            SIO.WriteString("$.1\r"); //保存
            bDisableRxThread = false;
        }
        //ワンセル実行
        private bool OneCellExcution()
        {
            // BankStepNo is read here and advanced only while N/A cells are skipped. The command
            // tables are indexed by the cell's digit minus one.
            Label[] bkl = { BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10, 
                            BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20, 
                            BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30, 
                            BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40 };
            string[] pCmd = {"[21\r","[22\r","[23\r","[24\r","[25\r","[26\r","[27\r"};
            string[] onCmd = { "[13\r", "[14\r", "[15\r", "[16\r"};
            string[] offCmd = { "[17\r", "[18\r", "[19\r", "[20\r"};
            string[] tCmd = { "[5\r", "[6\r", "[7\r", "[8\r", "[9\r", "[10\r", "[11\r", "[12\r" };
            // Returning false tells the caller to clear the run flag it has just set.
            if (BK1.Text == "")
            {
                ShowInfoMsg("バンクが設定されていません");
                return false;
            }

            MoveStopBtn.Enabled = false;
            BankStatus.Text = "実行中";
            // If the current step points to an empty cell, execution wraps back to the first cell.
            if(bkl[BankStepNo].Text == "")  BankStepNo = 0;
            // N/A cells are skipped. When the N/A is the last cell (index 39) or the next cell is
            // empty, nothing is sent and the continuation path runs directly. For example, with
            // T1, N/A, P2 and BankStepNo 1, the step moves to 2 and "[22\r" is sent.
            while (bkl[BankStepNo].Text == "N/A")
            {
                if(BankStepNo >= bkl.Length - 1)
                {
                    InternalProgrameExcution();
                    return true;
                }
                else if (bkl[BankStepNo + 1].Text == "")
                {
                    InternalProgrameExcution();
                    return true;
                }
                BankStepNo++;
            }

            string ws = bkl[BankStepNo].Text;
            // A stop command is sent before every cell's command.
            SIO.WriteString(CM.BankStopCmd); //一旦中止する
            if (ws[0] == 'P')
            {
                // "P3" gives pNo 2, which sends "[23\r".
                int pNo = ws[1] - '1';
                SIO.WriteString(pCmd[pNo]);
            }
            else if (ws[0] == 'O')
            {
                // ON and OFF differ in the second character. For OFF the digit is at index 3, so
                // "OFF2" sends offCmd[1], "[18\r".
                if (ws[1] == 'N')
                {
                    int pon = ws[2] - '1';
                    SIO.WriteString(onCmd[pon]);
                }
                else
                {
                    int poff = ws[3] - '1';
                    SIO.WriteString(offCmd[poff]);
                }
            }
            else if (ws[0] == 'I')
            {
                // IN cells send nothing; they only set a wait flag, and the IN1 or IN2 event later
                // takes the continuation path.
                if (ws[2] == '1') bWaitIN1 = true;
                if (ws[2] == '2') bWaitIN2 = true;
            }
            else
            {
                // Every other text is treated as a timer, so "T8" gives index 7 and sends "[12\r".
                int tNo = ws[1] - '1';
                SIO.WriteString(tCmd[tNo]);
            }
            ActionStart();  //モーター動作状態に
            return true;
        }
        //ワンセル実行
        private void btnBankStep_Click(object sender, EventArgs e)
        {
            // A nonzero result names a cell that cannot run, and the step is refused.
            int cell = GetNonExcutableCellNo();
            if (cell != 0)
            {
                ShowInfoMsg("セル " + cell.ToString() + " が実行できません。セルとパラメータの設定を確認してください。");
                return;
            }
            // The flag is set before the call so it is already true while the cell runs.
            bBankStepExec = true;
            if (!OneCellExcution()) bBankStepExec = false;
        }

        //バンクプログラム実行
        private void btnBankRun_Click(object sender, EventArgs e)
        {
            int cell = GetNonExcutableCellNo();
            if (cell != 0)
            {
                ShowInfoMsg("セル " + cell.ToString() + " が実行できません。セルとパラメータの設定を確認してください。");
                return;
            }
            // Repeat or one-pass mode is fixed by the checkbox at the moment Run is pressed.
            if (BankRepeat.Checked)
            {
                bBankRepeatExec = true;
                if (!OneCellExcution()) bBankRepeatExec = false;
            }
            else
            {
                bBankAllExec = true;
                if(!OneCellExcution()) bBankAllExec = false;
            }
        }
        //バンクプログラム処理停止
        private void btnBankPause_Click(object sender, EventArgs e)
        {
            // The run flags are cleared as soon as the stop command is written, not when the motor
            // reports that it has stopped.
            StopBankMovement(Stopping.ProgramPause);
            ResetBankExeFlags();
        }
        //バンクプログラム停止
        private void btnBankStop_Click(object sender, EventArgs e)
        {
            StopBankMovement(Stopping.ProgramStop);
            ResetBankExeFlags();
        }

        private void StopBankMovement(Stopping type)
        {
            // MotorStopping records whether this is a pause or a stop before the command is sent.
            MotorStopping = type;          //モーターが停止中
            SIO.WriteString(CM.BankStopCmd);  //停止コマンドを送る
        }
        //実行ステージのリセット（ハイライト表示をクリアする）
        private void BankStepReset()
        {
            Label[] bkl = { BK1, BK2, BK3, BK4, BK5, BK6, BK7, BK8, BK9, BK10, 
                            BK11, BK12, BK13, BK14, BK15, BK16, BK17, BK18, BK19, BK20, 
                            BK21, BK22, BK23, BK24, BK25, BK26, BK27, BK28, BK29, BK30, 
                            BK31, BK32, BK33, BK34, BK35, BK36, BK37, BK38, BK39, BK40 };
            // Unlike BankCellClear, this keeps the cell texts and only resets the step and the
            // highlights.
            BankStepNo = 0;
            for (int i = 0; i < 40; i++)
            {
                bkl[i].BackColor = Color.LightGray;
        	}
        }

        //ポジション1を取り込む
        private void SetP1Btn_Click(object sender, EventArgs e)
        {
            SetPBtn_Click(1);
        }

        //ポジション2を取り込む
        private void SetP2Btn_Click(object sender, EventArgs e)
        {
            SetPBtn_Click(2);
        }

        //ポジション3を取り込む
        private void SetP3Btn_Click(object sender, EventArgs e)
        {
            SetPBtn_Click(3);
        }

        //ポジション4を取り込む
        private void SetP4Btn_Click(object sender, EventArgs e)
        {
            SetPBtn_Click(4);
        }

        //ポジション5を取り込む
        private void SetP5Btn_Click(object sender, EventArgs e)
        {
            SetPBtn_Click(5);
        }

        //ポジション6を取り込む
        private void SetP6Btn_Click(object sender, EventArgs e)
        {
            SetPBtn_Click(6);
        }

        //ポジション7を取り込む
        private void SetP7Btn_Click(object sender, EventArgs e)
        {
            SetPBtn_Click(7);
        }

        //ポジション1-7を取り込む
        private void SetPBtn_Click(int pointNo)
        {
            TextBox[] ptb = { P1TextBox, P2TextBox, P3TextBox, P4TextBox, 
                                P5TextBox, P6TextBox, P7TextBox };
            string str = "現在位置を番号" + pointNo.ToString() + "の位置に取り込みますか？";
            if (ShowYesNoMsg(str) == DialogResult.Yes)
            {
                // The allowed range is symmetric around zero. For example, a MaxStrokeLB of 50
                // allows -50 to 50.
                double maxPos = double.Parse(MInfoForm.MaxStrokeLB.Text);
                double minPos = -double.Parse(MInfoForm.MaxStrokeLB.Text);
                if ((Px < minPos) || (Px > maxPos))
                {
                   str = minPos.ToString() + "～" + maxPos.ToString() +
                      "の範囲の位置を入力してください。";
                    ShowInfoMsg(str);
                    return;
                }
                // The value is shown with three decimals and then parsed back, so the controller
                // gets the same rounded value as the text box.
                ptb[pointNo - 1].Text = Px.ToString("0.000");
                bDisableRxThread = true;
                System.Threading.Thread.Sleep(200);
                SIO.DiscardOutBuffer();
                double position = double.Parse(ptb[pointNo-1].Text);
                // For example, 12.345 × PK 100 = 1234.5, which Math.Round's default banker's
                // rounding turns into 1234, giving "P3=1234\r$.1\r" in a single write.
                str = "P" + pointNo.ToString() + "=" + ((int)Math.Round(position * PK)).ToString() + "\r$.1\r";
                SIO.WriteString(str); //P1.1保存
                bDisableRxThread = false;
            }
        }
        //チンギング・移動量
        private void InchDeltaTB_Leave(object sender, EventArgs e)
        {
            double wd;
            try
            {
                // StrConv Narrow turns full-width digits and symbols into half-width ones before
                // parsing.
                string ws = Microsoft.VisualBasic.Strings.StrConv(InchDeltaTB.Text, Microsoft.VisualBasic.VbStrConv.Narrow);
                InchDeltaTB.Text = ws;
                wd = double.Parse(InchDeltaTB.Text);
                // Snaps the value down to a multiple of 0.002 after adding 0.0005. For example,
                // 0.123 becomes 0.1235, which divided by 0.002 is 61.75, truncated to 61, giving
                // 0.122.
                wd = (int)((wd + 0.0005) / 0.002) * 0.002;
                InchDeltaTB.Text = wd.ToString("0.000");
            }
            catch
            {
                // A parse failure sets -1 so the range check below rejects it.
                wd = -1.0;
            }
            // An out-of-range value keeps its normalised text, and focus goes back to the box.
            if (wd < 0.1 || wd > 10.0)
            {
                ShowInfoMsg("0.1～10の範囲の移動量を入力してください。");
                InchDeltaTB.Focus();
            }
        }
    }
}
