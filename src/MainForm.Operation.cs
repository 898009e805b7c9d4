/*
 * Drives the actuator from the main window. Menu handlers load and save the seven-point position
 * list as Shift_JIS CSV and open the sub-forms, while buttons become command strings written
 * through SIO. A background thread polls the controller and hands each reply to the UI thread with
 * Invoke, where the status helpers here update position, speed, I/O lamps, alarm and servo state
 * and finish pending stops. The bank program is a strip of 40 labels: SetProgramCursor highlights
 * the current step, BankStepNo, and RenewBankStepNo advances it, wrapping to the first cell at the
 * end or at an empty cell. Motion requests call ActionStart and the completion paths call
 * ActionEnd, with flags such as bDisableRxThread and bCommPortTimeOut read by both threads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace PAterm
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Translates one bank step code into the short text shown in cell index (0-based,
        /// BK1..BK40). CStbl and WStbl are parallel arrays of 26 entries matched by position:
        /// "C5.1" maps to "T1", "C13.1" (ninth entry) to "ON1", and "T0.1" to "N/A". A code not
        /// found in CStbl leaves the cell text unchanged, and an index outside 0..39 makes
        /// LB[index] throw.
        /// </summary>
        private void SetProgramBankCell(String cs, Int32 index)
        {
            // Cells in display order; position k in this array is bank step k, the same ordering
            // RenewBankStepNo and SetProgramCursor build.
            Label[] LB =
            {
                BK1
                ,BK2
                ,BK3
                ,BK4
                ,BK5
                ,BK6
                ,BK7
                ,BK8
                ,BK9
                ,BK10
                ,BK11
                ,BK12
                ,BK13
                ,BK14
                ,BK15
                ,BK16
                ,BK17
                ,BK18
                ,BK19
                ,BK20
                ,BK21
                ,BK22
                ,BK23
                ,BK24
                ,BK25
                ,BK26
                ,BK27
                ,BK28
                ,BK29
                ,BK30
                ,BK31
                ,BK32
                ,BK33
                ,BK34
                ,BK35
                ,BK36
                ,BK37
                ,BK38
                ,BK39
                ,BK40
            };

            String[] CStbl = {
                "C5.1"
                ,"C6.1"
                ,"C7.1"
                ,"C8.1"
                ,"C9.1"
                ,"C10.1"
                ,"C11.1"
                ,"C12.1"
                ,"C13.1"
                ,"C14.1"
                ,"C15.1"
                ,"C16.1"
                ,"C17.1"
                ,"C18.1"
                ,"C19.1"
                ,"C20.1"
                ,"C21.1"
                ,"C22.1"
                ,"C23.1"
                ,"C24.1"
                ,"C25.1"
                ,"C26.1"
                ,"C27.1"
                ,"C28.1"
                ,"C29.1"
                ,"T0.1"
            };
            // Each entry is the display text for the CStbl entry at the same position, so
            // inserting or removing an entry in either array shifts every later mapping.
            String[] WStbl = {
                 "T1"
                ,"T2"
                ,"T3"
                ,"T4"
                ,"T5"
                ,"T6"
                ,"T7"
                ,"T8"

                ,"ON1"
                ,"ON2"
                ,"ON3"
                ,"ON4"

                ,"OFF1"
                ,"OFF2"
                ,"OFF3"
                ,"OFF4"

                ,"P1"
                ,"P2"
                ,"P3"
                ,"P4"
                ,"P5"
                ,"P6"
                ,"P7"

                ,"IN1"
                ,"IN2"

                ,"N/A"
            };

            for (int k = 0; k < CStbl.Length; k++)
            {
                // Exact, case-sensitive match; the first hit wins and the loop stops.
                if(cs == CStbl[k])
                {
                    LB[index].Text = WStbl[k];
                    break;
                }
            }
        }

        /// <summary>
        /// Starts DataReceivingThread on its own thread; it runs until bRxThreadEnding is set.
        /// MainForm_Load schedules this with BeginInvoke unless SioForm reported that it was
        /// closed.
        /// </summary>
        private void RxThreadSetup()
        {
            RxThread = new Thread(DataReceivingThread);
            RxThread.Start();
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            ControlAutoPositioning();
        }

        /// <summary>
        /// Shows the shared YesNoForm modally in information mode; bInfoMSG must be set before
        /// ShowDialog because the same instance also serves ShowYesNoMsg. It blocks the calling
        /// thread, so the receive thread reaches it only through Invoke.
        /// </summary>
        public void ShowInfoMsg(String msg)
        {
            ConfirmForm.bInfoMSG = true;
            ConfirmForm.SetConfirmingMessage(msg);
            ConfirmForm.ShowDialog();
        }

        /// <summary>
        /// Same shared dialog in question mode; callers act on the returned DialogResult, for
        /// example DialogResult.Yes in SettingMenuDefault_Click.
        /// </summary>
        public DialogResult ShowYesNoMsg(String msg)
        {
            ConfirmForm.bInfoMSG = false;
            ConfirmForm.SetConfirmingMessage(msg);
            return ConfirmForm.ShowDialog();
        }

        private void ControlAutoPositioning()
        {
        }

        /// <summary>
        /// The Exit menu goes through CloseChecking, the same path WndProc uses for the window
        /// close request.
        /// </summary>
        private void FileMenuExit_Click(System.Object sender, System.EventArgs e)
        {
            CloseChecking();
        }

        /// <summary>
        /// Looks up the current model in MachineInfo.txt beside the executable and fills the limit
        /// labels of MInfoForm. The first row must carry the expected header token; each later row
        /// is compared in column 0 against TypeLB.Text, which CheckMachineID sets, and on a match
        /// columns 1 to 4 overwrite the type, maximum stroke, maximum speed and maximum
        /// acceleration labels. Returns false on a wrong header, no data rows, no match within 100
        /// data rows, or any exception such as a missing file or a matching row with fewer than
        /// five fields.
        /// </summary>
        public Boolean ReadMachineInfoFile()
        {
            String fname = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            fname = Path.Combine(fname, "MachineInfo.txt");

            Boolean bErr = false;
            Boolean bFound = false;

            try
            {
                // The file is decoded as Shift_JIS, the same encoding the position-list CSV files
                // use.
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

                using (TextFieldParser parser = new TextFieldParser(fname, enc))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");

                    Int32 iCnt = 0;
                    Int32 iDataStart = 0;
                    string[] words;
                    while (parser.EndOfData == false)
                    {
                        words = parser.ReadFields();
                        if (iDataStart == 0)
                        {
                            if (words[0] != "VALDANIX-SliderPmt")
                            {
                                bErr = true;
                                break;
                            }
                            iDataStart++;
                        }
                        else
                        {
                            // Counts data rows; the 101st stops the scan and counts as a failure
                            // in the check below, so only the first 100 models can be found.
                            if (++iCnt > 100)
                                break;

                            if (words[0] == MInfoForm.TypeLB.Text)
                            {
                                MInfoForm.TypeLB.Text = words[1];
                                MInfoForm.MaxStrokeLB.Text = words[2];
                                MInfoForm.MaxSpdLB.Text = words[3];
                                MInfoForm.MaxAccLB.Text = words[4];
                                bFound = true;
                                break;
                            }
                        }
                    }
                    // iCnt 0 means nothing after the header was read, and bFound false covers a
                    // full scan without a match. Example: a match on the third data row leaves
                    // iCnt 3 and bFound true, so the method succeeds.
                    if( (iCnt == 0) || (iCnt > 100) || !bFound)
                        bErr = true;
                }
            }
            catch
            {
                bErr = true;
            }

            return !bErr;
        }

        /// <summary>
        /// Loads seven rows from a CSV the user picks into the position, speed and acceleration
        /// boxes, then sends them to the motor with SetPSATextToMotor. The file must start with a
        /// row whose first field is "PSAIndex", as FileMenuSave_Click writes, followed by at least
        /// seven rows with numbers in columns 1 to 3; column 0 is never read. The boxes change only
        /// when every value passes both the format and the range checks.
        /// </summary>
        private void FileMenuOpen_Click(System.Object sender, System.EventArgs e)
        {
            TextBox[] PTB =
            {
             P1TextBox
            ,P2TextBox
            ,P3TextBox
            ,P4TextBox
            ,P5TextBox
            ,P6TextBox
            ,P7TextBox
            };
            TextBox[] STB =
            {
             S1TextBox
            ,S2TextBox
            ,S3TextBox
            ,S4TextBox
            ,S5TextBox
            ,S6TextBox
            ,S7TextBox
            };
            TextBox[] ATB =
            {
             A1TextBox
            ,A2TextBox
            ,A3TextBox
            ,A4TextBox
            ,A5TextBox
            ,A6TextBox
            ,A7TextBox
            };

            double pos;
            double spd;
            double acc;
            Double maxPos;
            Double minPos;
            Double maxSpd;
            Double minSpd;
            Double maxAcc;
            Double minAcc;

            Byte rno = 0;

            OpenFileDialog cOpenFileDialog = new OpenFileDialog();

            cOpenFileDialog.FileName = "";
            cOpenFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            cOpenFileDialog.Filter = "csv file(*.csv)|*.csv";
            cOpenFileDialog.FilterIndex = 0;
            cOpenFileDialog.Title = "開きたい「位置リスト」ファイル名を選択してください";

            if (cOpenFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

            using (TextFieldParser parser = new TextFieldParser(cOpenFileDialog.FileName, enc))
            {
                Boolean bErrFmt = false;
                Boolean bErrRange = false;
                // Limits come from the machine-info labels: position within plus or minus the
                // maximum stroke, speed from 0.100 to the maximum speed, acceleration from 2.0 to
                // the maximum acceleration. Example: a stroke of 100 accepts positions from -100
                // to 100 inclusive.
                maxPos = Double.Parse(MInfoForm.MaxStrokeLB.Text);
                minPos = -Double.Parse(MInfoForm.MaxStrokeLB.Text);
                maxSpd = Double.Parse(MInfoForm.MaxSpdLB.Text);
                minSpd = 0.100;
                maxAcc = Double.Parse(MInfoForm.MaxAccLB.Text);
                minAcc = 2.0;

                // Staging arrays keep a partly valid file away from the text boxes; an
                // out-of-range value leaves its slot null, and any range error blocks the copy
                // anyway.
                String[] ps = new String[PTB.Length];
                String[] sd = new String[PTB.Length];
                String[] ar = new String[PTB.Length];

                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");

                Int32 iDataStart = 0;
                string[] words;
                try
                {
                    while (parser.EndOfData == false)
                    {
                        words = parser.ReadFields();
                        if (iDataStart == 0)
                        {
                            if (words[0] != "PSAIndex")   //ヘッダ行チェック
                            {
                                bErrFmt = true;
                                break;
                            }
                            iDataStart++;
                        }
                        else
                        {
                            // A non-numeric field or a row with fewer than four fields throws here
                            // and is reported by the catch as a format error.
                            pos = Double.Parse(words[1]);
                            spd = Double.Parse(words[2]);
                            acc = Double.Parse(words[3]);
                            // Each field is checked on its own; one bad value flags the whole
                            // load, but the scan still goes on to the next row.
                            if ((pos < minPos) || (pos > maxPos))
                            {
                                bErrRange = true;
                            }
                            else
                            {
                                ps[rno] = words[1];
                            }
                            if ((spd < minSpd) || (spd > maxSpd))
                            {
                                bErrRange = true;
                            }
                            else
                            {
                                sd[rno] = words[2];
                            }
                            if ((acc < minAcc) || (acc > maxAcc))
                            {
                                bErrRange = true;
                            }
                            else
                            {
                                ar[rno] = words[3];
                            }

                            // Rows after the seventh are ignored.
                            ++rno;
                            if (rno >= PTB.Length)
                                break;
                        }
                    }

                    // Fewer than seven data rows, including a header-only file, counts as a format
                    // error.
                    if (rno < PTB.Length)
                        bErrFmt = true;
                }
                catch
                {
                    bErrFmt = true;
                }

                if (bErrRange || bErrFmt)
                {
                    // When both kinds of error occurred, the message reports the range error.
                    if (bErrRange)
                        ShowInfoMsg("範囲外のデータがあります。読み込みが失敗しました。");
                    else
                        ShowInfoMsg("不正なデータファイルです。読み込みが失敗しました。");
                }
                else
                {
                    // Copies the field text as it appears in the file, not the parsed double, so
                    // the boxes keep the file's own formatting.
                    for (rno = 0; rno < PTB.Length; rno++)
                    {
                        PTB[rno].Text = ps[rno];
                        STB[rno].Text = sd[rno];
                        ATB[rno].Text = ar[rno];
                    }
                    // The list goes to the motor only after all 21 boxes have been filled.
                    SetPSATextToMotor();
                    ShowInfoMsg("読み込みが成功しました。");
                }
            }
        }

        /// <summary>
        /// Writes the seven rows to a Shift_JIS CSV that FileMenuOpen_Click can read back: a header
        /// line whose first field is "PSAIndex", then rows numbered 1 to 7 holding the raw text of
        /// each P, S and A box, every line ending in CRLF. The text is written as entered, with no
        /// numeric check.
        /// </summary>
        private void FileMenuSave_Click(System.Object sender, System.EventArgs e)
        {
            TextBox[] PTB =
            {
                 P1TextBox
                ,P2TextBox
                ,P3TextBox
                ,P4TextBox
                ,P5TextBox
                ,P6TextBox
                ,P7TextBox
            };
            TextBox[] STB =
            {
                 S1TextBox
                ,S2TextBox
                ,S3TextBox
                ,S4TextBox
                ,S5TextBox
                ,S6TextBox
                ,S7TextBox
            };
            TextBox[] ATB =
            {
                 A1TextBox
                ,A2TextBox
                ,A3TextBox
                ,A4TextBox
                ,A5TextBox
                ,A6TextBox
                ,A7TextBox
            };
            SaveFileDialog cSaveFileDialog = new SaveFileDialog();

            cSaveFileDialog.FileName = "DataList01";
            cSaveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            cSaveFileDialog.Filter = "csv file(*.csv)|*.csv";
            cSaveFileDialog.FilterIndex = 0;
            cSaveFileDialog.Title = "保存先の「位置リスト」ファイル名を選択してください";

            if (cSaveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

            // append is false, so an existing file of that name is replaced.
            StreamWriter sw = new StreamWriter(cSaveFileDialog.FileName, false, enc);

            String line = "PSAIndex,位置 mm,速度 mm/s,加速度 mm/s/s\r\n";
            sw.Write(line);

            for(Int32 k=0;k<PTB.Length;k++)
            {
                // The row number is 1-based; FileMenuOpen_Click ignores this column and relies on
                // row order.
                line = (k + 1).ToString();
                line += "," + PTB[k].Text;
                line += "," + STB[k].Text;
                line += "," + ATB[k].Text;
                line += "\r\n";

                sw.Write(line);
            }

            sw.Close();
        }

        private void SettingMenuPMT_Click(object sender, EventArgs e)
        {
            PmtForm.ShowDialog();
        }

        /// <summary>
        /// Two Yes answers in a row are needed before the SetDefault dialog opens; the dialog
        /// receives this form and is disposed after it closes.
        /// </summary>
        private void SettingMenuDefault_Click(object sender, EventArgs e)
        {
            String msg = "すべてのパラメータ設定を出荷状態に戻します。続けますか？";

            if(ShowYesNoMsg(msg) == DialogResult.Yes)
            {
                msg = "本当に出荷状態に戻しますか？";
                if(ShowYesNoMsg(msg) == DialogResult.Yes)
                {
                    SetDefault cSetDefault = new SetDefault(this);
                    cSetDefault.ShowDialog();

                    cSetDefault.Dispose();
                }
            }
        }

        /// <summary>
        /// The first click creates the graph window modeless and sets bGraphOn; later clicks reuse
        /// the existing GForm through Activation instead of creating another one.
        /// </summary>
        private void ViewMenuWaves_Click(object sender, System.EventArgs e)
        {
            if (bGraphOn == false)
            {
                bGraphOn = true;
                GForm = new GraphForm(this);
                GForm.Show();
                return;
            }
            GForm.Activation();
        }

        private void ViewMachineInfo_Click(object sender, EventArgs e)
        {
            MInfoForm.ShowDialog();
        }

        private void ToolMenuCalculator_Click(object sender, System.EventArgs e)
        {
            MCalForm.ShowDialog();
        }

        private void HelpMenuVersion_Click(object sender, EventArgs e)
        {
            VerForm.ShowDialog();
        }

        private void HelpMenuHelp_Click(object sender, EventArgs e)
        {
            ShowInfoMsg("ヘルプ画面は作成中です。取説のPDFファイルと");
        }

        /// <summary>
        /// Besides sending the enable string, marks bServoOn so that SetServoOnStatus, on a later
        /// servo-on status reply, clears the flag and calls ActionEnd once more.
        /// </summary>
        private void EnableBtn_Click(object sender, EventArgs e)
        {
            SIO.WriteString("(.1\r");
            bServoOn = true;
            ActionEnd();
        }

        private void DisableBtn_Click(object sender, EventArgs e)
        {
            SIO.WriteString(").1\r");
        }

        private void OriginBtn_Click(object sender, EventArgs e)
        {
            SIO.WriteString("|.1\r");
        }

        private void AlarmResetBtn_Click(object sender, EventArgs e)
        {
            // Sends the reset string and then the same string EnableBtn_Click sends, in that
            // order.
            SIO.WriteString("*1\r");
            SIO.WriteString("(.1\r");
        }

        /// <summary>
        /// In jog mode pressing Forward sends an open-ended move with a very large target; in
        /// inching mode it sends one step of fixed size.
        /// </summary>
        private void FwdBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if(JogRB.Checked)
            {
                SIO.WriteString(GetMotorCWJogCommand(1));
            }
            else
            {
                SIO.WriteString(GetMotorCWInchingCommand(1));
            }
        }

        private void BackBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (JogRB.Checked)
            {
                SIO.WriteString(GetMotorCCWJogCommand(1));
            }
            else
            {
                SIO.WriteString(GetMotorCCWInchingCommand(1));
            }
        }

        /// <summary>
        /// Only jog mode sends a stop on release; an inching step was sent with a finite target, so
        /// nothing is sent here.
        /// </summary>
        private void FwdBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if(JogRB.Checked)
            {
                StopBankMovement(Stopping.JogingStop);
            }
        }

        private void BackBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (JogRB.Checked)
            {
                StopBankMovement(Stopping.JogingStop);
            }
        }

        /// <summary>
        /// Builds three CR-terminated commands for motorID: a target of 1000000000, the InchSpdTB
        /// speed scaled by SK, then the start command. Example: motorID 1 with InchSpdTB "30.0"
        /// gives "P.1=1000000000\r", "S.1=1500\r" and "^.1\r" joined together. A non-numeric speed
        /// box throws FormatException out of the mouse handler.
        /// </summary>
        private String GetMotorCWJogCommand(Int32 motorID)
        {
            String sCmd;                
            Double SPD;

            sCmd = "P." + motorID.ToString() + "=1000000000\r";

            SPD = SK * Double.Parse(InchSpdTB.Text);

            sCmd += "S." + motorID.ToString() + "=" + SPD.ToString() + "\r";

            sCmd += "^." + motorID.ToString() + "\r";

            return sCmd;
        }

        /// <summary>
        /// Differs from GetMotorCWJogCommand only in the minus sign written before the speed value.
        /// </summary>
        private String GetMotorCCWJogCommand(Int32 motorID)
        {
            String sCmd;                
            Double SPD;

            sCmd = "P." + motorID.ToString() + "=1000000000\r";

            SPD = SK * Double.Parse(InchSpdTB.Text);

            sCmd += "S." + motorID.ToString() + "=-" + SPD.ToString() + "\r";

            sCmd += "^." + motorID.ToString() + "\r";

            return sCmd;
        }


        /// <summary>
        /// Inching first reloads the position with the last reported position (Px converted back to
        /// raw units with PK) and then adds the step, so the move is relative to where the actuator
        /// was last seen. Example: Px 12.5 and InchDeltaTB "1.000" give "P.1=6250\r" and then
        /// "P.1+=500\r", at a fixed speed of 30 × SK = 1500.
        /// </summary>
        private String GetMotorCWInchingCommand(Int32 motorID)
        {
            String sCmd;
            Double SPD;
            Double DELT;

            DELT = PK * Double.Parse(InchDeltaTB.Text);

            SPD = SK * 30.0;

            // This line addresses motor 1 whatever motorID is; every caller shown passes 1.
            sCmd = "P.1=" + (PK * Px).ToString() + "\r";
            sCmd += "P." + motorID.ToString() + "+=" + DELT.ToString() + "\r";

            sCmd += "S." + motorID.ToString() + "=" + SPD.ToString() + "\r";
            sCmd += "^." + motorID.ToString() + "\r";

            return sCmd;
        }

        /// <summary>
        /// Mirror of the forward inching builder; the step is written as "+=-" followed by the
        /// delta.
        /// </summary>
        private String GetMotorCCWInchingCommand(Int32 motorID)
        {
            String sCmd;
            Double SPD;
            Double DELT;

            DELT = PK * Double.Parse(InchDeltaTB.Text);

            SPD = SK * 30.0;

            sCmd = "P.1=" + (PK * Px).ToString() + "\r";
            sCmd += "P." + motorID.ToString() + "+=-" + DELT.ToString() + "\r";
            sCmd += "S." + motorID.ToString() + "=" + SPD.ToString() + "\r";
            sCmd += "^." + motorID.ToString() + "\r";

            return sCmd;
        }

        private void MoveP1Btn_Click(object sender, EventArgs e)
        {
            MovePointBtn_Click(1);
        }

        private void MoveP2Btn_Click(object sender, EventArgs e)
        {
            MovePointBtn_Click(2);
        }

        private void MoveP3Btn_Click(object sender, EventArgs e)
        {
            MovePointBtn_Click(3);
        }

        private void MoveP4Btn_Click(object sender, EventArgs e)
        {
            MovePointBtn_Click(4);
        }

        private void MoveP5Btn_Click(object sender, EventArgs e)
        {
            MovePointBtn_Click(5);
        }

        private void MoveP6Btn_Click(object sender, EventArgs e)
        {
            MovePointBtn_Click(6);
        }

        private void MoveP7Btn_Click(object sender, EventArgs e)
        {
            MovePointBtn_Click(7);
        }

        /// <summary>
        /// Shared handler behind the seven Move buttons. pointNo is 1-based, so point 1 picks
        /// "[21\r" and point 7 picks "[27\r". CM.BankStopCmd is sent first, then the chosen
        /// command, then ActionStart runs; a pointNo outside 1..7 throws IndexOutOfRangeException.
        /// </summary>
        private void MovePointBtn_Click(Int32 pointNo)
        {
            String[] BankCmd =
            {
                 "[21\r"
                ,"[22\r"
                ,"[23\r"
                ,"[24\r"
                ,"[25\r"
                ,"[26\r"
                ,"[27\r"
            };
            SIO.WriteString(CM.BankStopCmd);
            SIO.WriteString(BankCmd[pointNo-1]);
            ActionStart();
        }

        private void MoveStopBtn_Click(object sender, EventArgs e)
        {
            StopBankMovement(Stopping.PointMovingStop);
        }
        
		/// <summary>
		/// Background polling loop: each pass sends CM.AskInfoCmd, sleeps 10 ms, raises pending
		/// IN1/IN2 waits, drains every complete reply to the UI thread, and checks for 2000 ms
		/// without a reply. All UI work goes through Invoke, which blocks this thread until the UI
		/// handler returns, so the shared RxMSG field is not overwritten while RxEventProcessing
		/// reads it.
		/// </summary>
		private void DataReceivingThread()
		{
            String rxMsg = "";
            Int32 prevTime = Environment.TickCount;
            Int32 waitOutTime = 2000;
            
            while (false == bRxThreadEnding)
			{
				// While SIO reports an open error the loop only idles, sending and reading
				// nothing.
				if (SIO.BeOpenError())
				{
                    Thread.Sleep(10);
                    continue;
				}
                // A paused loop refreshes prevTime, so the time spent paused is not counted as
                // silence when polling resumes.
                if(bDisableRxThread)
                {
                    Thread.Sleep(10);
                    prevTime = Environment.TickCount;
                    continue;
                }
                SIO.WriteString(CM.AskInfoCmd);
                Thread.Sleep(10);

                // Each IN1 wait fires once: the wait flag is cleared before the UI handler runs,
                // so the next pass does not raise it again even if bPIN[0] stays true.
                if(bWaitIN1 && bPIN[0])
                {
                    bWaitIN1 = false;
                    //接点入力IN1のイベントを処理（画面表示系処理となるので、UIスレッドに処理を依頼）
                    this.Invoke(new RxIN1EventDelegate(RxIN1EventProcessing));
                }
                if(bWaitIN2 && bPIN[1])
                {
                    bWaitIN2 = false;
                    //接点入力IN2のイベントを処理（画面表示系処理となるので、UIスレッドに処理を依頼）
                    this.Invoke(new RxIN2EventDelegate(RxIN2EventProcessing));
                }
 
				// Drains every queued reply in one pass, and each reply restarts the timeout
				// clock.
				while (SIO.ReadOneRxMsg(ref rxMsg, true))
				{
                    //受信応答のメッセージを処理（画面表示系処理となるので、UIスレッドに処理を依頼）
                    RxMSG = rxMsg;
                    // Checked between replies, so a shutdown request stops the thread before the
                    // next Invoke.
                    if (bRxThreadEnding)
                    {
                        return;
                    }
                    this.Invoke(new RxEventDelegate(RxEventProcessing));
                    prevTime = Environment.TickCount;
                }

                //応答タイムオーバーチェック
                Int32 tm = Environment.TickCount - prevTime;
                // The TickCount difference stays correct across its wraparound because the
                // subtraction is unchecked Int32 arithmetic. prevTime is not reset on timeout, so
                // TimeOutProcessing is invoked on every pass until a reply arrives; its
                // bCommPortTimeOut latch limits the effects to the first call.
                if (tm > waitOutTime)
				{
                    if (bDisableRxThread == true)
                    {
                        prevTime = Environment.TickCount;
                    }
                    else
                    {
                        // Invoke throws if the form's window handle no longer exists; the
                        // exception is swallowed and the loop keeps running until bRxThreadEnding
                        // stops it.
                        try
                        {
                            //タイムアウト時の処理（画面表示系処理となるので、UIスレッドに処理を依頼）
                            this.Invoke(new TimeOutDelegate(TimeOutProcessing));
                        }
                        catch
                        {

                        }
                    } 
				}
            }
        }

        /// <summary>
        /// True while any of the three bank run modes is active.
        /// </summary>
        private Boolean IsInternalProgramExcution()
        {
            return (bBankStepExec || bBankAllExec || bBankRepeatExec);
        }

        /// <summary>
        /// Jumps the program to a 1-based step chosen from outside: index 5 highlights the fifth
        /// cell (BankStepNo 4) and then advances BankStepNo to the next step, or to 0 if that cell
        /// is empty. An index of 0 or less is ignored.
        /// </summary>
        private void ExternalProgrameExcution(Int32 index)
        {
            if(index-1 < 0)
            {
                return;
            }

            BankStepNo = index - 1;
            SetProgramCursor();

            RenewBankStepNo();
        }

        /// <summary>
        /// Advances BankStepNo to the next step: past the 40th cell it wraps to 0, and an empty
        /// next cell is treated as the end of the program, so it also wraps to 0. Example:
        /// BankStepNo 2 with BK4 empty becomes 3, then 0.
        /// </summary>
        private void RenewBankStepNo()
        {
            Label[] LB =
            {
                BK1
                ,BK2
                ,BK3
                ,BK4
                ,BK5
                ,BK6
                ,BK7
                ,BK8
                ,BK9
                ,BK10
                ,BK11
                ,BK12
                ,BK13
                ,BK14
                ,BK15
                ,BK16
                ,BK17
                ,BK18
                ,BK19
                ,BK20
                ,BK21
                ,BK22
                ,BK23
                ,BK24
                ,BK25
                ,BK26
                ,BK27
                ,BK28
                ,BK29
                ,BK30
                ,BK31
                ,BK32
                ,BK33
                ,BK34
                ,BK35
                ,BK36
                ,BK37
                ,BK38
                ,BK39
                ,BK40
            };

            ++BankStepNo;
            
            if (BankStepNo >= 40)
            {
                BankStepNo = 0;
            }
            
            if (LB[BankStepNo].Text == "")
            {
                BankStepNo = 0;
            }
        }

        /// <summary>
        /// Repaints all 40 cells, marking only BankStepNo in lime; a BankStepNo outside 0..39
        /// leaves every cell gray.
        /// </summary>
        private void SetProgramCursor()
        {
            Label[] LB =
            {
                BK1
                ,BK2
                ,BK3
                ,BK4
                ,BK5
                ,BK6
                ,BK7
                ,BK8
                ,BK9
                ,BK10
                ,BK11
                ,BK12
                ,BK13
                ,BK14
                ,BK15
                ,BK16
                ,BK17
                ,BK18
                ,BK19
                ,BK20
                ,BK21
                ,BK22
                ,BK23
                ,BK24
                ,BK25
                ,BK26
                ,BK27
                ,BK28
                ,BK29
                ,BK30
                ,BK31
                ,BK32
                ,BK33
                ,BK34
                ,BK35
                ,BK36
                ,BK37
                ,BK38
                ,BK39
                ,BK40
            };

            for (Int32 cnt = 0; cnt < 40; cnt++)
            {
                if (cnt == BankStepNo)
                {
                    LB[cnt].BackColor = Color.Lime;
                }
                else
                {
                    LB[cnt].BackColor = Color.LightGray;
                }
            }
         }
        
        /// <summary>
        /// Highlights the current step, advances BankStepNo, then either continues or ends. Repeat
        /// mode is checked first and always continues, so the wrap to step 0 restarts the program;
        /// run-all ends when the advance wrapped to step 0 and otherwise runs the next cell;
        /// single-step ends after each step. With no bank mode active it does nothing.
        /// </summary>
        public void InternalProgrameExcution()
         {
            if(false == IsInternalProgramExcution())
            {
                return;
            }

            SetProgramCursor();

            RenewBankStepNo();

            if (bBankRepeatExec)   //既にステップリピート実行中
            {
                OneCellExcution();
                return;
            }
            else if (bBankAllExec) // すべて実行たは連続実行中
            {
                if (BankStepNo == 0)    //ステップ位置が先頭ならば
                {
                    ActionEnd();
                }
                else
                {
                    OneCellExcution();
                }
            }
            else if (bBankStepExec)    //ステップ実行または連続実行中
            {
                ActionEnd();
            }
        }

        /// <summary>
        /// Latched: only the first timeout disables motion and shows the disconnect message; later
        /// calls from the receive thread do nothing until bCommPortTimeOut is cleared.
        /// </summary>
        public void TimeOutProcessing()
        {
            if(bCommPortTimeOut == false)
            {
                bCommPortTimeOut = true;
                DisableMovingAction();
                SetConnectionErrorMSG();
            }
        }

        /// <summary>
        /// Runs once per alarm: ProcessMotorStatus sets bResetingAlarm when an alarm status
        /// arrives, and this clears it when a non-alarm status follows.
        /// </summary>
        private void ResetAlarmStatus()
        {
            if(bResetingAlarm)
            {
                bResetingAlarm = false;

                AlarmPB.BackColor = Color.DarkGray;
                ActionEnd();
            }
        }

        /// <summary>
        /// Consumes the flag set by EnableBtn_Click, so ActionEnd runs once per enable click rather
        /// than on every servo-on reply.
        /// </summary>
        private void SetServoOnStatus()
        {
            if(bServoOn == true)
            {
                bServoOn = false;
                ActionEnd();
            }
        }

        /// <summary>
        /// Resets the origin display to not detected and disables motion, motor data entry and
        /// InternalCB. The final message box is modal, so when reached through Invoke the receive
        /// thread waits until the user closes it.
        /// </summary>
        private void SetConnectionErrorMSG()
        {
            ssStatus.BackColor = Color.Red;
            OriDoneLB.ForeColor = Color.Red;
            OriDoneLB.Text = "原点未検出";
            DisableAllMovingAction();
            DisableMotorDataSetting();
            
            InternalCB.Enabled = false;
            
            InfoTSSL.Text = "通信切断";
            ShowInfoMsg("通信が切断されました");
        }
        /// <summary>
        /// Converts raw reply fields 1 to 3 with PK, SK and FK; for example a raw position of 25000
        /// gives Px 50.0. Px is updated on every reply even when the display update is skipped, and
        /// the inching builders read it.
        /// </summary>
        private void PxSxIxSetting(ref String[] words)
        {
            //位置、速度、電流のデータ更新と表示
            Px = Double.Parse(words[1]) / PK;
            Sx = Double.Parse(words[2]) / SK;
            Ix = Double.Parse(words[3]) / FK;
            DisplayPxSxIx();
        }
        private void DisplayPxSxIx()
        {
            // Labels repaint at most once every 100 ms by TickCount; Ix is stored but not shown
            // here.
            Int32 nowTime = Environment.TickCount;
            if (nowTime - PxSxIxTime > 100)
            {
                PxSxIxTime = nowTime;
                PxLabel.Text = Px.ToString("0.000");
                SxLabel.Text = Sx.ToString("0");
            }
        }
        /// <summary>
        /// Fields 4 and 5 are hexadecimal bit masks with bit 0 as channel 1. Example: an input
        /// field "2A" is 42 = 101010 in binary, lighting IN2, IN4 and IN6 and graying the rest.
        /// Only the low 6 input bits and low 4 output bits are read, and a non-hex field throws
        /// from Convert.ToInt32.
        /// </summary>
        private void InOutStatusSetting(ref String[] words)
        {
            PictureBox[] IN = { IN1PB, IN2PB, IN3PB, IN4PB, IN5PB, IN6PB };
            PictureBox[] OUT =
            {
                Out1PB
               ,Out2PB
               ,Out3PB
               ,Out4PB
            };
            Int32 bit;
            Int32 byt;


            //接点入力状態の表示
            bit = 1;
            byt = Convert.ToInt32(words[5], 16);
            for (Int32 cnt = 0; cnt < 6; cnt++)
            {
                if ((byt & bit) == 0)
                {
                    IN[cnt].BackColor = Color.DarkGray;
                }
                else
                {
                    IN[cnt].BackColor = Color.Lime;
                }

                bit *= 2;
            }

            //接点出力状態の表示
            bit = 1;
            byt = Convert.ToInt32(words[4], 16);
            for (Int32 cnt = 0; cnt < 4; cnt++)
            {
                if ((byt & bit) == 0)
                {
                    OUT[cnt].BackColor = Color.DarkGray;
                }
                else
                {
                    OUT[cnt].BackColor = Color.Lime;
                }

                bit *= 2;
            }
        }
        /// <summary>
        /// Highlights the 0-based point row index in light green across its panel and three boxes
        /// and resets the other rows to white; an index outside 0..6 throws after the loop.
        /// </summary>
        private void SetPositionMovingCursor(Int32 index)
        {
            Panel[] PA =
            {
             P1Panel
            ,P2Panel
            ,P3Panel
            ,P4Panel
            ,P5Panel
            ,P6Panel
            ,P7Panel
            };
            TextBox[] PTB =
            {
             P1TextBox
            ,P2TextBox
            ,P3TextBox
            ,P4TextBox
            ,P5TextBox
            ,P6TextBox
            ,P7TextBox
            };
            TextBox[] STB =
            {
             S1TextBox
            ,S2TextBox
            ,S3TextBox
            ,S4TextBox
            ,S5TextBox
            ,S6TextBox
            ,S7TextBox
            };
            TextBox[] ATB =
            {
             A1TextBox
            ,A2TextBox
            ,A3TextBox
            ,A4TextBox
            ,A5TextBox
            ,A6TextBox
            ,A7TextBox
            };

            //ポイント設定のカーソル表示
            for (Int32 cnt = 0; cnt < 7; cnt++)
            {
                if (cnt != index)
                {
                    PA[cnt].BackColor = Color.White;
                    PTB[cnt].BackColor = Color.White;
                    STB[cnt].BackColor = Color.White;
                    ATB[cnt].BackColor = Color.White;
                }
            }
            PA[index].BackColor = Color.LightGreen;
            PTB[index].BackColor = Color.LightGreen;
            STB[index].BackColor = Color.LightGreen;
            ATB[index].BackColor = Color.LightGreen;
        }
        /// <summary>
        /// ActionEnd runs here only when no bank program is running and InternalCB is checked;
        /// during a program, InternalProgrameExcution makes that call instead.
        /// </summary>
        private void PositionMovingEnd(Int32 index)
        {
            SetPositionMovingCursor(index);

            if ((false == IsInternalProgramExcution()) && (InternalCB.Checked == true))
            {
                ActionEnd();
            }
        }
        /// <summary>
        /// Completes a pending stop once: a ProgramStop also rewinds the bank with BankStepReset,
        /// every kind calls ActionEnd, and MotorStopping returns to None so later replies do
        /// nothing.
        /// </summary>
        private void ProcessMotorStopping()
        {
            if (MotorStopping != Stopping.None)
            {
                if (MotorStopping == Stopping.ProgramStop)
                {
                    BankStepReset();
                }
                ActionEnd();
                MotorStopping = Stopping.None;
            }
        }
        /// <summary>
        /// Decodes status field 6 and updates the alarm, servo and button state. The text is parsed
        /// as an integer for the emergency-stop test but compared as exact strings for the other
        /// cases. Any status other than "0" or "32", unknown codes included, completes a pending
        /// stop through ProcessMotorStopping.
        /// </summary>
        private void ProcessMotorStatus(ref String[] words)
        {
            Boolean bErrStop = false;
            Boolean bServoOff = false;
            Boolean bIsOperation = false;
            


            String str = words[6];
            int nStatus = int.Parse(str);
            // Values of 512 and above take this branch ahead of the others, so they count as
            // neither alarm nor servo off below.
            if (nStatus >= 512)
            {
                ShowInfoMsg("外部入力により緊急停止されました。緊急停止入力を解除してください。");
                if (InternalCB.Checked == true)
                {
                    ActionEnd();
                }
            }
            else if ((str == "0") || (str == "32"))      //稼働停止中
            {
                bIsOperation = true;
            }
            else if ((str == "1") || (str == "2") || (str == "4") || (str == "64") || (str == "128") || (str == "256"))       //アラーム発生中
            {
                bErrStop = true;
            }
            else if (str == "16")   //サーボ電源OFF中
            {
                bServoOff = true;
            }

            if (bIsOperation == false)
            {
                ProcessMotorStopping();
            }

            // Alarm state: red lamp, reset button enabled, and bResetingAlarm armed so the first
            // non-alarm reply afterwards restores the lamp through ResetAlarmStatus.
            if (bErrStop)
            {
                AlarmPB.BackColor = Color.Red;
                ServoOnPB.BackColor = Color.DarkGray;
                AlarmResetBtn.Enabled = true;
                bResetingAlarm = true;
                OriginBtn.Enabled = false;
                EnableBtn.Enabled = false;
                DisableBtn.Enabled = false;
            }
            else
            {
                AlarmResetBtn.Enabled = false;
                if (bResetingAlarm)
                {
                    ResetAlarmStatus();
                }
                if (bServoOff)
                {
                    ServoOnPB.BackColor = Color.DarkGray;
                    EnableBtn.Enabled = true;
                    DisableBtn.Enabled = false;
                    OriginBtn.Enabled = false;
                }
                else
                {
                    // Every status that is neither alarm nor servo off reaches this branch,
                    // including emergency-stop and unknown codes.
                    EnableBtn.Enabled = false;
                    ServoOnPB.BackColor = Color.Lime;
                    SetServoOnStatus();
                }
            }
            // Motion stays disabled while the origin is not detected; the label text set by
            // CheckOriDone serves as that state.
            if (bErrStop || bServoOff || (OriDoneLB.Text == "原点未検出"))
            {
                DisableMovingAction();
            }
        }
    }
}
