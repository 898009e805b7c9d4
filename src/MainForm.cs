/*
 * Sets up the main window and loads the controller's state into it. The constructor builds the
 * helper forms that do not take this form, and MainForm_Load builds the rest, shows the SioForm
 * connection dialog modally, then either releases everything and closes or schedules the receive
 * thread and marks startup done. The Load… methods query the controller over SIO for positions,
 * parameters, the bank program and timers, split each reply on '=', spaces and CR, and write
 * converted values into controls, mostly turning read or parse failures into a false result. Scale
 * factors PK, SK, AK and FK convert between controller units and the values shown on screen.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PAterm
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region 変数定義
        //
        // Subform
        //
        public SioForm SIO;                 // 通信フォーム
        /// <summary>
        /// Created by ViewMenuWaves_Click the first time the graph menu is used.
        /// </summary>
        public GraphForm GForm;             // グラフフォーム
        /// <summary>
        /// These sub-forms are created in MainForm_Load with this form passed in, so they exist
        /// only after Load has run.
        /// </summary>
        public TimerSetForm TimerForm;      // タイマー設定フォーム
        public ParamterForm PmtForm;        // パラメータ設定フォーム
        /// <summary>
        /// Its TypeLB and limit labels are shared state: CheckMachineID and ReadMachineInfoFile
        /// write them, and FileMenuOpen_Click reads them for its range checks.
        /// </summary>
        public MachineInfoForm MInfoForm;   // アクチュエータ型番確認フォーム
        public MotionForm MCalForm;         // 動作パターン計算フォーム
        /// <summary>
        /// Supplies the command strings such as AskInfoCmd, BankStopCmd and AskPmtCmd; it is built
        /// in the constructor, before any of them is needed.
        /// </summary>
        public CmdMsg CM;                   // 発行コマンド用フォーム

        #endregion

        #region フラグ他
        //
        // Receiving Thread
        //
        private Thread RxThread;
        /// <summary>
        /// Set as the last step of a successful MainForm_Load.
        /// </summary>
        private volatile bool bInitializationEnd = false;
        /// <summary>
        /// Stop request for DataReceivingThread, polled at the top of its loop and between replies;
        /// volatile so the other thread sees the change.
        /// </summary>
        private volatile bool bRxThreadEnding = false;

        //
        // Graph menu
        //
        public volatile bool bGraphOn = false;                  // グラフメニューがPUSHされた状態を示す

        //
        // Control flag
        //
        private volatile bool bBankAllExec = false;             // バンクプログラム実行中（全実行)
        private volatile bool bBankStepExec = false;            // バンクプログラム実行中（単ステップ実行)
        private volatile bool bBankRepeatExec = false;          // バンクプログラム実行中（繰り返し実行)
        private volatile bool bCommPortTimeOut = false;         // Raw受信タイムアウト
        private volatile bool bResetingAlarm = false;           // アラームリセットをTRUE
        private volatile bool bServoOn = false;                 // サーボオン状態
        /// <summary>
        /// While true the receive thread neither polls nor counts reply silence, and it keeps
        /// refreshing its timeout clock.
        /// </summary>
        public volatile bool bDisableRxThread = false;          // 受信スレッド禁止
        private volatile bool bInputMoving = false;             // インプット待ち動作中
        /// <summary>
        /// IN1/IN2 waits are one-shot: once the matching bPIN entry is true, the receive thread
        /// clears the wait flag before invoking its handler.
        /// </summary>
        private volatile bool bWaitIN1 = false;                 // インプット１待ち
        private volatile bool bWaitIN2 = false;                 // インプット２待ち
        /// <summary>
        /// The receive thread tests only entries 0 and 1; SetInputBoxItem clears an entry when its
        /// input is not configured.
        /// </summary>
        private volatile bool[] bPIN = { false, false, false, false, false, false };     // 各インプットON/OFFのフラグ配列
        /// <summary>
        /// Kind of stop in progress; ProcessMotorStopping finishes it on the next status reply that
        /// is not "0" or "32" and resets it to None.
        /// </summary>
        private volatile Stopping MotorStopping = Stopping.None;  // モータ停止中の停止種類

        //
        // Program bank excution status
        //
        private volatile int BankStepNo = 0;                    // バンク動作実行ステップ番号
        #endregion

        #region 制御用変数
        //
        // Motion control command variables
        //
        // 単位変換用の実数
        public double PK = 500;                 // mm
        /// <summary>
        /// Controller value = shown value × factor, and replies are divided back: a speed of 30.0
        /// mm/s is sent as 1500, and a raw position of 5000 shows as 10.000 mm with PK 500.
        /// </summary>
        public double SK = 50;                  // mm/s
        public double AK = 0.5;                 // m/s^2
        public double FK = 1;                   // N
        /// <summary>
        /// TickCount of the last label repaint in DisplayPxSxIx; seeded in MainForm_Load.
        /// </summary>
        private volatile int PxSxIxTime = 0;    // 位置・速度・推力の更新周期観測用（ミリ秒）

        //
        // Main panel
        //
        public double Px;                        // 現在位置[mm]
        public double Sx;                        // 現在速度[mm/s]
        public double Ix;                        // 電流値[A]
        #endregion

        #region フォーム表示制御用
        //
        // Form appearance
        //
        private int FullFormHeight;             // グラフ含むフォーム全体の高さ
        #endregion

        // プロトコル用Class
        public YesNoForm ConfirmForm;
        public VersionForm VerForm;
        /// <summary>
        /// Owns the output and input combo boxes that SetOutputBoxItem and SetInputBoxItem rebuild;
        /// created in the constructor and disposed on the early-exit path of MainForm_Load.
        /// </summary>
        private BankSetForm BankForm;


        // 受信メッセージ文字列
        private string RxMSG = "";

        #region コントロール
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem ViewMenu;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripMenuItem FileMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem FileMenuSave;
        private System.Windows.Forms.ToolStripMenuItem FileMenuExit;
        private System.Windows.Forms.ToolStripMenuItem SettingMenu;
        private System.Windows.Forms.ToolStripMenuItem SettingMenuPMT;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuVersion;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuHelp;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.Panel pnlShowStatusMotor;
        private System.Windows.Forms.Button OriginBtn;
        private System.Windows.Forms.Label OriDoneLB;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label SxTitleLabel;
        private System.Windows.Forms.Label PxTitleLabel;
        private System.Windows.Forms.Panel ModeStatusPNL;
        private System.Windows.Forms.Button AlarmResetBtn;
        public System.Windows.Forms.Button EnableBtn;
        public System.Windows.Forms.Button FwdBtn;
        public System.Windows.Forms.Button BackBtn;
        public System.Windows.Forms.Button DisableBtn;
        private System.Windows.Forms.Panel ComandPL;
        private System.Windows.Forms.Panel InchingPanel;
        private System.Windows.Forms.Panel PostionPL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel P2Panel;
        public System.Windows.Forms.Button MoveP2Btn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip BtnToolTip;
        private System.Windows.Forms.Label SxUnitLavel;
        private System.Windows.Forms.Label PxUnitLabel;
        private System.Windows.Forms.Label SxLabel;
        private System.Windows.Forms.Label PxLabel;
        private System.Windows.Forms.Panel P7Panel;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Button MoveP7Btn;
        private System.Windows.Forms.Panel P6Panel;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Button MoveP6Btn;
        private System.Windows.Forms.Panel P5Panel;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Button MoveP5Btn;
        private System.Windows.Forms.Panel P4Panel;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Button MoveP4Btn;
        private System.Windows.Forms.Panel P3Panel;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button MoveP3Btn;
        private System.Windows.Forms.Panel pnlShowStatusIO;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.PictureBox ServoOnPB;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.PictureBox IN5PB;
        public System.Windows.Forms.PictureBox IN4PB;
        public System.Windows.Forms.PictureBox IN3PB;
        public System.Windows.Forms.PictureBox IN2PB;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox IN1PB;
        public System.Windows.Forms.PictureBox AlarmPB;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.PictureBox IN6PB;
        public System.Windows.Forms.PictureBox Out4PB;
        public System.Windows.Forms.PictureBox Out3PB;
        public System.Windows.Forms.PictureBox Out2PB;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.PictureBox Out1PB;
        private System.Windows.Forms.Panel PositionTitlePL;
        public System.Windows.Forms.Button MoveStopBtn;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.Panel BankSetPL;
        /// <summary>
        /// BK1..BK40 are the bank program cells, indexed 0..39 by the operation code; their
        /// declaration order here does not matter.
        /// </summary>
        private System.Windows.Forms.Label BK20;
        private System.Windows.Forms.Label BK19;
        private System.Windows.Forms.Label BK18;
        private System.Windows.Forms.Label BK17;
        private System.Windows.Forms.Label BK16;
        private System.Windows.Forms.Label BK15;
        private System.Windows.Forms.Label BK14;
        private System.Windows.Forms.Label BK13;
        private System.Windows.Forms.Label BK12;
        private System.Windows.Forms.Label BK11;
        private System.Windows.Forms.Label BK10;
        private System.Windows.Forms.Label BK9;
        private System.Windows.Forms.Label BK8;
        private System.Windows.Forms.Label BK7;
        private System.Windows.Forms.Label BK6;
        private System.Windows.Forms.Label BK1;
        private System.Windows.Forms.Label BK5;
        private System.Windows.Forms.Label BK2;
        private System.Windows.Forms.Label BK4;
        private System.Windows.Forms.Label BK3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label BKLabel1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label BK40;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label BK39;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label BK38;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label BK37;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label BK36;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label BK35;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label BK34;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label BK33;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label BK32;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label BK31;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label BK30;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label BK29;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label BK28;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label BK27;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label BK26;
        private System.Windows.Forms.Label BK21;
        private System.Windows.Forms.Label BK25;
        private System.Windows.Forms.Label BK22;
        private System.Windows.Forms.Label BK24;
        private System.Windows.Forms.Label BK23;
        private System.Windows.Forms.Button btnBankRun;
        private System.Windows.Forms.Button btnBankStep;
        private System.Windows.Forms.Button btnBankPause;
        private System.Windows.Forms.Button btnBankStop;
        private System.Windows.Forms.Label BankStatus;
        private System.Windows.Forms.CheckBox BankRepeat;
        private System.Windows.Forms.Panel BankRunPL;
        private System.Windows.Forms.Panel BankStopPL;
        private System.Windows.Forms.TextBox S3TextBox;
        private System.Windows.Forms.TextBox S7TextBox;
        private System.Windows.Forms.TextBox S6TextBox;
        private System.Windows.Forms.TextBox S5TextBox;
        private System.Windows.Forms.TextBox S4TextBox;
        private System.Windows.Forms.TextBox S2TextBox;
        private System.Windows.Forms.Panel P1Panel;
        private System.Windows.Forms.TextBox S1TextBox;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Button MoveP1Btn;
        public System.Windows.Forms.Button SetP1Btn;
        public System.Windows.Forms.Button SetP3Btn;
        public System.Windows.Forms.Button SetP7Btn;
        public System.Windows.Forms.Button SetP6Btn;
        public System.Windows.Forms.Button SetP5Btn;
        public System.Windows.Forms.Button SetP4Btn;
        public System.Windows.Forms.Button SetP2Btn;
        private System.Windows.Forms.Label label70;
        /// <summary>
        /// Its Checked state decides whether origin detection, finished point moves and the
        /// emergency-stop status call ActionEnd.
        /// </summary>
        private System.Windows.Forms.CheckBox InternalCB;
        private System.Windows.Forms.TextBox InchDeltaTB;
        private System.Windows.Forms.TextBox InchSpdTB;
        /// <summary>
        /// Chooses jog, hold to move, instead of inching for the Forward and Back buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton JogRB;
        private System.Windows.Forms.RadioButton InchRB;
        private System.Windows.Forms.Panel InputPL1;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox A1TextBox;
        private System.Windows.Forms.TextBox P1TextBox;
        private System.Windows.Forms.TextBox P3TextBox;
        private System.Windows.Forms.TextBox A3TextBox;
        private System.Windows.Forms.TextBox P4TextBox;
        private System.Windows.Forms.TextBox A2TextBox;
        private System.Windows.Forms.TextBox P2TextBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox P7TextBox;
        private System.Windows.Forms.TextBox A7TextBox;
        private System.Windows.Forms.TextBox A6TextBox;
        private System.Windows.Forms.TextBox P6TextBox;
        private System.Windows.Forms.TextBox P5TextBox;
        private System.Windows.Forms.TextBox A5TextBox;
        private System.Windows.Forms.TextBox A4TextBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox FullFormOnBox;
        private System.Windows.Forms.ToolStripStatusLabel InfoTSSL;
        public System.Windows.Forms.ToolStripStatusLabel sioInfoTSSL;
        private System.Windows.Forms.Label IN3LB;
        private System.Windows.Forms.Label IN4LB;
        private System.Windows.Forms.Label IN5LB;
        private System.Windows.Forms.Label IN6LB;
        private System.Windows.Forms.Panel BankRWPL;
        private System.Windows.Forms.Button btnBankClear;
        private System.Windows.Forms.Button btnBankSave;
        private System.Windows.Forms.Button btnBankRead;
        private System.Windows.Forms.Label lblpnlRunBank;
        private System.Windows.Forms.Panel TimerPL;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox T8Box;
        private System.Windows.Forms.TextBox T7Box;
        private System.Windows.Forms.TextBox T6Box;
        private System.Windows.Forms.TextBox T5Box;
        private System.Windows.Forms.TextBox T4Box;
        private System.Windows.Forms.TextBox T3Box;
        private System.Windows.Forms.TextBox T2Box;
        private System.Windows.Forms.TextBox T1Box;
        public System.Windows.Forms.Button TimerEditBtn;
        private System.Windows.Forms.ToolStripMenuItem ViewMachineInfo;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel DeltaHeightPL;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuWaves;
        private System.Windows.Forms.Label IN1LB;
        private System.Windows.Forms.Label IN2LB;
        private System.Windows.Forms.Panel InputPL2;
        private System.Windows.Forms.Button INP1Btn;
        private System.Windows.Forms.Button INP6Btn;
        private System.Windows.Forms.Button INP5Btn;
        private System.Windows.Forms.Button INP4Btn;
        private System.Windows.Forms.Button INP3Btn;
        private System.Windows.Forms.Button INP2Btn;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ToolStripMenuItem SettingMenuDefault;
        private System.Windows.Forms.ToolStripMenuItem ToolMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolMenuCalculator;
        #endregion

        #region Form起動時のイベント処理
        //////////////////////////
        // Form起動時のイベント処理
        //////////////////////////

        public MainForm()
        {
            // Construct/load sub-forms
            CM = new CmdMsg();
            // Helper forms that need no reference to this form are created before
            // InitializeComponent; the ones that take this form wait for MainForm_Load.
            ConfirmForm = new YesNoForm();
            VerForm = new VersionForm();
            BankForm = new BankSetForm();

            InitializeComponent();              // 自フォーム初期化

            // Must follow InitializeComponent, since it writes into the text boxes that call
            // creates.
            InitializeActingPmt();              // 動作パラメータ部分の表示の初期化

            // Exceptions on the UI thread go to a message box instead of ending the program, while
            // the AppDomain handler receives exceptions from other threads.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

        }

        /// <summary>
        /// Shows only the exception message under the "PA Term" caption; after
        /// Application.ThreadException handles it, the application keeps running.
        /// </summary>
        public static void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message, "PA Term", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Application_UnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {

        }

        // X押しボタンの封じ込め
        protected override void WndProc(ref Message m)
        {
            // 0x112 is the Windows system-command message and 0xF060 its close request (title-bar
            // X, Alt+F4, system menu); routing it to CloseChecking and returning leaves the
            // decision to close to that method.
            if (m.Msg == 0x112)
            {
                if (m.WParam.ToInt32() == 0xF060)
                {
                    CloseChecking();
                    return;
                }
            }

            // 0xA3 is a left double-click outside the client area; answering it without the base
            // handler keeps a title-bar double-click from maximizing or restoring the window.
            if (m.Msg == 0xA3)
            {
                m.Result = IntPtr.Zero;
            }
            else
                base.WndProc(ref m);
        }

        //　発動部分の初期化
        private void InitializeActingPmt()
        {
            // Defaults for jog speed and inching step; the jog and inching builders parse these,
            // so they must stay numeric.
            InchSpdTB.Text = "30.0";
            InchDeltaTB.Text = "1.000";
            BankStepNo = 0;

            //
            // 位置指令表示テキストボックスの初期化
            //
            P1TextBox.Text = "0.0";
            P2TextBox.Text = "10.0";
            P3TextBox.Text = "20.0";
            P4TextBox.Text = "30.0";
            P5TextBox.Text = "40.0";
            P6TextBox.Text = "50.0";
            P7TextBox.Text = "60.0";

            //
            // 速度指令表示テキストボックスの初期化
            //
            S1TextBox.Text = "10.0";
            S2TextBox.Text = "20.0";
            S3TextBox.Text = "30.0";
            S4TextBox.Text = "40.0";
            S5TextBox.Text = "50.0";
            S6TextBox.Text = "60.0";
            S7TextBox.Text = "70.0";

            //
            // 加速度指令表示テキストボックスの初期化
            //
            A1TextBox.Text = "100";
            A2TextBox.Text = "200";
            A3TextBox.Text = "300";
            A4TextBox.Text = "400";
            A5TextBox.Text = "500";
            A6TextBox.Text = "600";
            A7TextBox.Text = "700";

            //
            // メイン画面の初期化
            //
            OriDoneLB.ForeColor = Color.Red;
            // This exact text is the not-detected state tested by CheckOriDone and
            // ProcessMotorStatus, so the strings must match.
            OriDoneLB.Text = "原点未検出";

            //
            // エラーメッセージ部分の初期化
            //
            InfoTSSL.Text = "";
            sioInfoTSSL.Text = "未接続です";
        }

        // フォーム起動と同時の通信確認
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Coordinate controls' position
            ControlAutoPositioning();

            //
            // Adjust form appearance
            //
            FullFormHeight = this.Height; 
            // Starts with the program panel hidden and all motion and motor-data entry disabled.
            HideProgramPL();
            DisableMotorDataSetting();
            DisableAllMovingAction();

            // These sub-forms take this form as an argument, so they are created here rather than
            // in the constructor; SIO is then shown modally and Load waits for it.
            TimerForm = new TimerSetForm(this);
            PmtForm = new ParamterForm(this);
            MInfoForm=new MachineInfoForm(this);
            MCalForm=new MotionForm(this);
            SIO=new SioForm(this);
            SIO.ShowDialog();

            // When SioForm reports bSioFormClosed, the ports and dialogs are released and the main
            // form closes; the 200 ms sleep comes after EnableExternalOperation and before the
            // port is closed.
            if (SIO.bSioFormClosed)
            {
                EnableExternalOperation();
                Thread.Sleep(200);
                SIO.PortClose();
                SIO.PortDispose();
                SIO.Dispose();
                ConfirmForm.Dispose();
                BankForm.Dispose();
                Close();
            }
            else
            {
                // A port open error only turns the status bar red; startup goes on, and the
                // receive thread idles while SIO.BeOpenError is true.
                if (SIO.BeOpenError())
                {
                    ssStatus.BackColor = Color.Red;
                }
                //
                // 通信スレッドを開始
                //
                BeginInvoke(new RxThreadSetupEventDelegate(RxThreadSetup));

                //
                // 位置・速度・推力計測用のタイマー
                //
                PxSxIxTime = System.Environment.TickCount;

                // Marks startup complete; the receive thread has only been scheduled at this
                // point, because BeginInvoke runs RxThreadSetup after Load returns.
                bInitializationEnd = true;
            }
        }
        #endregion

        #region メインFormで押したキーの動作処理
        //////////////////////////////////
        // メインFormで押したキーの動作処理
        //////////////////////////////////
        // Returnキー処理
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks Enter handled for text boxes and radio buttons, so the control does not act on
            // it as a typed character.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (this.ActiveControl is TextBox || this.ActiveControl is RadioButton)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enter in a text box moves the focus with MoveMainFormTextBoxFocus; Space is marked
        /// handled whatever control is active.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.ActiveControl is TextBox)
                {
                    MoveMainFormTextBoxFocus();
                    e.Handled = true;
                }
            }
            if (e.KeyCode==Keys.Space)
            {
                e.Handled=true;
            }
        }
        #endregion

        #region 原点完了判定
        //////////////
        // 原点完了判定
        //////////////////////////
        // ステータス表示における原点完了フラグ判定処理
        //////////////////////////
        private void CheckOriDone(ref string[] words)
        {
            // Field 7 equal to "1" means the origin was found. The label text doubles as the
            // state, so ActionStart and ActionEnd run only when the state changes, not on every
            // reply, and ActionEnd runs only when InternalCB is checked.
            if (words[7] == "1")
            {
                // 原点検出完了状態
                if (OriDoneLB.Text != "原点検出済")
                {
                    OriDoneLB.Text = "原点検出済";
                    OriDoneLB.ForeColor = Color.Lime;
                    if (InternalCB.Checked)
                    {
                        ActionEnd();		// インチングを可能にする
                    }
                }
            }
            else
            {
                // 原点未検出状態
                if (OriDoneLB.Text != "原点未検出")
                {
                    OriDoneLB.Text = "原点未検出";
                    OriDoneLB.ForeColor = Color.Red;
                    ActionStart();		// インチングを不可にする
                }
            }

        }
        #endregion

        #region 型式番号問い合わせ
        /////////////////
        // 型番問い合わせ
        /////////////////
        public bool CheckMachineID()
        {
            // Asks the controller for the model number and accepts only 5501..5599, storing the
            // value minus 5500 in TypeLB. Example: a reply whose second token is 5512 gives "12",
            // which ReadMachineInfoFile then uses as its lookup key. Returns false on no reply in
            // time, a parse error or an out-of-range value.
            bool bError = false;

            string RxMsg = "";			// 受信メッセージ文字列

            double value;

            char[] delimiterChars = { '=', ' ', '\r' };		// 受信文字列区切り文字

            //
            // 型番を問い合わせる
            //
            SIO.DiscardInBuffer();
            // SIO.DiscardInBuffer just before this makes sure the reply read below belongs to this
            // query.
            SIO.WriteString("W=526\rK19.1\r");
            RxMsg = "";
            if (SIO.ReadRxMsg(ref RxMsg, 1, 100))
            {
                //
                // 型番情報を表示
                //

                try
                {
                    string[] words = RxMsg.Split(delimiterChars);

                    value = double.Parse(words[1]);

                    if (value < 5501 || value > 5599)
                    {
                        bError = true;
                    }
                    else
                    {
                        // The cast to int truncates, so 5512.0 becomes "12".
                        MInfoForm.TypeLB.Text = $"{(int)(value - 5500)}";
                    }

                }
                catch
                {
                    bError = true;
                }
            }
            else
            {
                bError = true;
            }

            // Sent on every path, success or failure.
            SIO.WriteString("W=0\r");

            return !bError;
        }
        #endregion

        #region 動作パラメータ問い合わせ
        /// <summary>
        /// 動作パラメータを取得
        /// </summary>
        /// <returns>取得に成功したらtrue そうでない場合はfalse</returns>
        public bool LoadMotorPMT()
        {
            // Runs all six loaders even after one fails, so one failure does not skip the others;
            // the result is true only if every step succeeded. LoadParameterK must stay ahead of
            // SetOutputBoxItem and SetInputBoxItem, because they read the PmtForm.MK strings it
            // fills.
            bool bError = false;						// Return値

            // Clears stale input once, before the whole sequence.
            SIO.DiscardInBuffer();

            if (!LoadPositionList())
            {
                bError = true;
            }
            if (!LoadParameterK())
            {
                bError = true;
            }
            if (!SetOutputBoxItem())
            {
                bError = true;
            }
            if (!SetInputBoxItem())
            {
                bError = true;
            }
            if (!LoadProgramBank())
            {
                bError = true;
            }
            if (!LoadMotorTimer())
            {
                bError = true;
            }

            return !bError;    // 成功したらtrue
        }

        #region 位置・速度・加速度情報を取得
        ///////////////////////////////
        // 位置・速度・加速度情報を取得
        //////////////////////////
        // 位置・速度・加速度情報を取得する
        ///////////////////////////
        public bool LoadPositionList()
        {
            // Parallel arrays: entry n holds the boxes and query commands for point n+1, so "P2\r"
            // fills P2TextBox with PK as its scale.
            TextBox[] PTbox = { P1TextBox, P2TextBox, P3TextBox, P4TextBox, P5TextBox, P6TextBox, P7TextBox };
            TextBox[] STbox = { S1TextBox, S2TextBox, S3TextBox, S4TextBox, S5TextBox, S6TextBox, S7TextBox };
            TextBox[] ATbox = { A1TextBox, A2TextBox, A3TextBox, A4TextBox, A5TextBox, A6TextBox, A7TextBox };

            string[] PCmd = { "P1\r", "P2\r", "P3\r", "P4\r", "P5\r", "P6\r", "P7\r" };
            string[] SCmd = { "S1\r", "S2\r", "S3\r", "S4\r", "S5\r", "S6\r", "S7\r" };
            string[] ACmd = { "A1\r", "A2\r", "A3\r", "A4\r", "A5\r", "A6\r", "A7\r" };
            bool bError = false;						// Return値

            int index;

            // Each point makes three queries; a failure is recorded, but the loop still covers all
            // seven points.
            for (index = 0; index < PCmd.Length; index++)
            {
                if (!LoadPSA(ref PCmd[index], ref PTbox[index], PK))
                    bError = true;
                if (!LoadPSA(ref SCmd[index], ref STbox[index], SK))
                    bError = true;
                if (!LoadPSA(ref ACmd[index], ref ATbox[index], AK))
                    bError = true;
            }


            return !bError;			// 成功やったらtrue
        }


        /// <summary>
        /// 位置、速度、加速度の取得
        /// </summary>
        /// <param name="cms">送り文字列</param>
        /// <param name="tbox">パケットの取得先テキストボックス</param>
        /// <param name="k">単位の換算</param>
        /// <returns>成功したらtrue</returns>
        public bool LoadPSA(ref string cms, ref TextBox tbox, double k)
        {
            // Sends one query, reads one reply and shows its second token divided by k. The format
            // depends on which factor k equals: acceleration keeps default formatting, speed gets
            // one decimal and anything else, position included, three decimals. Example: a
            // position reply of 25000 with PK 500 shows "50.000". A timeout or parse failure
            // leaves the box unchanged and returns false.
            string RxMsg = "";			// 受信メッセージ文字列
            double value;
            char[] delimiterChars = { '=', ' ', '\r' };		// 受信文字列区切り文字
            bool bError = false;						// Return値
            SIO.WriteString(cms);
            RxMsg = "";
            if (SIO.ReadRxMsg(ref RxMsg, 1, 100))
            {
                //
                // 受信値を単位換算してテキストボックスに表示
                //
                try
                {
                    string[] words = RxMsg.Split(delimiterChars);
                    value = double.Parse(words[1]);

                    // Compared by value; for example a raw acceleration of 50 divided by AK 0.5
                    // shows "100".
                    if (k == AK)
                    {
                        tbox.Text = (value / k).ToString();
                    }
                    else if (k == SK)
                    {
                        tbox.Text = (value / k).ToString("0.0");
                    }
                    else
                    {
                        tbox.Text = (value / k).ToString("0.000");
                    }
                }
                catch
                {
                    bError = true;
                }
            }
            else
            {
                bError = true;
            }
            return !bError;			// 成功やったらtrue
        }
        #endregion

        #region アウトプット信号コンボボックスの設定
        // アウトプット信号コンボボックスの設定
        public bool SetOutputBoxItem()
        {
            // Rebuilds the bank form's output list from PmtForm.MK[34], read right to left:
            // character 3 controls ON1/OFF1 and character 0 controls ON4/OFF4, each added only
            // when it is '3'. All ON entries come before all OFF entries. A missing string or one
            // shorter than four characters throws, and the method returns false with the list
            // partly filled.
            bool bError = false;
            try
            {
                BankForm.OutputBox.Items.Clear();

                if (PmtForm.MK[34][3] == '3')
                {
                    BankForm.OutputBox.Items.Add("ON1");
                }

                if (PmtForm.MK[34][2] == '3')
                {
                    BankForm.OutputBox.Items.Add("ON2");
                }

                if (PmtForm.MK[34][1] == '3')
                {
                    BankForm.OutputBox.Items.Add("ON3");
                }

                if (PmtForm.MK[34][0] == '3')
                {
                    BankForm.OutputBox.Items.Add("ON4");
                }

                if (PmtForm.MK[34][3] == '3')
                {
                    BankForm.OutputBox.Items.Add("OFF1");
                }

                if (PmtForm.MK[34][2] == '3')
                {
                    BankForm.OutputBox.Items.Add("OFF2");
                }

                if (PmtForm.MK[34][1] == '3')
                {
                    BankForm.OutputBox.Items.Add("OFF3");
                }

                if (PmtForm.MK[34][0] == '3')
                {
                    BankForm.OutputBox.Items.Add("OFF4");
                }

            }
            catch
            {
                bError = true;
            }

            return !bError;
        }
        #endregion

        #region インプット信号コンボボックスの設定
        // インプット信号コンボボックスの設定
        public bool SetInputBoxItem()
        {
            // Character 5 of PmtForm.MK[27] being '1' enables IN1 and character 4 enables IN2; an
            // input that is not enabled also has its bPIN flag cleared and its button grayed.
            bool bError = false;
            try
            {
                BankForm.InputBox.Items.Clear();

                if (PmtForm.MK[27][5] == '1')
                {
                    BankForm.InputBox.Items.Add("IN1");
                    INP1Btn.Enabled = true;
                    IN1LB.Enabled = true;
                }
                else
                {
                    bPIN[0] = false;
                    INP1Btn.BackColor = Color.LightGray;
                    INP1Btn.Enabled = false;
                    IN1LB.Enabled = false;
                }

                if (PmtForm.MK[27][4] == '1')
                {
                    BankForm.InputBox.Items.Add("IN2");
                    INP2Btn.Enabled = true;
                    IN2LB.Enabled = true;
                }
                else
                {
                    bPIN[1] = false;
                    INP2Btn.BackColor = Color.LightGray;
                    INP2Btn.Enabled = false;
                    IN2LB.Enabled = false;
                }

            }
            catch
            {
                bError = true;
            }

            return !bError;
        }
        #endregion

        #region パラメータK問い合わせ
        // パラメータK問い合わせ
        private bool LoadParameterK()
        {
            // Sends CM.AskPmtCmd, waits 100 ms, then reads until ReadOneRxMsg has nothing more,
            // storing each reply's second token in PmtForm.MK from index 20 upward. The index
            // advances even when a reply fails to parse, so later replies keep their positions.
            string RxMsg = "";			// 受信メッセージ文字列
            char[] delimiterChars = { '=', ',', ' ', '\r' };		// 受信文字列区切り文字
            bool bError = false;

            SIO.WriteString(CM.AskPmtCmd);
            Thread.Sleep(100);

            RxMsg = "";
            int index = 20;
            while (true)
            {
                if (!SIO.ReadOneRxMsg(ref RxMsg, false))
                {
                    break;
                }
                // Pauses 20 ms between reads; the loop ends at the first read that returns
                // nothing.
                Thread.Sleep(20);
                try
                {
                    string[] words = RxMsg.Split(delimiterChars);
                    PmtForm.MK[index] = words[1];
                }
                catch
                {
                    bError = true;
                }
                index++;
            }
            // Runs after the loop whether or not errors occurred, so the parameter form shows
            // whatever was stored.
            PmtForm.SetFormDataByParameter();
            return !bError;
        }
        #endregion

        #region バンクプログラム情報を取得
        /////////////////////////
        // バンクプログラム情報を取得
        /////////////////////////        
        private bool LoadProgramBank()
        {
            // Clears the bank and refills it from the replies to CM.AskBank30Cmd. Spaces are
            // removed and the first CR-separated token decides: an empty token ends the read, one
            // starting with 'X' checks BankRepeat, one starting with 'C' fills the next cell while
            // fewer than 40 are used, and "T0.1" fills the next cell; other tokens are ignored.
            // Example: "C 13.1" becomes "C13.1" and shows as "ON1".
            string RxMsg = "";                          // 受信メッセージ文字列
            string[] words = null;                      // データ文字列分析

            // 受信文字列区切り文字
            char[] delimiterChars = { '\r' };

            // Return値
            bool bError = false;

            //
            // Clear the program bank
            BankCellClear();

            //
            // Acquire the motor program
            SIO.WriteString(CM.AskBank30Cmd);
            Thread.Sleep(100);

            RxMsg = "";
            int StepCount = 0;
            while (true)
            {
                if (!SIO.ReadOneRxMsg(ref RxMsg, false))
                {
                    break;
                }
                Thread.Sleep(20);
                try
                {
                    //
                    // Remove spaces
                    string tmps = "";
                    // Copies the reply character by character without spaces; a reply made only of
                    // spaces becomes empty and ends the loop below.
                    for (int k = 0; k < RxMsg.Length; k++)
                    {
                        if (RxMsg[k] != ' ')
                        {
                            tmps = tmps + RxMsg[k];
                        }

                    }
                    words = tmps.Split(delimiterChars);

                    if (words[0] == "")
                    {
                        // Nothing to be read, break
                        break;
                    }
                    else if (words[0][0] == 'X')
                    {
                        //
                        // For 'X' case
                        BankRepeat.Checked = true;
                    }
                    else if (words[0][0] == 'C')
                    {
                        //
                        // C-event
                        //
                        if (StepCount < 40)
                        {
                            // Step count is not more than 40, set the command list cell
                            SetProgramBankCell(words[0], StepCount++);
                        }
                        else
                        {
                            // Comand steps have become more than 40, ignore the others.
                            continue;
                        }
                    }
                    else if (words[0] == "T0.1")
                    {
                        //
                        // Timer T0.1 -> set the command list cell
                        SetProgramBankCell(words[0], StepCount++);
                    }
                }
                catch
                {
                    // A parse failure makes the result false, but reading goes on with the next
                    // reply.
                    bError = true;
                }
            }
            return !bError;
        }
        #endregion

        #region タイマー情報を取得
        ///////////////////////////
        // タイマー情報を取得
        ///////////////////////////
        private bool LoadMotorTimer()
        {
            // Fills up to eight timer controls on TimerForm in reply order from CM.AskTimerCmd,
            // then refreshes the list with RenewTimerList. Reading stops after the eighth value or
            // when no reply is left; a non-numeric value, or one outside a control's
            // Minimum..Maximum, throws and is recorded as a failure.
            string RxMsg = "";			// 受信メッセージ文字列
            char[] delimiterChars = { '=', ' ', '\r' };		// 受信文字列区切り文字
            bool bError = false;					    // Return値
            NumericUpDown[] NmUD = {TimerForm.T1UpDown,
									TimerForm.T2UpDown,
									TimerForm.T3UpDown,
									TimerForm.T4UpDown,
									TimerForm.T5UpDown,
									TimerForm.T6UpDown,
									TimerForm.T7UpDown,
									TimerForm.T8UpDown};

            SIO.WriteString(CM.AskTimerCmd);
            Thread.Sleep(100);

            RxMsg = "";
            int index = 0;
            while (true)
            {
                if (!SIO.ReadOneRxMsg(ref RxMsg, false))
                {
                    break;
                }
                Thread.Sleep(20);
                try
                {
                    string[] words = RxMsg.Split(delimiterChars);
                    // index is incremented before the parse, so a bad reply still uses up its slot
                    // and the next value goes to the following control.
                    NmUD[index++].Value = int.Parse(words[1]);
                    if (index >= NmUD.Length)
                    {
                        break;
                    }
                }
                catch
                {
                    bError = true;
                }
            }
            // Called even after errors, so the list reflects whatever values were set.
            RenewTimerList();
            return !bError;
        }
        #endregion
        #endregion

    }
}
