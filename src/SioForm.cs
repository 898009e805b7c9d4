/*
 * Runs the dialog that finds a positioning actuator on a serial port and then carries all serial
 * traffic for it. The user picks a port, or lets the auto button try every system port in turn.
 * Either path calls ConnectSetup first, which creates RS232Port. TryOpenPort and TryToFindMotor
 * then need that port to exist. TryToFindMotor probes five baud rates, and ConnectEndCheck then
 * asks mainForm to verify the machine. After a connection, the public Write/Read/Discard/ReadRxMsg
 * helpers use the same port, and bOpenError silently turns most of them into no-ops.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace PAterm
{
    /// <summary>
    /// SioForm の概要の説明です。
    /// </summary>
    public class SioForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox PortNameCB;
        private System.Windows.Forms.Button   ConnectBtn;
        private System.Windows.Forms.Button   AutoConnectBtn;
        private System.Windows.Forms.Label    PortSelectLB;
        private System.Windows.Forms.Button   GoMainBtn;
        private System.Windows.Forms.ProgressBar ConnectPGB;
        private System.Windows.Forms.Button CloseBtn;

        /// <summary>
        /// Taken by WriteString so that only one thread writes to the port at a time.
        /// </summary>
        private object TxLock = new object();
        private object RxLock = new object();

        /// <summary>
        /// Overwritten with the port that actually opened and the rate that got a reply;
        /// ConnectEndCheck shows both in the status text.
        /// </summary>
        public string name = "COM1";
        public int baudRate = 38400;
        private System.Windows.Forms.GroupBox ConnectGB;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// Static, so every SioForm instance shares the last form passed to a constructor.
        /// </summary>
        private static MainForm mainForm;

        //シリアルポート設定
        private SerialPort RS232Port;
        /// <summary>
        /// Cleared by ConnectSetup and set by a failed ConnectEndCheck. While true, WriteString,
        /// Read, DiscardInBuffer, DiscardOutBuffer and SetWriteTimeout return without touching the
        /// port.
        /// </summary>
        private bool bOpenError;     //COMを読めたか
        /// <summary>
        /// Becomes true only after every check in ConnectEndCheck passes, after which both connect
        /// buttons do nothing.
        /// </summary>
        private bool bConnected;     //自動接続/手動接続
        /// <summary>
        /// Set only when the user confirms exit in CloseBtn_Click, which tells that close apart
        /// from GoMainBtn_Click.
        /// </summary>
        public bool bSioFormClosed;

        private System.Windows.Forms.TextBox MsgText;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナ生成コード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SioForm));
            this.PortNameCB = new System.Windows.Forms.ComboBox();
            this.PortSelectLB = new System.Windows.Forms.Label();
            this.ConnectBtn = new System.Windows.Forms.Button();
            this.ConnectPGB = new System.Windows.Forms.ProgressBar();
            this.GoMainBtn = new System.Windows.Forms.Button();
            this.AutoConnectBtn = new System.Windows.Forms.Button();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.ConnectGB = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.MsgText = new System.Windows.Forms.TextBox();
            this.ConnectGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // PortNameCB
            // 
            this.PortNameCB.AutoCompleteCustomSource.AddRange(new string[] {
            "COM1",
            "COM2",
            "COM3"});
            this.PortNameCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortNameCB.ForeColor = System.Drawing.Color.Black;
            this.PortNameCB.FormattingEnabled = true;
            this.PortNameCB.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3"});
            this.PortNameCB.Location = new System.Drawing.Point(6, 41);
            this.PortNameCB.Name = "PortNameCB";
            this.PortNameCB.Size = new System.Drawing.Size(81, 21);
            this.PortNameCB.TabIndex = 1;
            // 
            // PortSelectLB
            // 
            this.PortSelectLB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PortSelectLB.ForeColor = System.Drawing.Color.Black;
            this.PortSelectLB.Location = new System.Drawing.Point(11, 16);
            this.PortSelectLB.Name = "PortSelectLB";
            this.PortSelectLB.Size = new System.Drawing.Size(70, 22);
            this.PortSelectLB.TabIndex = 0;
            this.PortSelectLB.Text = "ポート選択";
            this.PortSelectLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConnectBtn
            // 
            this.ConnectBtn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ConnectBtn.ForeColor = System.Drawing.Color.Black;
            this.ConnectBtn.Location = new System.Drawing.Point(120, 38);
            this.ConnectBtn.Name = "ConnectBtn";
            this.ConnectBtn.Size = new System.Drawing.Size(90, 24);
            this.ConnectBtn.TabIndex = 2;
            this.ConnectBtn.Text = "接続";
            this.ConnectBtn.UseVisualStyleBackColor = true;
            this.ConnectBtn.Click += new System.EventHandler(this.ConnectBtn_Click);
            // 
            // ConnectPGB
            // 
            this.ConnectPGB.Location = new System.Drawing.Point(13, 264);
            this.ConnectPGB.Name = "ConnectPGB";
            this.ConnectPGB.Size = new System.Drawing.Size(204, 17);
            this.ConnectPGB.TabIndex = 3;
            this.ConnectPGB.Click += new System.EventHandler(this.ConnectPGB_Click);
            // 
            // GoMainBtn
            // 
            this.GoMainBtn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GoMainBtn.Location = new System.Drawing.Point(13, 287);
            this.GoMainBtn.Name = "GoMainBtn";
            this.GoMainBtn.Size = new System.Drawing.Size(81, 24);
            this.GoMainBtn.TabIndex = 4;
            this.GoMainBtn.Text = "通常画面へ";
            this.GoMainBtn.UseVisualStyleBackColor = true;
            this.GoMainBtn.Click += new System.EventHandler(this.GoMainBtn_Click);
            // 
            // AutoConnectBtn
            // 
            this.AutoConnectBtn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AutoConnectBtn.ForeColor = System.Drawing.Color.Black;
            this.AutoConnectBtn.Location = new System.Drawing.Point(7, 111);
            this.AutoConnectBtn.Name = "AutoConnectBtn";
            this.AutoConnectBtn.Size = new System.Drawing.Size(70, 24);
            this.AutoConnectBtn.TabIndex = 0;
            this.AutoConnectBtn.Text = "自動接続";
            this.AutoConnectBtn.UseVisualStyleBackColor = true;
            this.AutoConnectBtn.Click += new System.EventHandler(this.AutoConnectBtn_Click);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Location = new System.Drawing.Point(127, 287);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(90, 24);
            this.CloseBtn.TabIndex = 5;
            this.CloseBtn.Text = "閉じる";
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // ConnectGB
            // 
            this.ConnectGB.Controls.Add(this.PortSelectLB);
            this.ConnectGB.Controls.Add(this.ConnectBtn);
            this.ConnectGB.Controls.Add(this.PortNameCB);
            this.ConnectGB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ConnectGB.Location = new System.Drawing.Point(7, 143);
            this.ConnectGB.Name = "ConnectGB";
            this.ConnectGB.Size = new System.Drawing.Size(216, 69);
            this.ConnectGB.TabIndex = 1;
            this.ConnectGB.TabStop = false;
            this.ConnectGB.Text = "手動選択";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(216, 102);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(229, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(493, 313);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            // 
            // MsgText
            // 
            this.MsgText.BackColor = System.Drawing.Color.White;
            this.MsgText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MsgText.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MsgText.Location = new System.Drawing.Point(7, 229);
            this.MsgText.Multiline = true;
            this.MsgText.Name = "MsgText";
            this.MsgText.ReadOnly = true;
            this.MsgText.Size = new System.Drawing.Size(216, 30);
            this.MsgText.TabIndex = 0;
            this.MsgText.TabStop = false;
            this.MsgText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SioForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(722, 315);
            this.ControlBox = false;
            this.Controls.Add(this.MsgText);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ConnectGB);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.ConnectPGB);
            this.Controls.Add(this.GoMainBtn);
            this.Controls.Add(this.AutoConnectBtn);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "SioForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "接続...";
            this.Load += new System.EventHandler(this.SioForm_Load);
            this.ConnectGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public SioForm(MainForm form)
        {
            // Stored before InitializeComponent runs; ConnectEndCheck and the button handlers
            // depend on it.
            mainForm = form;
            bOpenError = false;

            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        private void SioForm_Load(object sender, EventArgs e)
        {
            int i;

            GoMainBtn.Enabled = false;
            MsgText.ForeColor = System.Drawing.Color.Black;
            MsgText.Text      = "ポジショニングアクチュエータと未接続\r\nです。";

            // Replaces the designer's fixed COM1 to COM3 list with the ports the system reports
            // now.
            string[] portNames = SerialPort.GetPortNames();
            int l = portNames.GetLength(0);
            PortNameCB.Items.Clear();
            for (i=0; i<l; i++)
            {
                PortNameCB.Items.Add(portNames[i]);
            }

            // With no ports the combo stays empty, and ConnectBtn_Click then goes straight to the
            // failure message.
            if (PortNameCB.Items.Count > 0)
            {
                PortNameCB.SelectedIndex = 0;
                PortNameCB.Text = portNames[0];
            }
        }

        private void SetMotorEchoAndResolution()
        {
            // Goes through WriteString, so it is sent at whatever rate TryToFindMotor just chose.
            WriteString(mainForm.CM.EchoAndResolutionCmd);             //通信波形設定コマンド
        }

        private void ConnectBtn_Click(object sender, System.EventArgs e)
        {
            bool bOpenOK = false;
            bool bRateOK = false;

            if (bConnected == true) return;

            name = PortNameCB.Text;
            // An empty name skips the port work, but ConnectEndCheck(false) still runs and shows
            // the failure.
            if (name != "")
            {
                //名前だけなら無条件OK
                ConnectSetup();
                bOpenOK = TryOpenPort(name);
                if (bOpenOK)
                {
                    bRateOK = TryToFindMotor();
                }
           }

           ConnectEndCheck(bRateOK);
        }

        /// <summary>
        /// Tries ports in the order GetPortNames returns them and stops at the first one where the
        /// actuator answers. Each port that opens but gets no reply is closed before the next is
        /// tried, so bRateOK reflects only the last attempt.
        /// </summary>
        private void AutoConnectBtn_Click(object sender, System.EventArgs e)
        {
            bool bOpenOK = false;
            bool bRateOK = false;

            string[] portNames = SerialPort.GetPortNames();
            int l = portNames.GetLength(0);
            int k = 0;

            if (bConnected == true) return;

            ConnectSetup();
            for (k=0; k<l; k++)
            {
                bOpenOK = TryOpenPort(portNames[k]);
                if (bOpenOK)
                {
                    bRateOK = TryToFindMotor();
                    if (bRateOK) break;
                    PortClose();
                }
            }

            ConnectEndCheck(bRateOK);
        }

        private void ConnectSetup()
        {
            bOpenError = false;
            // Controls are disabled and repainted by hand because the probe blocks the UI thread
            // with Sleep calls.
            ConnectGB.Enabled   = false;
            CloseBtn.Enabled    = false;
            PortNameCB.Refresh();
            AutoConnectBtn.Enabled = false;
            MsgText.ForeColor = System.Drawing.Color.Black;
            MsgText.Text      = "ポジショニングアクチュエータとの接続を\r\n確認しています。";
            MsgText.Refresh();

            // A new port object is made on every attempt. The name and rate given here are
            // placeholders that TryOpenPort and TryToFindMotor overwrite.
            RS232Port = new SerialPort("COM1", 38400, Parity.None, 8, StopBits.One);
            RS232Port.ReadTimeout  = 100;
            RS232Port.WriteTimeout = 100;

            // Raises DTR and RTS so the device sees the host as ready.
            RS232Port.DtrEnable = true;           //DSR_P(8)     DTR->DSR
            RS232Port.RtsEnable = true;           //CTS_P(7)     RTS->CTS
        }

        private void ConnectEndCheck(bool bRateOK)
        {
            // The checks run in order, and each runs only if the previous ones passed. The first
            // failure chooses the message.
            if (bRateOK != true)
            {
                MsgText.Text = "ポジショニングアクチュエータと接続\r\nできませんでした。";
            }
            else if (mainForm.CheckMachineID() != true)
            {
                MsgText.Text = "PA タームと適合しないアクチュエータのため\r\n接続出来ません。";
            }
            else if (mainForm.ReadMachineInfoFile() != true)
            {
                MsgText.Text = "適切な機械情報ファイルが\r\n見つかりません。";
            }
            else if (mainForm.LoadMotorPMT() != true)
            {
                MsgText.Text = "アクチュエータからのデータが\r\n正しく読めません。";   
            }
            else
            {
                bConnected = true;

                // For example, COM3 found at 115200 shows "COM3, 115200-8-N-1".
                mainForm.sioInfoTSSL.Text = name + ", " + baudRate.ToString() + "-8-N-1";   //初期接続時の設定ポートと通信レートを表示
                MsgText.ForeColor = System.Drawing.Color.Blue;
                MsgText.Text      = "接続OK： " + mainForm.sioInfoTSSL.Text;
                GoMainBtn.Enabled = true;
                CloseBtn.Enabled  = true;
                return;
            }

            // On failure the error flag is set, the port is closed and the connect controls are
            // enabled again so the user can retry.
            bOpenError = true;
            PortClose();
            MsgText.ForeColor = System.Drawing.Color.Red;
            ConnectGB.Enabled = true;
            AutoConnectBtn.Enabled = true;
            CloseBtn.Enabled  = true;
        }

        private void GoMainBtn_Click(object sender, System.EventArgs e)
        {
            // With no port object, or after a failed attempt, the user must confirm before the
            // dialog closes with Yes.
            if (RS232Port == null)
            {
                bOpenError = true;
            }

            if (bOpenError == true)
            {
                string str = "ポジショニングアクチュエータと\r\n接続できていません．続けますか？";
                DialogResult res = mainForm.ShowYesNoMsg(str);
                if (res == DialogResult.No) return;
            }

            DialogResult = DialogResult.Yes;                //こちらではDialogResultを設定する(OKボタンClickの処理とせず)
                                                            //結局MainFormのinitTimerでDialogResultを判断したため．
            Close();
        }

        private void CloseBtn_Click(object sender, System.EventArgs e)
        {
            string str = "PA Termを終了しますか？";
            DialogResult res = mainForm.ShowYesNoMsg(str);
            // DialogResult is left unset here; only bSioFormClosed marks this exit.
            if (res == DialogResult.Yes)
            {
                if (RS232Port == null)
                {
                    bOpenError = true;
                }

		        bSioFormClosed = true;
                Close();
            }
        }

        private bool TryOpenPort(string portName)
        {
            // Any exception from Open, for example a port that is missing or busy, is reported as
            // false.
            RS232Port.PortName = portName;
            
            try
            {
                RS232Port.Open();
            }
            catch
            {
	            return false;
            }

            name = RS232Port.PortName;
            return true;
        }

        private bool TryToFindMotor()
        {
            // The rates are tried in table order, so 38400 is probed first.
            int[]  realRateTbl = {38400,115200,19200,57600,9600};

            //プログレスバーには5つの通信速度設定に対応して目盛りを表示

            int i;
            for (i=0; i<5; i++)
            {
                // Each rate fills one fifth of the bar; with Maximum 100 the values are 20, 40,
                // 60, 80, 100.
                ConnectPGB.Value = ConnectPGB.Maximum*(i+1)/5;
                ConnectPGB.Refresh();

                // The port is closed, then reopened at the new rate, with short pauses around the
                // change. Buffers are cleared afterward so leftovers from the old rate are not
                // parsed.
                PortClose();
                Thread.Sleep(30);

                RS232Port.BaudRate = realRateTbl[i];
                RS232Port.Open();

                Thread.Sleep(30);
                DiscardInBuffer();
                DiscardOutBuffer();

                try
                {
                    // ReadLine waits up to ReadTimeout for a newline. Its timeout exception is
                    // swallowed, because this exchange only drains stale output.
                    WriteString("?99.1\r");                   //現レートでリターンを送信，変なメッセージが出ていればクリアが目的
                    Thread.Sleep(100);                  
                    RS232Port.ReadLine();
                }
                catch
                {
                }                    

                Thread.Sleep(30);
                WriteString("?99.1\r");
                Thread.Sleep(100); 

                string RxMsg = "";
                // Needs one carriage return within 100 ms. Splitting "Ux.1=..." on '=', ' ' and CR
                // makes the first piece "Ux.1", which counts as a match.
                if (ReadRxMsg(ref RxMsg, 1, 100) == true)     //タイムアウト100ms
                {
                    string[] str;
                    char[] delimiter = { '=', ' ', '\r' };
                    try
                    {
                        str = RxMsg.Split(delimiter);
                        if (str[0] == "Ux.1")
                        {
                            baudRate = RS232Port.BaudRate;
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            //5つのレートで失敗した場合終了
            if (i >= 5)
            {
                ConnectPGB.Value = 0;
                ConnectPGB.Refresh();
                return false;
            }

            ConnectPGB.Value = ConnectPGB.Maximum;
            ConnectPGB.Refresh();
            SetMotorEchoAndResolution();                        //成功したレートでアクチュエータのエコーと種別を変更

            return true;
        }
        
        /// <summary>
        /// Lets callers learn whether the port is unusable before they try I/O.
        /// </summary>
        public bool BeOpenError()
        {
            return bOpenError;

        }

        /// <summary>
        /// Output is dropped with no error when bOpenError is set. Write exceptions such as
        /// timeouts are swallowed, so callers never learn that a send failed.
        /// </summary>
        public void WriteString(String s)
        {
            if (bOpenError == true) return;

	        lock(TxLock)
            {
                try
                {
                    RS232Port.Write(s);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the number of chars placed at buffer[offset]. It returns 0 on the error flag or
        /// on any exception, including a read timeout.
        /// </summary>
        public int Read(char[] buffer, int offset, int count)
        {
            int retValue;

            if (bOpenError == true)
            {                                    //ポートエラーで受信中止
                return 0;
            }

            try
            {
                retValue = RS232Port.Read(buffer, offset, count);
            }
            catch
            {
                retValue = 0;
	        }

	        return retValue;
        }

        public void DiscardInBuffer()    //Flush
        {
            if (bOpenError == true) return;
            RS232Port.DiscardInBuffer();
        }
	    public void DiscardOutBuffer()
        {
            if (bOpenError == true) return;
            RS232Port.DiscardOutBuffer();
        }

        public void SetWriteTimeout(int time)
        {
            if (bOpenError == true) return;

            RS232Port.WriteTimeout = time;
        }

        /// <summary>
        /// Unlike SetWriteTimeout it ignores bOpenError, but it needs RS232Port to exist.
        /// </summary>
        public void SetReadTimeout(int time)
        {
            RS232Port.ReadTimeout = time;
        }

        /// <summary>
        /// Reads chunks of up to 10 chars, each with a 10 ms timeout, until enRNum carriage returns
        /// are buffered or timeout ms have passed. The body always runs at least once. On success
        /// the whole buffer is appended to rxMSG, including any chars after the counted CR, so
        /// callers should pass an empty string.
        /// </summary>
        public bool ReadRxMsg(ref string rxMSG, int enRNum, int timeout)
        {
            int nCur = 0;
            char[] buf= new char[1024];

            int start = System.Environment.TickCount;
            SetReadTimeout(10);

            do       //timeoutの時間まで受信継続
            {
                //最大受信文字数を超えたら抜ける
                if (nCur >= 1024 - 11) break;
		
                try
                {
                    nCur += Read(buf, nCur, 10);
                }
                catch       //シリアルポートで例外を出す可能性有り
                {
                }
		
                int CRCnt = 0;
                // Carriage returns are recounted from the start of the buffer after each read.
                for (int i = 0; i < nCur; i++)
                {
                    if (buf[i] == '\r') CRCnt++;
                    if (CRCnt >= enRNum)
                    {
                        for (int i2 = 0; i2 < nCur; i2++) rxMSG += buf[i2];  //Stringの連結
                        
                        return true;
                    }
                }
            } while ((System.Environment.TickCount - start) <= timeout);

            rxMSG = "";
	        return false;
        }

        //複数メッセージの読み込みをしている．
        public bool ReadAllRxMsg(ref string rxMSG)
        {           
            // Joins successive pieces ending in a comma or CR, with a 10 ms pause between them,
            // until one read fails. It always returns true, with an empty string if nothing
            // arrived.
            string str = "";    //文字列受取り用

            rxMSG = "";      //外部呼び出し側の文字列メッセージバッファ
            while (ReadOneRxMsg(ref str, false) == true)
            {
                Thread.Sleep(10);
                rxMSG += str;
            }
            return true;
        }

        public bool ReadOneRxMsg(ref string rxMSG, bool bGetPack)
        {
            int nRx;
            int errCount = 0;
            char[] buf = new char[10];

            // Reads one char at a time with a 10 ms timeout.
            SetReadTimeout(10);
            rxMSG = "";
            try
            {
                  while (true)
                  {
                        nRx = Read(buf, 0, 1);
                        if (nRx == 0)
                        {
                              // No data at all gives false at once. After a partial message it
                              // allows two more empty reads; the third gives false and leaves the
                              // partial text in rxMSG.
                              if (rxMSG == "") return false;
                              if (errCount++ < 2) continue;
                              return false;
                        }

                        // Line feeds are dropped, so a CR LF reply ends at the CR.
                        if (buf[0] == '\n') continue;

                        rxMSG += buf[0];
                        if (buf[0] == '\r') return true;
                        // With bGetPack true, commas stay in the text and only a CR ends the read.
                        if (bGetPack == false && buf[0] == ',') return true;       //パケットでなければカンマ終了
                  }
            }
            catch
            {
            }

            return false;
        }


        public void PortClose()
        {
            // The object is kept after closing so TryToFindMotor can reopen it at another rate.
            // Errors while closing are ignored.
            if (RS232Port != null)
            {
                try
                {
                    RS232Port.Close();
                }
                catch
                {
                }
            }
        }

        public void PortDispose()
        {
           // Frees the port object; PortClose alone does not.
           if (RS232Port != null) RS232Port.Dispose();
        }

        private void ConnectPGB_Click(object sender, EventArgs e)
        {
        }
    }
}
