using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PAterm
{
    public partial class MainForm : Form
    {
        #region Component Designer Area
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenuPMT = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenuDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMachineInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuWaves = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenuCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.pnlShowStatusIO = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.IN6PB = new System.Windows.Forms.PictureBox();
            this.IN5PB = new System.Windows.Forms.PictureBox();
            this.Out4PB = new System.Windows.Forms.PictureBox();
            this.IN4PB = new System.Windows.Forms.PictureBox();
            this.Out3PB = new System.Windows.Forms.PictureBox();
            this.IN3PB = new System.Windows.Forms.PictureBox();
            this.Out2PB = new System.Windows.Forms.PictureBox();
            this.IN2PB = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Out1PB = new System.Windows.Forms.PictureBox();
            this.IN1PB = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlShowStatusMotor = new System.Windows.Forms.Panel();
            this.AlarmPB = new System.Windows.Forms.PictureBox();
            this.ServoOnPB = new System.Windows.Forms.PictureBox();
            this.OriDoneLB = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SxUnitLavel = new System.Windows.Forms.Label();
            this.PxUnitLabel = new System.Windows.Forms.Label();
            this.SxLabel = new System.Windows.Forms.Label();
            this.PxLabel = new System.Windows.Forms.Label();
            this.SxTitleLabel = new System.Windows.Forms.Label();
            this.PxTitleLabel = new System.Windows.Forms.Label();
            this.ModeStatusPNL = new System.Windows.Forms.Panel();
            this.InternalCB = new System.Windows.Forms.CheckBox();
            this.ComandPL = new System.Windows.Forms.Panel();
            this.OriginBtn = new System.Windows.Forms.Button();
            this.AlarmResetBtn = new System.Windows.Forms.Button();
            this.DisableBtn = new System.Windows.Forms.Button();
            this.EnableBtn = new System.Windows.Forms.Button();
            this.InchingPanel = new System.Windows.Forms.Panel();
            this.JogRB = new System.Windows.Forms.RadioButton();
            this.InchRB = new System.Windows.Forms.RadioButton();
            this.InchDeltaTB = new System.Windows.Forms.TextBox();
            this.InchSpdTB = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FwdBtn = new System.Windows.Forms.Button();
            this.BackBtn = new System.Windows.Forms.Button();
            this.PostionPL = new System.Windows.Forms.Panel();
            this.P1Panel = new System.Windows.Forms.Panel();
            this.A1TextBox = new System.Windows.Forms.TextBox();
            this.P1TextBox = new System.Windows.Forms.TextBox();
            this.S1TextBox = new System.Windows.Forms.TextBox();
            this.SetP1Btn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.MoveP1Btn = new System.Windows.Forms.Button();
            this.P2Panel = new System.Windows.Forms.Panel();
            this.A2TextBox = new System.Windows.Forms.TextBox();
            this.P2TextBox = new System.Windows.Forms.TextBox();
            this.S2TextBox = new System.Windows.Forms.TextBox();
            this.SetP2Btn = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.MoveP2Btn = new System.Windows.Forms.Button();
            this.P3Panel = new System.Windows.Forms.Panel();
            this.P3TextBox = new System.Windows.Forms.TextBox();
            this.A3TextBox = new System.Windows.Forms.TextBox();
            this.S3TextBox = new System.Windows.Forms.TextBox();
            this.SetP3Btn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.MoveP3Btn = new System.Windows.Forms.Button();
            this.P4Panel = new System.Windows.Forms.Panel();
            this.A4TextBox = new System.Windows.Forms.TextBox();
            this.P4TextBox = new System.Windows.Forms.TextBox();
            this.S4TextBox = new System.Windows.Forms.TextBox();
            this.SetP4Btn = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.MoveP4Btn = new System.Windows.Forms.Button();
            this.P5Panel = new System.Windows.Forms.Panel();
            this.P5TextBox = new System.Windows.Forms.TextBox();
            this.A5TextBox = new System.Windows.Forms.TextBox();
            this.S5TextBox = new System.Windows.Forms.TextBox();
            this.SetP5Btn = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.MoveP5Btn = new System.Windows.Forms.Button();
            this.P6Panel = new System.Windows.Forms.Panel();
            this.A6TextBox = new System.Windows.Forms.TextBox();
            this.P6TextBox = new System.Windows.Forms.TextBox();
            this.S6TextBox = new System.Windows.Forms.TextBox();
            this.SetP6Btn = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.MoveP6Btn = new System.Windows.Forms.Button();
            this.P7Panel = new System.Windows.Forms.Panel();
            this.P7TextBox = new System.Windows.Forms.TextBox();
            this.A7TextBox = new System.Windows.Forms.TextBox();
            this.S7TextBox = new System.Windows.Forms.TextBox();
            this.SetP7Btn = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.MoveP7Btn = new System.Windows.Forms.Button();
            this.BtnToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnBankRun = new System.Windows.Forms.Button();
            this.btnBankStep = new System.Windows.Forms.Button();
            this.btnBankPause = new System.Windows.Forms.Button();
            this.btnBankStop = new System.Windows.Forms.Button();
            this.PositionTitlePL = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MoveStopBtn = new System.Windows.Forms.Button();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.InfoTSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.sioInfoTSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.BankSetPL = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.BK40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.BK39 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.BK38 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.BK37 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.BK36 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.BK35 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.BK34 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.BK33 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.BK32 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.BK31 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.BK30 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.BK29 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.BK28 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.BK27 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.BK26 = new System.Windows.Forms.Label();
            this.BK21 = new System.Windows.Forms.Label();
            this.BK25 = new System.Windows.Forms.Label();
            this.BK22 = new System.Windows.Forms.Label();
            this.BK24 = new System.Windows.Forms.Label();
            this.BK23 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.BK20 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.BK19 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.BK18 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.BK17 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.BK16 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.BK15 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.BK14 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.BK13 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.BK12 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.BK11 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.BK10 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.BK9 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.BK8 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.BK7 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.BKLabel1 = new System.Windows.Forms.Label();
            this.BK6 = new System.Windows.Forms.Label();
            this.BK1 = new System.Windows.Forms.Label();
            this.BK5 = new System.Windows.Forms.Label();
            this.BK2 = new System.Windows.Forms.Label();
            this.BK4 = new System.Windows.Forms.Label();
            this.BK3 = new System.Windows.Forms.Label();
            this.BankStatus = new System.Windows.Forms.Label();
            this.BankRepeat = new System.Windows.Forms.CheckBox();
            this.BankRunPL = new System.Windows.Forms.Panel();
            this.BankStopPL = new System.Windows.Forms.Panel();
            this.InputPL1 = new System.Windows.Forms.Panel();
            this.INP6Btn = new System.Windows.Forms.Button();
            this.INP5Btn = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.INP4Btn = new System.Windows.Forms.Button();
            this.INP3Btn = new System.Windows.Forms.Button();
            this.IN3LB = new System.Windows.Forms.Label();
            this.IN4LB = new System.Windows.Forms.Label();
            this.IN5LB = new System.Windows.Forms.Label();
            this.IN6LB = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.FullFormOnBox = new System.Windows.Forms.CheckBox();
            this.BankRWPL = new System.Windows.Forms.Panel();
            this.btnBankClear = new System.Windows.Forms.Button();
            this.btnBankSave = new System.Windows.Forms.Button();
            this.btnBankRead = new System.Windows.Forms.Button();
            this.lblpnlRunBank = new System.Windows.Forms.Label();
            this.TimerPL = new System.Windows.Forms.Panel();
            this.T8Box = new System.Windows.Forms.TextBox();
            this.T7Box = new System.Windows.Forms.TextBox();
            this.T6Box = new System.Windows.Forms.TextBox();
            this.T5Box = new System.Windows.Forms.TextBox();
            this.T4Box = new System.Windows.Forms.TextBox();
            this.T3Box = new System.Windows.Forms.TextBox();
            this.T2Box = new System.Windows.Forms.TextBox();
            this.T1Box = new System.Windows.Forms.TextBox();
            this.TimerEditBtn = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.DeltaHeightPL = new System.Windows.Forms.Panel();
            this.IN1LB = new System.Windows.Forms.Label();
            this.IN2LB = new System.Windows.Forms.Label();
            this.InputPL2 = new System.Windows.Forms.Panel();
            this.INP2Btn = new System.Windows.Forms.Button();
            this.INP1Btn = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.menuStrip.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            this.pnlShowStatusIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IN6PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN5PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN4PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN3PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN2PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN1PB)).BeginInit();
            this.pnlShowStatusMotor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServoOnPB)).BeginInit();
            this.panel1.SuspendLayout();
            this.ModeStatusPNL.SuspendLayout();
            this.ComandPL.SuspendLayout();
            this.InchingPanel.SuspendLayout();
            this.PostionPL.SuspendLayout();
            this.P1Panel.SuspendLayout();
            this.P2Panel.SuspendLayout();
            this.P3Panel.SuspendLayout();
            this.P4Panel.SuspendLayout();
            this.P5Panel.SuspendLayout();
            this.P6Panel.SuspendLayout();
            this.P7Panel.SuspendLayout();
            this.PositionTitlePL.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.BankSetPL.SuspendLayout();
            this.BankRunPL.SuspendLayout();
            this.BankStopPL.SuspendLayout();
            this.InputPL1.SuspendLayout();
            this.BankRWPL.SuspendLayout();
            this.TimerPL.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.InputPL2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.SettingMenu,
            this.ViewMenu,
            this.ToolMenu,
            this.HelpMenu});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuOpen,
            this.FileMenuSave,
            this.FileMenuExit});
            this.FileMenu.Name = "FileMenu";
            resources.ApplyResources(this.FileMenu, "FileMenu");
            // 
            // FileMenuOpen
            // 
            this.FileMenuOpen.Name = "FileMenuOpen";
            resources.ApplyResources(this.FileMenuOpen, "FileMenuOpen");
            this.FileMenuOpen.Click += new System.EventHandler(this.FileMenuOpen_Click);
            // 
            // FileMenuSave
            // 
            this.FileMenuSave.Name = "FileMenuSave";
            resources.ApplyResources(this.FileMenuSave, "FileMenuSave");
            this.FileMenuSave.Click += new System.EventHandler(this.FileMenuSave_Click);
            // 
            // FileMenuExit
            // 
            this.FileMenuExit.Name = "FileMenuExit";
            resources.ApplyResources(this.FileMenuExit, "FileMenuExit");
            this.FileMenuExit.Click += new System.EventHandler(this.FileMenuExit_Click);
            // 
            // SettingMenu
            // 
            this.SettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingMenuPMT,
            this.SettingMenuDefault});
            this.SettingMenu.Name = "SettingMenu";
            resources.ApplyResources(this.SettingMenu, "SettingMenu");
            // 
            // SettingMenuPMT
            // 
            this.SettingMenuPMT.Name = "SettingMenuPMT";
            resources.ApplyResources(this.SettingMenuPMT, "SettingMenuPMT");
            this.SettingMenuPMT.Click += new System.EventHandler(this.SettingMenuPMT_Click);
            // 
            // SettingMenuDefault
            // 
            this.SettingMenuDefault.Name = "SettingMenuDefault";
            resources.ApplyResources(this.SettingMenuDefault, "SettingMenuDefault");
            this.SettingMenuDefault.Click += new System.EventHandler(this.SettingMenuDefault_Click);
            // 
            // ViewMenu
            // 
            this.ViewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewMachineInfo,
            this.ViewMenuWaves});
            this.ViewMenu.Name = "ViewMenu";
            resources.ApplyResources(this.ViewMenu, "ViewMenu");
            // 
            // ViewMachineInfo
            // 
            this.ViewMachineInfo.Name = "ViewMachineInfo";
            resources.ApplyResources(this.ViewMachineInfo, "ViewMachineInfo");
            this.ViewMachineInfo.Click += new System.EventHandler(this.ViewMachineInfo_Click);
            // 
            // ViewMenuWaves
            // 
            this.ViewMenuWaves.Name = "ViewMenuWaves";
            resources.ApplyResources(this.ViewMenuWaves, "ViewMenuWaves");
            this.ViewMenuWaves.Click += new System.EventHandler(this.ViewMenuWaves_Click);
            // 
            // ToolMenu
            // 
            this.ToolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolMenuCalculator});
            this.ToolMenu.Name = "ToolMenu";
            resources.ApplyResources(this.ToolMenu, "ToolMenu");
            // 
            // ToolMenuCalculator
            // 
            this.ToolMenuCalculator.Name = "ToolMenuCalculator";
            resources.ApplyResources(this.ToolMenuCalculator, "ToolMenuCalculator");
            this.ToolMenuCalculator.Click += new System.EventHandler(this.ToolMenuCalculator_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpMenuVersion,
            this.HelpMenuHelp});
            this.HelpMenu.Name = "HelpMenu";
            resources.ApplyResources(this.HelpMenu, "HelpMenu");
            // 
            // HelpMenuVersion
            // 
            this.HelpMenuVersion.Name = "HelpMenuVersion";
            resources.ApplyResources(this.HelpMenuVersion, "HelpMenuVersion");
            this.HelpMenuVersion.Click += new System.EventHandler(this.HelpMenuVersion_Click);
            // 
            // HelpMenuHelp
            // 
            this.HelpMenuHelp.Name = "HelpMenuHelp";
            resources.ApplyResources(this.HelpMenuHelp, "HelpMenuHelp");
            this.HelpMenuHelp.Click += new System.EventHandler(this.HelpMenuHelp_Click);
            // 
            // StatusPanel
            // 
            this.StatusPanel.BackColor = System.Drawing.Color.White;
            this.StatusPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StatusPanel.Controls.Add(this.pnlShowStatusIO);
            this.StatusPanel.Controls.Add(this.pnlShowStatusMotor);
            this.StatusPanel.Controls.Add(this.panel1);
            resources.ApplyResources(this.StatusPanel, "StatusPanel");
            this.StatusPanel.Name = "StatusPanel";
            // 
            // pnlShowStatusIO
            // 
            this.pnlShowStatusIO.BackColor = System.Drawing.Color.White;
            this.pnlShowStatusIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlShowStatusIO.Controls.Add(this.label24);
            this.pnlShowStatusIO.Controls.Add(this.label23);
            this.pnlShowStatusIO.Controls.Add(this.label29);
            this.pnlShowStatusIO.Controls.Add(this.label21);
            this.pnlShowStatusIO.Controls.Add(this.label28);
            this.pnlShowStatusIO.Controls.Add(this.label22);
            this.pnlShowStatusIO.Controls.Add(this.label26);
            this.pnlShowStatusIO.Controls.Add(this.label15);
            this.pnlShowStatusIO.Controls.Add(this.IN6PB);
            this.pnlShowStatusIO.Controls.Add(this.IN5PB);
            this.pnlShowStatusIO.Controls.Add(this.Out4PB);
            this.pnlShowStatusIO.Controls.Add(this.IN4PB);
            this.pnlShowStatusIO.Controls.Add(this.Out3PB);
            this.pnlShowStatusIO.Controls.Add(this.IN3PB);
            this.pnlShowStatusIO.Controls.Add(this.Out2PB);
            this.pnlShowStatusIO.Controls.Add(this.IN2PB);
            this.pnlShowStatusIO.Controls.Add(this.label25);
            this.pnlShowStatusIO.Controls.Add(this.label1);
            this.pnlShowStatusIO.Controls.Add(this.Out1PB);
            this.pnlShowStatusIO.Controls.Add(this.IN1PB);
            this.pnlShowStatusIO.Controls.Add(this.label18);
            this.pnlShowStatusIO.Controls.Add(this.label17);
            resources.ApplyResources(this.pnlShowStatusIO, "pnlShowStatusIO");
            this.pnlShowStatusIO.Name = "pnlShowStatusIO";
            // 
            // label24
            // 
            this.label24.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label29
            // 
            this.label29.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // IN6PB
            // 
            this.IN6PB.BackColor = System.Drawing.Color.DarkGray;
            this.IN6PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.IN6PB, "IN6PB");
            this.IN6PB.Name = "IN6PB";
            this.IN6PB.TabStop = false;
            this.IN6PB.Tag = "Input";
            // 
            // IN5PB
            // 
            this.IN5PB.BackColor = System.Drawing.Color.DarkGray;
            this.IN5PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.IN5PB, "IN5PB");
            this.IN5PB.Name = "IN5PB";
            this.IN5PB.TabStop = false;
            this.IN5PB.Tag = "Input";
            // 
            // Out4PB
            // 
            this.Out4PB.BackColor = System.Drawing.Color.DarkGray;
            this.Out4PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Out4PB, "Out4PB");
            this.Out4PB.Name = "Out4PB";
            this.Out4PB.TabStop = false;
            this.Out4PB.Tag = "Input";
            // 
            // IN4PB
            // 
            this.IN4PB.BackColor = System.Drawing.Color.DarkGray;
            this.IN4PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.IN4PB, "IN4PB");
            this.IN4PB.Name = "IN4PB";
            this.IN4PB.TabStop = false;
            this.IN4PB.Tag = "Input";
            // 
            // Out3PB
            // 
            this.Out3PB.BackColor = System.Drawing.Color.DarkGray;
            this.Out3PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Out3PB, "Out3PB");
            this.Out3PB.Name = "Out3PB";
            this.Out3PB.TabStop = false;
            this.Out3PB.Tag = "Input";
            // 
            // IN3PB
            // 
            this.IN3PB.BackColor = System.Drawing.Color.DarkGray;
            this.IN3PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.IN3PB, "IN3PB");
            this.IN3PB.Name = "IN3PB";
            this.IN3PB.TabStop = false;
            this.IN3PB.Tag = "Input";
            // 
            // Out2PB
            // 
            this.Out2PB.BackColor = System.Drawing.Color.DarkGray;
            this.Out2PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Out2PB, "Out2PB");
            this.Out2PB.Name = "Out2PB";
            this.Out2PB.TabStop = false;
            this.Out2PB.Tag = "Input";
            // 
            // IN2PB
            // 
            this.IN2PB.BackColor = System.Drawing.Color.DarkGray;
            this.IN2PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.IN2PB, "IN2PB");
            this.IN2PB.Name = "IN2PB";
            this.IN2PB.TabStop = false;
            this.IN2PB.Tag = "Input";
            // 
            // label25
            // 
            this.label25.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Out1PB
            // 
            this.Out1PB.BackColor = System.Drawing.Color.DarkGray;
            this.Out1PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Out1PB, "Out1PB");
            this.Out1PB.Name = "Out1PB";
            this.Out1PB.TabStop = false;
            this.Out1PB.Tag = "Input";
            // 
            // IN1PB
            // 
            this.IN1PB.BackColor = System.Drawing.Color.DarkGray;
            this.IN1PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.IN1PB, "IN1PB");
            this.IN1PB.Name = "IN1PB";
            this.IN1PB.TabStop = false;
            this.IN1PB.Tag = "Input";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // pnlShowStatusMotor
            // 
            this.pnlShowStatusMotor.BackColor = System.Drawing.Color.White;
            this.pnlShowStatusMotor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlShowStatusMotor.Controls.Add(this.AlarmPB);
            this.pnlShowStatusMotor.Controls.Add(this.ServoOnPB);
            this.pnlShowStatusMotor.Controls.Add(this.OriDoneLB);
            this.pnlShowStatusMotor.Controls.Add(this.label27);
            this.pnlShowStatusMotor.Controls.Add(this.label16);
            resources.ApplyResources(this.pnlShowStatusMotor, "pnlShowStatusMotor");
            this.pnlShowStatusMotor.Name = "pnlShowStatusMotor";
            // 
            // AlarmPB
            // 
            this.AlarmPB.BackColor = System.Drawing.Color.DarkGray;
            this.AlarmPB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.AlarmPB, "AlarmPB");
            this.AlarmPB.Name = "AlarmPB";
            this.AlarmPB.TabStop = false;
            this.AlarmPB.Tag = "Input";
            // 
            // ServoOnPB
            // 
            this.ServoOnPB.BackColor = System.Drawing.Color.DarkGray;
            this.ServoOnPB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ServoOnPB, "ServoOnPB");
            this.ServoOnPB.Name = "ServoOnPB";
            this.ServoOnPB.TabStop = false;
            this.ServoOnPB.Tag = "Input";
            // 
            // OriDoneLB
            // 
            this.OriDoneLB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.OriDoneLB, "OriDoneLB");
            this.OriDoneLB.Name = "OriDoneLB";
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.SxUnitLavel);
            this.panel1.Controls.Add(this.PxUnitLabel);
            this.panel1.Controls.Add(this.SxLabel);
            this.panel1.Controls.Add(this.PxLabel);
            this.panel1.Controls.Add(this.SxTitleLabel);
            this.panel1.Controls.Add(this.PxTitleLabel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // SxUnitLavel
            // 
            this.SxUnitLavel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.SxUnitLavel, "SxUnitLavel");
            this.SxUnitLavel.Name = "SxUnitLavel";
            // 
            // PxUnitLabel
            // 
            this.PxUnitLabel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.PxUnitLabel, "PxUnitLabel");
            this.PxUnitLabel.Name = "PxUnitLabel";
            // 
            // SxLabel
            // 
            this.SxLabel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.SxLabel, "SxLabel");
            this.SxLabel.Name = "SxLabel";
            // 
            // PxLabel
            // 
            this.PxLabel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.PxLabel, "PxLabel");
            this.PxLabel.Name = "PxLabel";
            // 
            // SxTitleLabel
            // 
            this.SxTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.SxTitleLabel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.SxTitleLabel, "SxTitleLabel");
            this.SxTitleLabel.Name = "SxTitleLabel";
            // 
            // PxTitleLabel
            // 
            this.PxTitleLabel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.PxTitleLabel, "PxTitleLabel");
            this.PxTitleLabel.Name = "PxTitleLabel";
            // 
            // ModeStatusPNL
            // 
            this.ModeStatusPNL.BackColor = System.Drawing.Color.Yellow;
            this.ModeStatusPNL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ModeStatusPNL.Controls.Add(this.InternalCB);
            resources.ApplyResources(this.ModeStatusPNL, "ModeStatusPNL");
            this.ModeStatusPNL.Name = "ModeStatusPNL";
            // 
            // InternalCB
            // 
            this.InternalCB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.InternalCB, "InternalCB");
            this.InternalCB.Name = "InternalCB";
            this.InternalCB.UseVisualStyleBackColor = true;
            this.InternalCB.CheckedChanged += new System.EventHandler(this.ExternalCB_CheckedChanged);
            // 
            // ComandPL
            // 
            this.ComandPL.BackColor = System.Drawing.Color.White;
            this.ComandPL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ComandPL.Controls.Add(this.OriginBtn);
            this.ComandPL.Controls.Add(this.AlarmResetBtn);
            this.ComandPL.Controls.Add(this.DisableBtn);
            this.ComandPL.Controls.Add(this.EnableBtn);
            resources.ApplyResources(this.ComandPL, "ComandPL");
            this.ComandPL.Name = "ComandPL";
            // 
            // OriginBtn
            // 
            this.OriginBtn.BackColor = System.Drawing.Color.LightGray;
            this.OriginBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.OriginBtn, "OriginBtn");
            this.OriginBtn.Name = "OriginBtn";
            this.OriginBtn.UseVisualStyleBackColor = false;
            this.OriginBtn.Click += new System.EventHandler(this.OriginBtn_Click);
            // 
            // AlarmResetBtn
            // 
            this.AlarmResetBtn.BackColor = System.Drawing.Color.LightGray;
            this.AlarmResetBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AlarmResetBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.AlarmResetBtn, "AlarmResetBtn");
            this.AlarmResetBtn.Name = "AlarmResetBtn";
            this.AlarmResetBtn.UseVisualStyleBackColor = false;
            this.AlarmResetBtn.Click += new System.EventHandler(this.AlarmResetBtn_Click);
            // 
            // DisableBtn
            // 
            this.DisableBtn.BackColor = System.Drawing.Color.LightGray;
            this.DisableBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.DisableBtn, "DisableBtn");
            this.DisableBtn.Name = "DisableBtn";
            this.DisableBtn.UseVisualStyleBackColor = false;
            this.DisableBtn.Click += new System.EventHandler(this.DisableBtn_Click);
            // 
            // EnableBtn
            // 
            this.EnableBtn.BackColor = System.Drawing.Color.LightGray;
            this.EnableBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EnableBtn, "EnableBtn");
            this.EnableBtn.Name = "EnableBtn";
            this.EnableBtn.UseVisualStyleBackColor = false;
            this.EnableBtn.Click += new System.EventHandler(this.EnableBtn_Click);
            // 
            // InchingPanel
            // 
            this.InchingPanel.BackColor = System.Drawing.Color.White;
            this.InchingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InchingPanel.Controls.Add(this.JogRB);
            this.InchingPanel.Controls.Add(this.InchRB);
            this.InchingPanel.Controls.Add(this.InchDeltaTB);
            this.InchingPanel.Controls.Add(this.InchSpdTB);
            this.InchingPanel.Controls.Add(this.label70);
            this.InchingPanel.Controls.Add(this.label3);
            this.InchingPanel.Controls.Add(this.FwdBtn);
            this.InchingPanel.Controls.Add(this.BackBtn);
            resources.ApplyResources(this.InchingPanel, "InchingPanel");
            this.InchingPanel.Name = "InchingPanel";
            // 
            // JogRB
            // 
            this.JogRB.BackColor = System.Drawing.Color.Transparent;
            this.JogRB.Checked = true;
            this.JogRB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.JogRB, "JogRB");
            this.JogRB.Name = "JogRB";
            this.JogRB.TabStop = true;
            this.JogRB.UseVisualStyleBackColor = false;
            this.JogRB.CheckedChanged += new System.EventHandler(this.JogRB_CheckedChanged);
            // 
            // InchRB
            // 
            this.InchRB.BackColor = System.Drawing.Color.Transparent;
            this.InchRB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.InchRB, "InchRB");
            this.InchRB.Name = "InchRB";
            this.InchRB.TabStop = true;
            this.InchRB.UseVisualStyleBackColor = false;
            this.InchRB.CheckedChanged += new System.EventHandler(this.InchRB_CheckedChanged);
            // 
            // InchDeltaTB
            // 
            this.InchDeltaTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InchDeltaTB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.InchDeltaTB, "InchDeltaTB");
            this.InchDeltaTB.Name = "InchDeltaTB";
            this.InchDeltaTB.Leave += new System.EventHandler(this.InchDeltaTB_Leave);
            // 
            // InchSpdTB
            // 
            this.InchSpdTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InchSpdTB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.InchSpdTB, "InchSpdTB");
            this.InchSpdTB.Name = "InchSpdTB";
            this.InchSpdTB.Leave += new System.EventHandler(this.InchSpdTB_Leave);
            // 
            // label70
            // 
            this.label70.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FwdBtn
            // 
            this.FwdBtn.BackColor = System.Drawing.Color.LightGray;
            this.FwdBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.FwdBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.FwdBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.FwdBtn, "FwdBtn");
            this.FwdBtn.Name = "FwdBtn";
            this.FwdBtn.UseVisualStyleBackColor = false;
            this.FwdBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FwdBtn_MouseDown);
            this.FwdBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FwdBtn_MouseUp);
            // 
            // BackBtn
            // 
            this.BackBtn.BackColor = System.Drawing.Color.LightGray;
            this.BackBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BackBtn, "BackBtn");
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.UseVisualStyleBackColor = false;
            this.BackBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackBtn_MouseDown);
            this.BackBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BackBtn_MouseUp);
            // 
            // PostionPL
            // 
            this.PostionPL.BackColor = System.Drawing.Color.White;
            this.PostionPL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostionPL.Controls.Add(this.P1Panel);
            this.PostionPL.Controls.Add(this.P2Panel);
            this.PostionPL.Controls.Add(this.P3Panel);
            this.PostionPL.Controls.Add(this.P4Panel);
            this.PostionPL.Controls.Add(this.P5Panel);
            this.PostionPL.Controls.Add(this.P6Panel);
            this.PostionPL.Controls.Add(this.P7Panel);
            resources.ApplyResources(this.PostionPL, "PostionPL");
            this.PostionPL.Name = "PostionPL";
            // 
            // P1Panel
            // 
            this.P1Panel.BackColor = System.Drawing.Color.White;
            this.P1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Panel.Controls.Add(this.A1TextBox);
            this.P1Panel.Controls.Add(this.P1TextBox);
            this.P1Panel.Controls.Add(this.S1TextBox);
            this.P1Panel.Controls.Add(this.SetP1Btn);
            this.P1Panel.Controls.Add(this.label7);
            this.P1Panel.Controls.Add(this.MoveP1Btn);
            resources.ApplyResources(this.P1Panel, "P1Panel");
            this.P1Panel.Name = "P1Panel";
            // 
            // A1TextBox
            // 
            this.A1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.A1TextBox, "A1TextBox");
            this.A1TextBox.Name = "A1TextBox";
            this.A1TextBox.Leave += new System.EventHandler(this.A1TextBox_Leave);
            // 
            // P1TextBox
            // 
            this.P1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.P1TextBox, "P1TextBox");
            this.P1TextBox.Name = "P1TextBox";
            this.P1TextBox.Leave += new System.EventHandler(this.P1TextBox_Leave);
            // 
            // S1TextBox
            // 
            this.S1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.S1TextBox, "S1TextBox");
            this.S1TextBox.Name = "S1TextBox";
            this.S1TextBox.Leave += new System.EventHandler(this.S1TextBox_Leave);
            // 
            // SetP1Btn
            // 
            resources.ApplyResources(this.SetP1Btn, "SetP1Btn");
            this.SetP1Btn.Name = "SetP1Btn";
            this.SetP1Btn.UseVisualStyleBackColor = true;
            this.SetP1Btn.Click += new System.EventHandler(this.SetP1Btn_Click);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // MoveP1Btn
            // 
            resources.ApplyResources(this.MoveP1Btn, "MoveP1Btn");
            this.MoveP1Btn.Name = "MoveP1Btn";
            this.MoveP1Btn.UseVisualStyleBackColor = true;
            this.MoveP1Btn.Click += new System.EventHandler(this.MoveP1Btn_Click);
            // 
            // P2Panel
            // 
            this.P2Panel.BackColor = System.Drawing.Color.White;
            this.P2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Panel.Controls.Add(this.A2TextBox);
            this.P2Panel.Controls.Add(this.P2TextBox);
            this.P2Panel.Controls.Add(this.S2TextBox);
            this.P2Panel.Controls.Add(this.SetP2Btn);
            this.P2Panel.Controls.Add(this.label10);
            this.P2Panel.Controls.Add(this.MoveP2Btn);
            resources.ApplyResources(this.P2Panel, "P2Panel");
            this.P2Panel.Name = "P2Panel";
            // 
            // A2TextBox
            // 
            this.A2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.A2TextBox, "A2TextBox");
            this.A2TextBox.Name = "A2TextBox";
            this.A2TextBox.Leave += new System.EventHandler(this.A2TextBox_Leave);
            // 
            // P2TextBox
            // 
            this.P2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.P2TextBox, "P2TextBox");
            this.P2TextBox.Name = "P2TextBox";
            this.P2TextBox.Leave += new System.EventHandler(this.P2TextBox_Leave);
            // 
            // S2TextBox
            // 
            this.S2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.S2TextBox, "S2TextBox");
            this.S2TextBox.Name = "S2TextBox";
            this.S2TextBox.Leave += new System.EventHandler(this.S2TextBox_Leave);
            // 
            // SetP2Btn
            // 
            resources.ApplyResources(this.SetP2Btn, "SetP2Btn");
            this.SetP2Btn.Name = "SetP2Btn";
            this.SetP2Btn.UseVisualStyleBackColor = true;
            this.SetP2Btn.Click += new System.EventHandler(this.SetP2Btn_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // MoveP2Btn
            // 
            resources.ApplyResources(this.MoveP2Btn, "MoveP2Btn");
            this.MoveP2Btn.Name = "MoveP2Btn";
            this.MoveP2Btn.UseVisualStyleBackColor = true;
            this.MoveP2Btn.Click += new System.EventHandler(this.MoveP2Btn_Click);
            // 
            // P3Panel
            // 
            this.P3Panel.BackColor = System.Drawing.Color.White;
            this.P3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P3Panel.Controls.Add(this.P3TextBox);
            this.P3Panel.Controls.Add(this.A3TextBox);
            this.P3Panel.Controls.Add(this.S3TextBox);
            this.P3Panel.Controls.Add(this.SetP3Btn);
            this.P3Panel.Controls.Add(this.label8);
            this.P3Panel.Controls.Add(this.MoveP3Btn);
            resources.ApplyResources(this.P3Panel, "P3Panel");
            this.P3Panel.Name = "P3Panel";
            // 
            // P3TextBox
            // 
            this.P3TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.P3TextBox, "P3TextBox");
            this.P3TextBox.Name = "P3TextBox";
            this.P3TextBox.Leave += new System.EventHandler(this.P3TextBox_Leave);
            // 
            // A3TextBox
            // 
            this.A3TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.A3TextBox, "A3TextBox");
            this.A3TextBox.Name = "A3TextBox";
            this.A3TextBox.Leave += new System.EventHandler(this.A3TextBox_Leave);
            // 
            // S3TextBox
            // 
            this.S3TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.S3TextBox, "S3TextBox");
            this.S3TextBox.Name = "S3TextBox";
            this.S3TextBox.Leave += new System.EventHandler(this.S3TextBox_Leave);
            // 
            // SetP3Btn
            // 
            resources.ApplyResources(this.SetP3Btn, "SetP3Btn");
            this.SetP3Btn.Name = "SetP3Btn";
            this.SetP3Btn.UseVisualStyleBackColor = true;
            this.SetP3Btn.Click += new System.EventHandler(this.SetP3Btn_Click);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // MoveP3Btn
            // 
            resources.ApplyResources(this.MoveP3Btn, "MoveP3Btn");
            this.MoveP3Btn.Name = "MoveP3Btn";
            this.MoveP3Btn.UseVisualStyleBackColor = true;
            this.MoveP3Btn.Click += new System.EventHandler(this.MoveP3Btn_Click);
            // 
            // P4Panel
            // 
            this.P4Panel.BackColor = System.Drawing.Color.White;
            this.P4Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P4Panel.Controls.Add(this.A4TextBox);
            this.P4Panel.Controls.Add(this.P4TextBox);
            this.P4Panel.Controls.Add(this.S4TextBox);
            this.P4Panel.Controls.Add(this.SetP4Btn);
            this.P4Panel.Controls.Add(this.label9);
            this.P4Panel.Controls.Add(this.MoveP4Btn);
            resources.ApplyResources(this.P4Panel, "P4Panel");
            this.P4Panel.Name = "P4Panel";
            // 
            // A4TextBox
            // 
            this.A4TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.A4TextBox, "A4TextBox");
            this.A4TextBox.Name = "A4TextBox";
            this.A4TextBox.Leave += new System.EventHandler(this.A4TextBox_Leave);
            // 
            // P4TextBox
            // 
            this.P4TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.P4TextBox, "P4TextBox");
            this.P4TextBox.Name = "P4TextBox";
            this.P4TextBox.Leave += new System.EventHandler(this.P4TextBox_Leave);
            // 
            // S4TextBox
            // 
            this.S4TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.S4TextBox, "S4TextBox");
            this.S4TextBox.Name = "S4TextBox";
            this.S4TextBox.Leave += new System.EventHandler(this.S4TextBox_Leave);
            // 
            // SetP4Btn
            // 
            resources.ApplyResources(this.SetP4Btn, "SetP4Btn");
            this.SetP4Btn.Name = "SetP4Btn";
            this.SetP4Btn.UseVisualStyleBackColor = true;
            this.SetP4Btn.Click += new System.EventHandler(this.SetP4Btn_Click);
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // MoveP4Btn
            // 
            resources.ApplyResources(this.MoveP4Btn, "MoveP4Btn");
            this.MoveP4Btn.Name = "MoveP4Btn";
            this.MoveP4Btn.UseVisualStyleBackColor = true;
            this.MoveP4Btn.Click += new System.EventHandler(this.MoveP4Btn_Click);
            // 
            // P5Panel
            // 
            this.P5Panel.BackColor = System.Drawing.Color.White;
            this.P5Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P5Panel.Controls.Add(this.P5TextBox);
            this.P5Panel.Controls.Add(this.A5TextBox);
            this.P5Panel.Controls.Add(this.S5TextBox);
            this.P5Panel.Controls.Add(this.SetP5Btn);
            this.P5Panel.Controls.Add(this.label11);
            this.P5Panel.Controls.Add(this.MoveP5Btn);
            resources.ApplyResources(this.P5Panel, "P5Panel");
            this.P5Panel.Name = "P5Panel";
            // 
            // P5TextBox
            // 
            this.P5TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.P5TextBox, "P5TextBox");
            this.P5TextBox.Name = "P5TextBox";
            this.P5TextBox.Leave += new System.EventHandler(this.P5TextBox_Leave);
            // 
            // A5TextBox
            // 
            this.A5TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.A5TextBox, "A5TextBox");
            this.A5TextBox.Name = "A5TextBox";
            this.A5TextBox.Leave += new System.EventHandler(this.A5TextBox_Leave);
            // 
            // S5TextBox
            // 
            this.S5TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.S5TextBox, "S5TextBox");
            this.S5TextBox.Name = "S5TextBox";
            this.S5TextBox.Leave += new System.EventHandler(this.S5TextBox_Leave);
            // 
            // SetP5Btn
            // 
            resources.ApplyResources(this.SetP5Btn, "SetP5Btn");
            this.SetP5Btn.Name = "SetP5Btn";
            this.SetP5Btn.UseVisualStyleBackColor = true;
            this.SetP5Btn.Click += new System.EventHandler(this.SetP5Btn_Click);
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // MoveP5Btn
            // 
            resources.ApplyResources(this.MoveP5Btn, "MoveP5Btn");
            this.MoveP5Btn.Name = "MoveP5Btn";
            this.MoveP5Btn.UseVisualStyleBackColor = true;
            this.MoveP5Btn.Click += new System.EventHandler(this.MoveP5Btn_Click);
            // 
            // P6Panel
            // 
            this.P6Panel.BackColor = System.Drawing.Color.White;
            this.P6Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P6Panel.Controls.Add(this.A6TextBox);
            this.P6Panel.Controls.Add(this.P6TextBox);
            this.P6Panel.Controls.Add(this.S6TextBox);
            this.P6Panel.Controls.Add(this.SetP6Btn);
            this.P6Panel.Controls.Add(this.label12);
            this.P6Panel.Controls.Add(this.MoveP6Btn);
            resources.ApplyResources(this.P6Panel, "P6Panel");
            this.P6Panel.Name = "P6Panel";
            // 
            // A6TextBox
            // 
            this.A6TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.A6TextBox, "A6TextBox");
            this.A6TextBox.Name = "A6TextBox";
            this.A6TextBox.Leave += new System.EventHandler(this.A6TextBox_Leave);
            // 
            // P6TextBox
            // 
            this.P6TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.P6TextBox, "P6TextBox");
            this.P6TextBox.Name = "P6TextBox";
            this.P6TextBox.Leave += new System.EventHandler(this.P6TextBox_Leave);
            // 
            // S6TextBox
            // 
            this.S6TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.S6TextBox, "S6TextBox");
            this.S6TextBox.Name = "S6TextBox";
            this.S6TextBox.Leave += new System.EventHandler(this.S6TextBox_Leave);
            // 
            // SetP6Btn
            // 
            resources.ApplyResources(this.SetP6Btn, "SetP6Btn");
            this.SetP6Btn.Name = "SetP6Btn";
            this.SetP6Btn.UseVisualStyleBackColor = true;
            this.SetP6Btn.Click += new System.EventHandler(this.SetP6Btn_Click);
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // MoveP6Btn
            // 
            resources.ApplyResources(this.MoveP6Btn, "MoveP6Btn");
            this.MoveP6Btn.Name = "MoveP6Btn";
            this.MoveP6Btn.UseVisualStyleBackColor = true;
            this.MoveP6Btn.Click += new System.EventHandler(this.MoveP6Btn_Click);
            // 
            // P7Panel
            // 
            this.P7Panel.BackColor = System.Drawing.Color.White;
            this.P7Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P7Panel.Controls.Add(this.P7TextBox);
            this.P7Panel.Controls.Add(this.A7TextBox);
            this.P7Panel.Controls.Add(this.S7TextBox);
            this.P7Panel.Controls.Add(this.SetP7Btn);
            this.P7Panel.Controls.Add(this.label13);
            this.P7Panel.Controls.Add(this.MoveP7Btn);
            resources.ApplyResources(this.P7Panel, "P7Panel");
            this.P7Panel.Name = "P7Panel";
            // 
            // P7TextBox
            // 
            this.P7TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.P7TextBox, "P7TextBox");
            this.P7TextBox.Name = "P7TextBox";
            this.P7TextBox.Leave += new System.EventHandler(this.P7TextBox_Leave);
            // 
            // A7TextBox
            // 
            this.A7TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.A7TextBox, "A7TextBox");
            this.A7TextBox.Name = "A7TextBox";
            this.A7TextBox.Leave += new System.EventHandler(this.A7TextBox_Leave);
            // 
            // S7TextBox
            // 
            this.S7TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.S7TextBox, "S7TextBox");
            this.S7TextBox.Name = "S7TextBox";
            this.S7TextBox.Leave += new System.EventHandler(this.S7TextBox_Leave);
            // 
            // SetP7Btn
            // 
            resources.ApplyResources(this.SetP7Btn, "SetP7Btn");
            this.SetP7Btn.Name = "SetP7Btn";
            this.SetP7Btn.UseVisualStyleBackColor = true;
            this.SetP7Btn.Click += new System.EventHandler(this.SetP7Btn_Click);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // MoveP7Btn
            // 
            this.MoveP7Btn.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.MoveP7Btn.FlatAppearance.BorderSize = 3;
            resources.ApplyResources(this.MoveP7Btn, "MoveP7Btn");
            this.MoveP7Btn.Name = "MoveP7Btn";
            this.MoveP7Btn.UseVisualStyleBackColor = true;
            this.MoveP7Btn.Click += new System.EventHandler(this.MoveP7Btn_Click);
            // 
            // btnBankRun
            // 
            this.btnBankRun.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.btnBankRun, "btnBankRun");
            this.btnBankRun.Name = "btnBankRun";
            this.BtnToolTip.SetToolTip(this.btnBankRun, resources.GetString("btnBankRun.ToolTip"));
            this.btnBankRun.UseVisualStyleBackColor = false;
            this.btnBankRun.Click += new System.EventHandler(this.btnBankRun_Click);
            // 
            // btnBankStep
            // 
            this.btnBankStep.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.btnBankStep, "btnBankStep");
            this.btnBankStep.Name = "btnBankStep";
            this.BtnToolTip.SetToolTip(this.btnBankStep, resources.GetString("btnBankStep.ToolTip"));
            this.btnBankStep.UseVisualStyleBackColor = false;
            this.btnBankStep.Click += new System.EventHandler(this.btnBankStep_Click);
            // 
            // btnBankPause
            // 
            this.btnBankPause.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.btnBankPause, "btnBankPause");
            this.btnBankPause.Name = "btnBankPause";
            this.BtnToolTip.SetToolTip(this.btnBankPause, resources.GetString("btnBankPause.ToolTip"));
            this.btnBankPause.UseVisualStyleBackColor = false;
            this.btnBankPause.Click += new System.EventHandler(this.btnBankPause_Click);
            // 
            // btnBankStop
            // 
            this.btnBankStop.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.btnBankStop, "btnBankStop");
            this.btnBankStop.Name = "btnBankStop";
            this.BtnToolTip.SetToolTip(this.btnBankStop, resources.GetString("btnBankStop.ToolTip"));
            this.btnBankStop.UseVisualStyleBackColor = false;
            this.btnBankStop.Click += new System.EventHandler(this.btnBankStop_Click);
            // 
            // PositionTitlePL
            // 
            this.PositionTitlePL.BackColor = System.Drawing.Color.White;
            this.PositionTitlePL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PositionTitlePL.Controls.Add(this.label36);
            this.PositionTitlePL.Controls.Add(this.label6);
            this.PositionTitlePL.Controls.Add(this.label5);
            this.PositionTitlePL.Controls.Add(this.label4);
            this.PositionTitlePL.Controls.Add(this.MoveStopBtn);
            resources.ApplyResources(this.PositionTitlePL, "PositionTitlePL");
            this.PositionTitlePL.Name = "PositionTitlePL";
            // 
            // label36
            // 
            this.label36.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // MoveStopBtn
            // 
            this.MoveStopBtn.BackColor = System.Drawing.Color.White;
            this.MoveStopBtn.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.MoveStopBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.MoveStopBtn, "MoveStopBtn");
            this.MoveStopBtn.Name = "MoveStopBtn";
            this.MoveStopBtn.UseVisualStyleBackColor = false;
            this.MoveStopBtn.Click += new System.EventHandler(this.MoveStopBtn_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.BackColor = System.Drawing.Color.DarkGray;
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoTSSL,
            this.sioInfoTSSL});
            resources.ApplyResources(this.ssStatus, "ssStatus");
            this.ssStatus.Name = "ssStatus";
            // 
            // InfoTSSL
            // 
            this.InfoTSSL.BackColor = System.Drawing.Color.Transparent;
            this.InfoTSSL.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.InfoTSSL.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.InfoTSSL, "InfoTSSL");
            this.InfoTSSL.Name = "InfoTSSL";
            // 
            // sioInfoTSSL
            // 
            this.sioInfoTSSL.BackColor = System.Drawing.Color.Transparent;
            this.sioInfoTSSL.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.sioInfoTSSL, "sioInfoTSSL");
            this.sioInfoTSSL.Name = "sioInfoTSSL";
            // 
            // BankSetPL
            // 
            this.BankSetPL.BackColor = System.Drawing.Color.White;
            this.BankSetPL.Controls.Add(this.label33);
            this.BankSetPL.Controls.Add(this.label34);
            this.BankSetPL.Controls.Add(this.label35);
            this.BankSetPL.Controls.Add(this.BK40);
            this.BankSetPL.Controls.Add(this.label37);
            this.BankSetPL.Controls.Add(this.label38);
            this.BankSetPL.Controls.Add(this.BK39);
            this.BankSetPL.Controls.Add(this.label56);
            this.BankSetPL.Controls.Add(this.label57);
            this.BankSetPL.Controls.Add(this.BK38);
            this.BankSetPL.Controls.Add(this.label59);
            this.BankSetPL.Controls.Add(this.BK37);
            this.BankSetPL.Controls.Add(this.label61);
            this.BankSetPL.Controls.Add(this.BK36);
            this.BankSetPL.Controls.Add(this.label63);
            this.BankSetPL.Controls.Add(this.BK35);
            this.BankSetPL.Controls.Add(this.label65);
            this.BankSetPL.Controls.Add(this.BK34);
            this.BankSetPL.Controls.Add(this.label67);
            this.BankSetPL.Controls.Add(this.BK33);
            this.BankSetPL.Controls.Add(this.label69);
            this.BankSetPL.Controls.Add(this.BK32);
            this.BankSetPL.Controls.Add(this.label71);
            this.BankSetPL.Controls.Add(this.BK31);
            this.BankSetPL.Controls.Add(this.label73);
            this.BankSetPL.Controls.Add(this.BK30);
            this.BankSetPL.Controls.Add(this.label75);
            this.BankSetPL.Controls.Add(this.BK29);
            this.BankSetPL.Controls.Add(this.label77);
            this.BankSetPL.Controls.Add(this.BK28);
            this.BankSetPL.Controls.Add(this.label79);
            this.BankSetPL.Controls.Add(this.BK27);
            this.BankSetPL.Controls.Add(this.label81);
            this.BankSetPL.Controls.Add(this.label82);
            this.BankSetPL.Controls.Add(this.BK26);
            this.BankSetPL.Controls.Add(this.BK21);
            this.BankSetPL.Controls.Add(this.BK25);
            this.BankSetPL.Controls.Add(this.BK22);
            this.BankSetPL.Controls.Add(this.BK24);
            this.BankSetPL.Controls.Add(this.BK23);
            this.BankSetPL.Controls.Add(this.label30);
            this.BankSetPL.Controls.Add(this.label31);
            this.BankSetPL.Controls.Add(this.label32);
            this.BankSetPL.Controls.Add(this.BK20);
            this.BankSetPL.Controls.Add(this.label39);
            this.BankSetPL.Controls.Add(this.label40);
            this.BankSetPL.Controls.Add(this.BK19);
            this.BankSetPL.Controls.Add(this.label41);
            this.BankSetPL.Controls.Add(this.label42);
            this.BankSetPL.Controls.Add(this.BK18);
            this.BankSetPL.Controls.Add(this.label43);
            this.BankSetPL.Controls.Add(this.BK17);
            this.BankSetPL.Controls.Add(this.label44);
            this.BankSetPL.Controls.Add(this.BK16);
            this.BankSetPL.Controls.Add(this.label45);
            this.BankSetPL.Controls.Add(this.BK15);
            this.BankSetPL.Controls.Add(this.label46);
            this.BankSetPL.Controls.Add(this.BK14);
            this.BankSetPL.Controls.Add(this.label47);
            this.BankSetPL.Controls.Add(this.BK13);
            this.BankSetPL.Controls.Add(this.label48);
            this.BankSetPL.Controls.Add(this.BK12);
            this.BankSetPL.Controls.Add(this.label49);
            this.BankSetPL.Controls.Add(this.BK11);
            this.BankSetPL.Controls.Add(this.label50);
            this.BankSetPL.Controls.Add(this.BK10);
            this.BankSetPL.Controls.Add(this.label51);
            this.BankSetPL.Controls.Add(this.BK9);
            this.BankSetPL.Controls.Add(this.label52);
            this.BankSetPL.Controls.Add(this.BK8);
            this.BankSetPL.Controls.Add(this.label53);
            this.BankSetPL.Controls.Add(this.BK7);
            this.BankSetPL.Controls.Add(this.label54);
            this.BankSetPL.Controls.Add(this.BKLabel1);
            this.BankSetPL.Controls.Add(this.BK6);
            this.BankSetPL.Controls.Add(this.BK1);
            this.BankSetPL.Controls.Add(this.BK5);
            this.BankSetPL.Controls.Add(this.BK2);
            this.BankSetPL.Controls.Add(this.BK4);
            this.BankSetPL.Controls.Add(this.BK3);
            resources.ApplyResources(this.BankSetPL, "BankSetPL");
            this.BankSetPL.Name = "BankSetPL";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            this.label34.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // BK40
            // 
            this.BK40.BackColor = System.Drawing.Color.LightGray;
            this.BK40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK40.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK40, "BK40");
            this.BK40.Name = "BK40";
            this.BK40.Click += new System.EventHandler(this.BK40_Click);
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            this.label38.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // BK39
            // 
            this.BK39.BackColor = System.Drawing.Color.LightGray;
            this.BK39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK39.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK39, "BK39");
            this.BK39.Name = "BK39";
            this.BK39.Click += new System.EventHandler(this.BK39_Click);
            // 
            // label56
            // 
            this.label56.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label57
            // 
            this.label57.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // BK38
            // 
            this.BK38.BackColor = System.Drawing.Color.LightGray;
            this.BK38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK38.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK38, "BK38");
            this.BK38.Name = "BK38";
            this.BK38.Click += new System.EventHandler(this.BK38_Click);
            // 
            // label59
            // 
            this.label59.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // BK37
            // 
            this.BK37.BackColor = System.Drawing.Color.LightGray;
            this.BK37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK37.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK37, "BK37");
            this.BK37.Name = "BK37";
            this.BK37.Click += new System.EventHandler(this.BK37_Click);
            // 
            // label61
            // 
            this.label61.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // BK36
            // 
            this.BK36.BackColor = System.Drawing.Color.LightGray;
            this.BK36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK36.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK36, "BK36");
            this.BK36.Name = "BK36";
            this.BK36.Click += new System.EventHandler(this.BK36_Click);
            // 
            // label63
            // 
            this.label63.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // BK35
            // 
            this.BK35.BackColor = System.Drawing.Color.LightGray;
            this.BK35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK35.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK35, "BK35");
            this.BK35.Name = "BK35";
            this.BK35.Click += new System.EventHandler(this.BK35_Click);
            // 
            // label65
            // 
            this.label65.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // BK34
            // 
            this.BK34.BackColor = System.Drawing.Color.LightGray;
            this.BK34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK34.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK34, "BK34");
            this.BK34.Name = "BK34";
            this.BK34.Click += new System.EventHandler(this.BK34_Click);
            // 
            // label67
            // 
            this.label67.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // BK33
            // 
            this.BK33.BackColor = System.Drawing.Color.LightGray;
            this.BK33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK33.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK33, "BK33");
            this.BK33.Name = "BK33";
            this.BK33.Click += new System.EventHandler(this.BK33_Click);
            // 
            // label69
            // 
            this.label69.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // BK32
            // 
            this.BK32.BackColor = System.Drawing.Color.LightGray;
            this.BK32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK32.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK32, "BK32");
            this.BK32.Name = "BK32";
            this.BK32.Click += new System.EventHandler(this.BK32_Click);
            // 
            // label71
            // 
            this.label71.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // BK31
            // 
            this.BK31.BackColor = System.Drawing.Color.LightGray;
            this.BK31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK31.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK31, "BK31");
            this.BK31.Name = "BK31";
            this.BK31.Click += new System.EventHandler(this.BK31_Click);
            // 
            // label73
            // 
            this.label73.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // BK30
            // 
            this.BK30.BackColor = System.Drawing.Color.LightGray;
            this.BK30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK30.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK30, "BK30");
            this.BK30.Name = "BK30";
            this.BK30.Click += new System.EventHandler(this.BK30_Click);
            // 
            // label75
            // 
            this.label75.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // BK29
            // 
            this.BK29.BackColor = System.Drawing.Color.LightGray;
            this.BK29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK29.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK29, "BK29");
            this.BK29.Name = "BK29";
            this.BK29.Click += new System.EventHandler(this.BK29_Click);
            // 
            // label77
            // 
            this.label77.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // BK28
            // 
            this.BK28.BackColor = System.Drawing.Color.LightGray;
            this.BK28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK28.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK28, "BK28");
            this.BK28.Name = "BK28";
            this.BK28.Click += new System.EventHandler(this.BK28_Click);
            // 
            // label79
            // 
            this.label79.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // BK27
            // 
            this.BK27.BackColor = System.Drawing.Color.LightGray;
            this.BK27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK27.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK27, "BK27");
            this.BK27.Name = "BK27";
            this.BK27.Click += new System.EventHandler(this.BK27_Click);
            // 
            // label81
            // 
            this.label81.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label82
            // 
            this.label82.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // BK26
            // 
            this.BK26.BackColor = System.Drawing.Color.LightGray;
            this.BK26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK26.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK26, "BK26");
            this.BK26.Name = "BK26";
            this.BK26.Click += new System.EventHandler(this.BK26_Click);
            // 
            // BK21
            // 
            this.BK21.BackColor = System.Drawing.Color.LightGray;
            this.BK21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK21.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK21, "BK21");
            this.BK21.Name = "BK21";
            this.BK21.Click += new System.EventHandler(this.BK21_Click);
            // 
            // BK25
            // 
            this.BK25.BackColor = System.Drawing.Color.LightGray;
            this.BK25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK25.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK25, "BK25");
            this.BK25.Name = "BK25";
            this.BK25.Click += new System.EventHandler(this.BK25_Click);
            // 
            // BK22
            // 
            this.BK22.BackColor = System.Drawing.Color.LightGray;
            this.BK22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK22.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK22, "BK22");
            this.BK22.Name = "BK22";
            this.BK22.Click += new System.EventHandler(this.BK22_Click);
            // 
            // BK24
            // 
            this.BK24.BackColor = System.Drawing.Color.LightGray;
            this.BK24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK24.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK24, "BK24");
            this.BK24.Name = "BK24";
            this.BK24.Click += new System.EventHandler(this.BK24_Click);
            // 
            // BK23
            // 
            this.BK23.BackColor = System.Drawing.Color.LightGray;
            this.BK23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK23.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK23, "BK23");
            this.BK23.Name = "BK23";
            this.BK23.Click += new System.EventHandler(this.BK23_Click);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // BK20
            // 
            this.BK20.BackColor = System.Drawing.Color.LightGray;
            this.BK20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK20.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK20, "BK20");
            this.BK20.Name = "BK20";
            this.BK20.Click += new System.EventHandler(this.BK20_Click);
            // 
            // label39
            // 
            this.label39.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label40
            // 
            this.label40.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // BK19
            // 
            this.BK19.BackColor = System.Drawing.Color.LightGray;
            this.BK19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK19.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK19, "BK19");
            this.BK19.Name = "BK19";
            this.BK19.Click += new System.EventHandler(this.BK19_Click);
            // 
            // label41
            // 
            this.label41.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label42
            // 
            this.label42.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // BK18
            // 
            this.BK18.BackColor = System.Drawing.Color.LightGray;
            this.BK18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK18.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK18, "BK18");
            this.BK18.Name = "BK18";
            this.BK18.Click += new System.EventHandler(this.BK18_Click);
            // 
            // label43
            // 
            this.label43.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // BK17
            // 
            this.BK17.BackColor = System.Drawing.Color.LightGray;
            this.BK17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK17.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK17, "BK17");
            this.BK17.Name = "BK17";
            this.BK17.Click += new System.EventHandler(this.BK17_Click);
            // 
            // label44
            // 
            this.label44.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // BK16
            // 
            this.BK16.BackColor = System.Drawing.Color.LightGray;
            this.BK16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK16.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK16, "BK16");
            this.BK16.Name = "BK16";
            this.BK16.Click += new System.EventHandler(this.BK16_Click);
            // 
            // label45
            // 
            this.label45.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // BK15
            // 
            this.BK15.BackColor = System.Drawing.Color.LightGray;
            this.BK15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK15.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK15, "BK15");
            this.BK15.Name = "BK15";
            this.BK15.Click += new System.EventHandler(this.BK15_Click);
            // 
            // label46
            // 
            this.label46.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // BK14
            // 
            this.BK14.BackColor = System.Drawing.Color.LightGray;
            this.BK14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK14.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK14, "BK14");
            this.BK14.Name = "BK14";
            this.BK14.Click += new System.EventHandler(this.BK14_Click);
            // 
            // label47
            // 
            this.label47.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // BK13
            // 
            this.BK13.BackColor = System.Drawing.Color.LightGray;
            this.BK13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK13.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK13, "BK13");
            this.BK13.Name = "BK13";
            this.BK13.Click += new System.EventHandler(this.BK13_Click);
            // 
            // label48
            // 
            this.label48.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // BK12
            // 
            this.BK12.BackColor = System.Drawing.Color.LightGray;
            this.BK12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK12.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK12, "BK12");
            this.BK12.Name = "BK12";
            this.BK12.Click += new System.EventHandler(this.BK12_Click);
            // 
            // label49
            // 
            this.label49.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // BK11
            // 
            this.BK11.BackColor = System.Drawing.Color.LightGray;
            this.BK11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK11, "BK11");
            this.BK11.Name = "BK11";
            this.BK11.Click += new System.EventHandler(this.BK11_Click);
            // 
            // label50
            // 
            this.label50.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // BK10
            // 
            this.BK10.BackColor = System.Drawing.Color.LightGray;
            this.BK10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK10.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK10, "BK10");
            this.BK10.Name = "BK10";
            this.BK10.Click += new System.EventHandler(this.BK10_Click);
            // 
            // label51
            // 
            this.label51.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // BK9
            // 
            this.BK9.BackColor = System.Drawing.Color.LightGray;
            this.BK9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK9.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK9, "BK9");
            this.BK9.Name = "BK9";
            this.BK9.Click += new System.EventHandler(this.BK9_Click);
            // 
            // label52
            // 
            this.label52.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // BK8
            // 
            this.BK8.BackColor = System.Drawing.Color.LightGray;
            this.BK8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK8.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK8, "BK8");
            this.BK8.Name = "BK8";
            this.BK8.Click += new System.EventHandler(this.BK8_Click);
            // 
            // label53
            // 
            this.label53.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // BK7
            // 
            this.BK7.BackColor = System.Drawing.Color.LightGray;
            this.BK7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK7, "BK7");
            this.BK7.Name = "BK7";
            this.BK7.Click += new System.EventHandler(this.BK7_Click);
            // 
            // label54
            // 
            this.label54.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // BKLabel1
            // 
            this.BKLabel1.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.BKLabel1, "BKLabel1");
            this.BKLabel1.Name = "BKLabel1";
            // 
            // BK6
            // 
            this.BK6.BackColor = System.Drawing.Color.LightGray;
            this.BK6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK6, "BK6");
            this.BK6.Name = "BK6";
            this.BK6.Click += new System.EventHandler(this.BK6_Click);
            // 
            // BK1
            // 
            this.BK1.BackColor = System.Drawing.Color.LightGray;
            this.BK1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK1, "BK1");
            this.BK1.Name = "BK1";
            this.BK1.Click += new System.EventHandler(this.BK1_Click);
            // 
            // BK5
            // 
            this.BK5.BackColor = System.Drawing.Color.LightGray;
            this.BK5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK5, "BK5");
            this.BK5.Name = "BK5";
            this.BK5.Click += new System.EventHandler(this.BK5_Click);
            // 
            // BK2
            // 
            this.BK2.BackColor = System.Drawing.Color.LightGray;
            this.BK2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK2, "BK2");
            this.BK2.Name = "BK2";
            this.BK2.Click += new System.EventHandler(this.BK2_Click);
            // 
            // BK4
            // 
            this.BK4.BackColor = System.Drawing.Color.LightGray;
            this.BK4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK4, "BK4");
            this.BK4.Name = "BK4";
            this.BK4.Click += new System.EventHandler(this.BK4_Click);
            // 
            // BK3
            // 
            this.BK3.BackColor = System.Drawing.Color.LightGray;
            this.BK3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BK3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BK3, "BK3");
            this.BK3.Name = "BK3";
            this.BK3.Click += new System.EventHandler(this.BK3_Click);
            // 
            // BankStatus
            // 
            this.BankStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BankStatus.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BankStatus, "BankStatus");
            this.BankStatus.Name = "BankStatus";
            // 
            // BankRepeat
            // 
            this.BankRepeat.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BankRepeat, "BankRepeat");
            this.BankRepeat.Name = "BankRepeat";
            this.BankRepeat.UseVisualStyleBackColor = true;
            this.BankRepeat.CheckedChanged += new System.EventHandler(this.BankRepeat_CheckedChanged);
            // 
            // BankRunPL
            // 
            this.BankRunPL.BackColor = System.Drawing.Color.White;
            this.BankRunPL.Controls.Add(this.btnBankRun);
            this.BankRunPL.Controls.Add(this.BankRepeat);
            this.BankRunPL.Controls.Add(this.btnBankStep);
            this.BankRunPL.Controls.Add(this.BankStatus);
            resources.ApplyResources(this.BankRunPL, "BankRunPL");
            this.BankRunPL.Name = "BankRunPL";
            // 
            // BankStopPL
            // 
            this.BankStopPL.BackColor = System.Drawing.Color.White;
            this.BankStopPL.Controls.Add(this.btnBankPause);
            this.BankStopPL.Controls.Add(this.btnBankStop);
            resources.ApplyResources(this.BankStopPL, "BankStopPL");
            this.BankStopPL.Name = "BankStopPL";
            // 
            // InputPL1
            // 
            this.InputPL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.InputPL1.Controls.Add(this.INP6Btn);
            this.InputPL1.Controls.Add(this.INP5Btn);
            this.InputPL1.Controls.Add(this.label55);
            this.InputPL1.Controls.Add(this.INP4Btn);
            this.InputPL1.Controls.Add(this.INP3Btn);
            this.InputPL1.Controls.Add(this.IN3LB);
            this.InputPL1.Controls.Add(this.IN4LB);
            this.InputPL1.Controls.Add(this.IN5LB);
            this.InputPL1.Controls.Add(this.IN6LB);
            resources.ApplyResources(this.InputPL1, "InputPL1");
            this.InputPL1.Name = "InputPL1";
            // 
            // INP6Btn
            // 
            this.INP6Btn.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.INP6Btn, "INP6Btn");
            this.INP6Btn.Name = "INP6Btn";
            this.INP6Btn.UseVisualStyleBackColor = false;
            this.INP6Btn.Click += new System.EventHandler(this.INP6Btn_Click);
            // 
            // INP5Btn
            // 
            this.INP5Btn.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.INP5Btn, "INP5Btn");
            this.INP5Btn.Name = "INP5Btn";
            this.INP5Btn.UseVisualStyleBackColor = false;
            this.INP5Btn.Click += new System.EventHandler(this.INP5Btn_Click);
            // 
            // label55
            // 
            this.label55.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // INP4Btn
            // 
            this.INP4Btn.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.INP4Btn, "INP4Btn");
            this.INP4Btn.Name = "INP4Btn";
            this.INP4Btn.UseVisualStyleBackColor = false;
            this.INP4Btn.Click += new System.EventHandler(this.INP4Btn_Click);
            // 
            // INP3Btn
            // 
            this.INP3Btn.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.INP3Btn, "INP3Btn");
            this.INP3Btn.Name = "INP3Btn";
            this.INP3Btn.UseVisualStyleBackColor = false;
            this.INP3Btn.Click += new System.EventHandler(this.INP3Btn_Click);
            // 
            // IN3LB
            // 
            this.IN3LB.BackColor = System.Drawing.Color.Transparent;
            this.IN3LB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.IN3LB, "IN3LB");
            this.IN3LB.Name = "IN3LB";
            // 
            // IN4LB
            // 
            this.IN4LB.BackColor = System.Drawing.Color.Transparent;
            this.IN4LB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.IN4LB, "IN4LB");
            this.IN4LB.Name = "IN4LB";
            // 
            // IN5LB
            // 
            this.IN5LB.BackColor = System.Drawing.Color.Transparent;
            this.IN5LB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.IN5LB, "IN5LB");
            this.IN5LB.Name = "IN5LB";
            // 
            // IN6LB
            // 
            this.IN6LB.BackColor = System.Drawing.Color.Transparent;
            this.IN6LB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.IN6LB, "IN6LB");
            this.IN6LB.Name = "IN6LB";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // FullFormOnBox
            // 
            this.FullFormOnBox.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.FullFormOnBox, "FullFormOnBox");
            this.FullFormOnBox.Name = "FullFormOnBox";
            this.FullFormOnBox.UseVisualStyleBackColor = true;
            this.FullFormOnBox.CheckedChanged += new System.EventHandler(this.ProgramOnBox_CheckedChanged);
            // 
            // BankRWPL
            // 
            this.BankRWPL.BackColor = System.Drawing.Color.White;
            this.BankRWPL.Controls.Add(this.btnBankClear);
            this.BankRWPL.Controls.Add(this.btnBankSave);
            this.BankRWPL.Controls.Add(this.btnBankRead);
            this.BankRWPL.Controls.Add(this.lblpnlRunBank);
            resources.ApplyResources(this.BankRWPL, "BankRWPL");
            this.BankRWPL.Name = "BankRWPL";
            // 
            // btnBankClear
            // 
            this.btnBankClear.BackColor = System.Drawing.Color.LightGray;
            this.btnBankClear.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnBankClear, "btnBankClear");
            this.btnBankClear.Name = "btnBankClear";
            this.btnBankClear.UseVisualStyleBackColor = false;
            this.btnBankClear.Click += new System.EventHandler(this.btnBankClear_Click);
            // 
            // btnBankSave
            // 
            this.btnBankSave.BackColor = System.Drawing.Color.LightGray;
            this.btnBankSave.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnBankSave, "btnBankSave");
            this.btnBankSave.Name = "btnBankSave";
            this.btnBankSave.UseVisualStyleBackColor = false;
            this.btnBankSave.Click += new System.EventHandler(this.btnBankSave_Click);
            // 
            // btnBankRead
            // 
            this.btnBankRead.BackColor = System.Drawing.Color.LightGray;
            this.btnBankRead.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnBankRead, "btnBankRead");
            this.btnBankRead.Name = "btnBankRead";
            this.btnBankRead.UseVisualStyleBackColor = false;
            this.btnBankRead.Click += new System.EventHandler(this.btnBankRead_Click);
            // 
            // lblpnlRunBank
            // 
            this.lblpnlRunBank.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblpnlRunBank, "lblpnlRunBank");
            this.lblpnlRunBank.Name = "lblpnlRunBank";
            // 
            // TimerPL
            // 
            this.TimerPL.BackColor = System.Drawing.Color.White;
            this.TimerPL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimerPL.Controls.Add(this.T8Box);
            this.TimerPL.Controls.Add(this.T7Box);
            this.TimerPL.Controls.Add(this.T6Box);
            this.TimerPL.Controls.Add(this.T5Box);
            this.TimerPL.Controls.Add(this.T4Box);
            this.TimerPL.Controls.Add(this.T3Box);
            this.TimerPL.Controls.Add(this.T2Box);
            this.TimerPL.Controls.Add(this.T1Box);
            this.TimerPL.Controls.Add(this.TimerEditBtn);
            this.TimerPL.Controls.Add(this.label86);
            this.TimerPL.Controls.Add(this.label72);
            this.TimerPL.Controls.Add(this.label74);
            this.TimerPL.Controls.Add(this.label76);
            this.TimerPL.Controls.Add(this.label78);
            this.TimerPL.Controls.Add(this.label80);
            this.TimerPL.Controls.Add(this.label83);
            this.TimerPL.Controls.Add(this.label84);
            this.TimerPL.Controls.Add(this.label85);
            resources.ApplyResources(this.TimerPL, "TimerPL");
            this.TimerPL.Name = "TimerPL";
            // 
            // T8Box
            // 
            this.T8Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T8Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T8Box, "T8Box");
            this.T8Box.Name = "T8Box";
            this.T8Box.ReadOnly = true;
            this.T8Box.TabStop = false;
            // 
            // T7Box
            // 
            this.T7Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T7Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T7Box, "T7Box");
            this.T7Box.Name = "T7Box";
            this.T7Box.ReadOnly = true;
            this.T7Box.TabStop = false;
            // 
            // T6Box
            // 
            this.T6Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T6Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T6Box, "T6Box");
            this.T6Box.Name = "T6Box";
            this.T6Box.ReadOnly = true;
            this.T6Box.TabStop = false;
            // 
            // T5Box
            // 
            this.T5Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T5Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T5Box, "T5Box");
            this.T5Box.Name = "T5Box";
            this.T5Box.ReadOnly = true;
            this.T5Box.TabStop = false;
            // 
            // T4Box
            // 
            this.T4Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T4Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T4Box, "T4Box");
            this.T4Box.Name = "T4Box";
            this.T4Box.ReadOnly = true;
            this.T4Box.TabStop = false;
            // 
            // T3Box
            // 
            this.T3Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T3Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T3Box, "T3Box");
            this.T3Box.Name = "T3Box";
            this.T3Box.ReadOnly = true;
            this.T3Box.TabStop = false;
            // 
            // T2Box
            // 
            this.T2Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T2Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T2Box, "T2Box");
            this.T2Box.Name = "T2Box";
            this.T2Box.ReadOnly = true;
            this.T2Box.TabStop = false;
            // 
            // T1Box
            // 
            this.T1Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T1Box.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.T1Box, "T1Box");
            this.T1Box.Name = "T1Box";
            this.T1Box.ReadOnly = true;
            this.T1Box.TabStop = false;
            // 
            // TimerEditBtn
            // 
            this.TimerEditBtn.BackColor = System.Drawing.Color.LightGray;
            this.TimerEditBtn.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TimerEditBtn, "TimerEditBtn");
            this.TimerEditBtn.Name = "TimerEditBtn";
            this.TimerEditBtn.UseVisualStyleBackColor = false;
            this.TimerEditBtn.Click += new System.EventHandler(this.TimerEditBtn_Click);
            // 
            // label86
            // 
            this.label86.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LightBlue;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label2);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.LightBlue;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.FullFormOnBox);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // DeltaHeightPL
            // 
            resources.ApplyResources(this.DeltaHeightPL, "DeltaHeightPL");
            this.DeltaHeightPL.Name = "DeltaHeightPL";
            // 
            // IN1LB
            // 
            this.IN1LB.BackColor = System.Drawing.Color.Transparent;
            this.IN1LB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.IN1LB, "IN1LB");
            this.IN1LB.Name = "IN1LB";
            // 
            // IN2LB
            // 
            this.IN2LB.BackColor = System.Drawing.Color.Transparent;
            this.IN2LB.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.IN2LB, "IN2LB");
            this.IN2LB.Name = "IN2LB";
            // 
            // InputPL2
            // 
            this.InputPL2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.InputPL2.Controls.Add(this.INP2Btn);
            this.InputPL2.Controls.Add(this.INP1Btn);
            this.InputPL2.Controls.Add(this.IN1LB);
            this.InputPL2.Controls.Add(this.IN2LB);
            resources.ApplyResources(this.InputPL2, "InputPL2");
            this.InputPL2.Name = "InputPL2";
            // 
            // INP2Btn
            // 
            this.INP2Btn.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.INP2Btn, "INP2Btn");
            this.INP2Btn.Name = "INP2Btn";
            this.INP2Btn.UseVisualStyleBackColor = false;
            this.INP2Btn.Click += new System.EventHandler(this.INP2Btn_Click);
            // 
            // INP1Btn
            // 
            this.INP1Btn.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.INP1Btn, "INP1Btn");
            this.INP1Btn.Name = "INP1Btn";
            this.INP1Btn.UseVisualStyleBackColor = false;
            this.INP1Btn.Click += new System.EventHandler(this.INP1Btn_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.InputPL2);
            this.Controls.Add(this.DeltaHeightPL);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.InchingPanel);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.TimerPL);
            this.Controls.Add(this.BankRWPL);
            this.Controls.Add(this.ModeStatusPNL);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.InputPL1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.BankStopPL);
            this.Controls.Add(this.BankRunPL);
            this.Controls.Add(this.BankSetPL);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.PositionTitlePL);
            this.Controls.Add(this.PostionPL);
            this.Controls.Add(this.ComandPL);
            this.Controls.Add(this.StatusPanel);
            this.Controls.Add(this.menuStrip);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.pnlShowStatusIO.ResumeLayout(false);
            this.pnlShowStatusIO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IN6PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN5PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN4PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN3PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN2PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IN1PB)).EndInit();
            this.pnlShowStatusMotor.ResumeLayout(false);
            this.pnlShowStatusMotor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServoOnPB)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ModeStatusPNL.ResumeLayout(false);
            this.ModeStatusPNL.PerformLayout();
            this.ComandPL.ResumeLayout(false);
            this.InchingPanel.ResumeLayout(false);
            this.InchingPanel.PerformLayout();
            this.PostionPL.ResumeLayout(false);
            this.P1Panel.ResumeLayout(false);
            this.P1Panel.PerformLayout();
            this.P2Panel.ResumeLayout(false);
            this.P2Panel.PerformLayout();
            this.P3Panel.ResumeLayout(false);
            this.P3Panel.PerformLayout();
            this.P4Panel.ResumeLayout(false);
            this.P4Panel.PerformLayout();
            this.P5Panel.ResumeLayout(false);
            this.P5Panel.PerformLayout();
            this.P6Panel.ResumeLayout(false);
            this.P6Panel.PerformLayout();
            this.P7Panel.ResumeLayout(false);
            this.P7Panel.PerformLayout();
            this.PositionTitlePL.ResumeLayout(false);
            this.PositionTitlePL.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.BankSetPL.ResumeLayout(false);
            this.BankRunPL.ResumeLayout(false);
            this.BankRunPL.PerformLayout();
            this.BankStopPL.ResumeLayout(false);
            this.InputPL1.ResumeLayout(false);
            this.InputPL1.PerformLayout();
            this.BankRWPL.ResumeLayout(false);
            this.BankRWPL.PerformLayout();
            this.TimerPL.ResumeLayout(false);
            this.TimerPL.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.InputPL2.ResumeLayout(false);
            this.InputPL2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer Area
    }
}
