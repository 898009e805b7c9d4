namespace PAterm
{
    partial class ParamterForm
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SaveBtn = new System.Windows.Forms.Button();
            this.EcsBtn = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.OrgPage = new System.Windows.Forms.TabPage();
            this.OrgSignalUD = new System.Windows.Forms.NumericUpDown();
            this.OrgDirUD = new System.Windows.Forms.NumericUpDown();
            this.OrgSpdUD = new System.Windows.Forms.NumericUpDown();
            this.OrgAccUD = new System.Windows.Forms.NumericUpDown();
            this.OrgTorqueUD = new System.Windows.Forms.NumericUpDown();
            this.OrgOffset = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.OrgSignalLB = new System.Windows.Forms.Label();
            this.OrgSignalMsg = new System.Windows.Forms.Label();
            this.OrgDirLB = new System.Windows.Forms.Label();
            this.OrgDirMsg = new System.Windows.Forms.Label();
            this.OrgSpdLB = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.OrgAccLB = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.IOPage = new System.Windows.Forms.TabPage();
            this.K26P1UD = new System.Windows.Forms.NumericUpDown();
            this.K26P2UD = new System.Windows.Forms.NumericUpDown();
            this.K27P1UD = new System.Windows.Forms.NumericUpDown();
            this.K27P2UD = new System.Windows.Forms.NumericUpDown();
            this.K33P1UD = new System.Windows.Forms.NumericUpDown();
            this.K33P2UD = new System.Windows.Forms.NumericUpDown();
            this.K33P3UD = new System.Windows.Forms.NumericUpDown();
            this.K33P4UD = new System.Windows.Forms.NumericUpDown();
            this.O1UD = new System.Windows.Forms.NumericUpDown();
            this.O2UD = new System.Windows.Forms.NumericUpDown();
            this.O3UD = new System.Windows.Forms.NumericUpDown();
            this.O4UD = new System.Windows.Forms.NumericUpDown();
            this.IndexLB = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.FunLB = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label77 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.K26P1MsgLB = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.K26P2MsgLB = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label79 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.K27P1MsgLB = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.K27P2MsgLB = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.K33P1MsgLB = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.K33P2MsgLB = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.K33P3MsgLB = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.K33P4MsgLB = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label83 = new System.Windows.Forms.Label();
            this.O1LB = new System.Windows.Forms.Label();
            this.O1Msg = new System.Windows.Forms.Label();
            this.O2LB = new System.Windows.Forms.Label();
            this.O2Msg = new System.Windows.Forms.Label();
            this.O3LB = new System.Windows.Forms.Label();
            this.O3Msg = new System.Windows.Forms.Label();
            this.O4LB = new System.Windows.Forms.Label();
            this.O4Msg = new System.Windows.Forms.Label();
            this.OtherPage = new System.Windows.Forms.TabPage();
            this.TPOUD = new System.Windows.Forms.NumericUpDown();
            this.InPositionUD = new System.Windows.Forms.NumericUpDown();
            this.PositionErrUD = new System.Windows.Forms.NumericUpDown();
            this.AlarmTimeUD = new System.Windows.Forms.NumericUpDown();
            this.LimitPlusUD = new System.Windows.Forms.NumericUpDown();
            this.LimitMinusUD = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.panel80 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TPOmin = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.TPOmax = new System.Windows.Forms.Label();
            this.InPositionLB = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.SLMTPLB = new System.Windows.Forms.Label();
            this.LimitPminLB = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.LimitPmaxLB = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.SLMTMLB = new System.Windows.Forms.Label();
            this.LimitMminLB = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.LimitMmaxLB = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.OrgPage.SuspendLayout();
            this.IOPage.SuspendLayout();
            this.OtherPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrgSignalUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgDirUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgSpdUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgAccUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgTorqueUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K26P1UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K26P2UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K27P1UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K27P2UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P1UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P2UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P3UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P4UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.O1UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.O2UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.O3UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.O4UD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPOUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InPositionUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionErrUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmTimeUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitPlusUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitMinusUD)).BeginInit();
            this.SuspendLayout();
            // 
            // SaveBtn
            // 
            this.SaveBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SaveBtn.Location = new System.Drawing.Point(330, 374);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(100, 34);
            this.SaveBtn.TabIndex = 1;
            this.SaveBtn.Text = "保存";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // EcsBtn
            // 
            this.EcsBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EcsBtn.Location = new System.Drawing.Point(448, 374);
            this.EcsBtn.Name = "EcsBtn";
            this.EcsBtn.Size = new System.Drawing.Size(100, 34);
            this.EcsBtn.TabIndex = 2;
            this.EcsBtn.Text = "キャンセル";
            this.EcsBtn.UseVisualStyleBackColor = true;
            this.EcsBtn.Click += new System.EventHandler(this.EcsBtn_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.OrgPage);
            this.tabControl.Controls.Add(this.IOPage);
            this.tabControl.Controls.Add(this.OtherPage);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(536, 352);
            this.tabControl.TabIndex = 0;
            // 
            // OrgPage
            // 
            this.OrgPage.Controls.Add(this.label175);
            this.OrgPage.Controls.Add(this.label176);
            this.OrgPage.Controls.Add(this.label169);
            this.OrgPage.Controls.Add(this.label170);
            this.OrgPage.Controls.Add(this.label13);
            this.OrgPage.Controls.Add(this.OrgAccLB);
            this.OrgPage.Controls.Add(this.label3);
            this.OrgPage.Controls.Add(this.OrgSpdLB);
            this.OrgPage.Controls.Add(this.OrgDirMsg);
            this.OrgPage.Controls.Add(this.OrgDirLB);
            this.OrgPage.Controls.Add(this.OrgSignalMsg);
            this.OrgPage.Controls.Add(this.OrgSignalLB);
            this.OrgPage.Controls.Add(this.panel10);
            this.OrgPage.Controls.Add(this.label38);
            this.OrgPage.Controls.Add(this.label37);
            this.OrgPage.Controls.Add(this.label36);
            this.OrgPage.Controls.Add(this.OrgOffset);
            this.OrgPage.Controls.Add(this.OrgTorqueUD);
            this.OrgPage.Controls.Add(this.OrgAccUD);
            this.OrgPage.Controls.Add(this.OrgSpdUD);
            this.OrgPage.Controls.Add(this.OrgDirUD);
            this.OrgPage.Controls.Add(this.OrgSignalUD);
            this.OrgPage.Location = new System.Drawing.Point(4, 22);
            this.OrgPage.Name = "OrgPage";
            this.OrgPage.Padding = new System.Windows.Forms.Padding(3);
            this.OrgPage.Size = new System.Drawing.Size(528, 326);
            this.OrgPage.TabIndex = 0;
            this.OrgPage.Text = "原点復帰";
            this.OrgPage.UseVisualStyleBackColor = true;
            // 
            // OrgSignalUD
            // 
            this.OrgSignalUD.Location = new System.Drawing.Point(180, 46);
            this.OrgSignalUD.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.OrgSignalUD.Name = "OrgSignalUD";
            this.OrgSignalUD.Size = new System.Drawing.Size(80, 19);
            this.OrgSignalUD.TabIndex = 0;
            this.OrgSignalUD.ValueChanged += new System.EventHandler(this.OrgSignalUD_ValueChanged);
            // 
            // OrgDirUD
            // 
            this.OrgDirUD.Location = new System.Drawing.Point(180, 78);
            this.OrgDirUD.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.OrgDirUD.Name = "OrgDirUD";
            this.OrgDirUD.Size = new System.Drawing.Size(80, 19);
            this.OrgDirUD.TabIndex = 1;
            this.OrgDirUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.OrgDirUD.ValueChanged += new System.EventHandler(this.OrgDirUD_ValueChanged);
            // 
            // OrgSpdUD
            // 
            this.OrgSpdUD.DecimalPlaces = 1;
            this.OrgSpdUD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.OrgSpdUD.Location = new System.Drawing.Point(180, 110);
            this.OrgSpdUD.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.OrgSpdUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.OrgSpdUD.Name = "OrgSpdUD";
            this.OrgSpdUD.Size = new System.Drawing.Size(80, 19);
            this.OrgSpdUD.TabIndex = 2;
            this.OrgSpdUD.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // OrgAccUD
            // 
            this.OrgAccUD.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.OrgAccUD.Location = new System.Drawing.Point(180, 142);
            this.OrgAccUD.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.OrgAccUD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.OrgAccUD.Name = "OrgAccUD";
            this.OrgAccUD.Size = new System.Drawing.Size(80, 19);
            this.OrgAccUD.TabIndex = 3;
            this.OrgAccUD.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.OrgAccUD.ValueChanged += new System.EventHandler(this.OrgAccUD_ValueChanged);
            // 
            // OrgTorqueUD
            // 
            this.OrgTorqueUD.Location = new System.Drawing.Point(180, 174);
            this.OrgTorqueUD.Name = "OrgTorqueUD";
            this.OrgTorqueUD.Size = new System.Drawing.Size(80, 19);
            this.OrgTorqueUD.TabIndex = 4;
            this.OrgTorqueUD.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // OrgOffset
            // 
            this.OrgOffset.Location = new System.Drawing.Point(180, 206);
            this.OrgOffset.Name = "OrgOffset";
            this.OrgOffset.Size = new System.Drawing.Size(80, 19);
            this.OrgOffset.TabIndex = 5;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(20, 12);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(150, 19);
            this.label36.TabIndex = 6;
            this.label36.Text = "項目";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(180, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(80, 19);
            this.label37.TabIndex = 7;
            this.label37.Text = "設定値";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(276, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(236, 19);
            this.label38.TabIndex = 8;
            this.label38.Text = "単位／内容";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Location = new System.Drawing.Point(16, 36);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(496, 2);
            this.panel10.TabIndex = 9;
            // 
            // OrgSignalLB
            // 
            this.OrgSignalLB.Location = new System.Drawing.Point(20, 46);
            this.OrgSignalLB.Name = "OrgSignalLB";
            this.OrgSignalLB.Size = new System.Drawing.Size(150, 19);
            this.OrgSignalLB.TabIndex = 10;
            this.OrgSignalLB.Text = "原点復帰方法";
            this.OrgSignalLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrgSignalMsg
            // 
            this.OrgSignalMsg.Location = new System.Drawing.Point(276, 46);
            this.OrgSignalMsg.Name = "OrgSignalMsg";
            this.OrgSignalMsg.Size = new System.Drawing.Size(236, 19);
            this.OrgSignalMsg.TabIndex = 11;
            this.OrgSignalMsg.Text = "押当て原点復帰";
            this.OrgSignalMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrgDirLB
            // 
            this.OrgDirLB.Location = new System.Drawing.Point(20, 78);
            this.OrgDirLB.Name = "OrgDirLB";
            this.OrgDirLB.Size = new System.Drawing.Size(150, 19);
            this.OrgDirLB.TabIndex = 12;
            this.OrgDirLB.Text = "原点復帰方向";
            this.OrgDirLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrgDirMsg
            // 
            this.OrgDirMsg.Location = new System.Drawing.Point(276, 78);
            this.OrgDirMsg.Name = "OrgDirMsg";
            this.OrgDirMsg.Size = new System.Drawing.Size(236, 19);
            this.OrgDirMsg.TabIndex = 13;
            this.OrgDirMsg.Text = "モータ方向";
            this.OrgDirMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrgSpdLB
            // 
            this.OrgSpdLB.Location = new System.Drawing.Point(20, 110);
            this.OrgSpdLB.Name = "OrgSpdLB";
            this.OrgSpdLB.Size = new System.Drawing.Size(150, 19);
            this.OrgSpdLB.TabIndex = 14;
            this.OrgSpdLB.Text = "原点復帰速度";
            this.OrgSpdLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(276, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(236, 19);
            this.label3.TabIndex = 15;
            this.label3.Text = "mm/s";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrgAccLB
            // 
            this.OrgAccLB.Location = new System.Drawing.Point(20, 142);
            this.OrgAccLB.Name = "OrgAccLB";
            this.OrgAccLB.Size = new System.Drawing.Size(150, 19);
            this.OrgAccLB.TabIndex = 16;
            this.OrgAccLB.Text = "原点復帰加速度";
            this.OrgAccLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(276, 142);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(236, 19);
            this.label13.TabIndex = 17;
            this.label13.Text = "mm/s²";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label170
            // 
            this.label170.Location = new System.Drawing.Point(20, 174);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(150, 19);
            this.label170.TabIndex = 18;
            this.label170.Text = "原点復帰押当てトルク";
            this.label170.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label169
            // 
            this.label169.Location = new System.Drawing.Point(276, 174);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(236, 19);
            this.label169.TabIndex = 19;
            this.label169.Text = "%";
            this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(20, 206);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(150, 19);
            this.label176.TabIndex = 20;
            this.label176.Text = "原点オフセット";
            this.label176.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(276, 206);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(236, 19);
            this.label175.TabIndex = 21;
            this.label175.Text = "mm";
            this.label175.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IOPage
            // 
            this.IOPage.Controls.Add(this.O4Msg);
            this.IOPage.Controls.Add(this.O4LB);
            this.IOPage.Controls.Add(this.O3Msg);
            this.IOPage.Controls.Add(this.O3LB);
            this.IOPage.Controls.Add(this.O2Msg);
            this.IOPage.Controls.Add(this.O2LB);
            this.IOPage.Controls.Add(this.O1Msg);
            this.IOPage.Controls.Add(this.O1LB);
            this.IOPage.Controls.Add(this.label83);
            this.IOPage.Controls.Add(this.panel8);
            this.IOPage.Controls.Add(this.K33P4MsgLB);
            this.IOPage.Controls.Add(this.label126);
            this.IOPage.Controls.Add(this.K33P3MsgLB);
            this.IOPage.Controls.Add(this.label127);
            this.IOPage.Controls.Add(this.K33P2MsgLB);
            this.IOPage.Controls.Add(this.label130);
            this.IOPage.Controls.Add(this.K33P1MsgLB);
            this.IOPage.Controls.Add(this.label131);
            this.IOPage.Controls.Add(this.label82);
            this.IOPage.Controls.Add(this.panel4);
            this.IOPage.Controls.Add(this.K27P2MsgLB);
            this.IOPage.Controls.Add(this.label99);
            this.IOPage.Controls.Add(this.K27P1MsgLB);
            this.IOPage.Controls.Add(this.label100);
            this.IOPage.Controls.Add(this.label79);
            this.IOPage.Controls.Add(this.panel2);
            this.IOPage.Controls.Add(this.K26P2MsgLB);
            this.IOPage.Controls.Add(this.label101);
            this.IOPage.Controls.Add(this.K26P1MsgLB);
            this.IOPage.Controls.Add(this.label102);
            this.IOPage.Controls.Add(this.label77);
            this.IOPage.Controls.Add(this.panel9);
            this.IOPage.Controls.Add(this.label21);
            this.IOPage.Controls.Add(this.FunLB);
            this.IOPage.Controls.Add(this.label22);
            this.IOPage.Controls.Add(this.IndexLB);
            this.IOPage.Controls.Add(this.O4UD);
            this.IOPage.Controls.Add(this.O3UD);
            this.IOPage.Controls.Add(this.O2UD);
            this.IOPage.Controls.Add(this.O1UD);
            this.IOPage.Controls.Add(this.K33P4UD);
            this.IOPage.Controls.Add(this.K33P3UD);
            this.IOPage.Controls.Add(this.K33P2UD);
            this.IOPage.Controls.Add(this.K33P1UD);
            this.IOPage.Controls.Add(this.K27P2UD);
            this.IOPage.Controls.Add(this.K27P1UD);
            this.IOPage.Controls.Add(this.K26P2UD);
            this.IOPage.Controls.Add(this.K26P1UD);
            this.IOPage.Location = new System.Drawing.Point(4, 22);
            this.IOPage.Name = "IOPage";
            this.IOPage.Padding = new System.Windows.Forms.Padding(3);
            this.IOPage.Size = new System.Drawing.Size(528, 326);
            this.IOPage.TabIndex = 1;
            this.IOPage.Text = "入出力";
            this.IOPage.UseVisualStyleBackColor = true;
            // 
            // K26P1UD
            // 
            this.K26P1UD.Location = new System.Drawing.Point(164, 34);
            this.K26P1UD.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K26P1UD.Name = "K26P1UD";
            this.K26P1UD.Size = new System.Drawing.Size(50, 19);
            this.K26P1UD.TabIndex = 0;
            this.K26P1UD.ValueChanged += new System.EventHandler(this.K26P5UD_ValueChanged);
            // 
            // K26P2UD
            // 
            this.K26P2UD.Location = new System.Drawing.Point(164, 55);
            this.K26P2UD.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K26P2UD.Name = "K26P2UD";
            this.K26P2UD.Size = new System.Drawing.Size(50, 19);
            this.K26P2UD.TabIndex = 1;
            this.K26P2UD.ValueChanged += new System.EventHandler(this.K26P6UD_ValueChanged);
            // 
            // K27P1UD
            // 
            this.K27P1UD.Location = new System.Drawing.Point(164, 84);
            this.K27P1UD.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.K27P1UD.Name = "K27P1UD";
            this.K27P1UD.Size = new System.Drawing.Size(50, 19);
            this.K27P1UD.TabIndex = 2;
            this.K27P1UD.ValueChanged += new System.EventHandler(this.K27P1UD_ValueChanged);
            // 
            // K27P2UD
            // 
            this.K27P2UD.Location = new System.Drawing.Point(164, 105);
            this.K27P2UD.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.K27P2UD.Name = "K27P2UD";
            this.K27P2UD.Size = new System.Drawing.Size(50, 19);
            this.K27P2UD.TabIndex = 3;
            this.K27P2UD.ValueChanged += new System.EventHandler(this.K27P2UD_ValueChanged);
            // 
            // K33P1UD
            // 
            this.K33P1UD.Location = new System.Drawing.Point(164, 134);
            this.K33P1UD.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P1UD.Name = "K33P1UD";
            this.K33P1UD.Size = new System.Drawing.Size(50, 19);
            this.K33P1UD.TabIndex = 4;
            this.K33P1UD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P1UD.ValueChanged += new System.EventHandler(this.K33P1UD_ValueChanged);
            // 
            // K33P2UD
            // 
            this.K33P2UD.Location = new System.Drawing.Point(164, 155);
            this.K33P2UD.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P2UD.Name = "K33P2UD";
            this.K33P2UD.Size = new System.Drawing.Size(50, 19);
            this.K33P2UD.TabIndex = 5;
            this.K33P2UD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P2UD.ValueChanged += new System.EventHandler(this.K33P2UD_ValueChanged);
            // 
            // K33P3UD
            // 
            this.K33P3UD.Location = new System.Drawing.Point(164, 176);
            this.K33P3UD.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P3UD.Name = "K33P3UD";
            this.K33P3UD.Size = new System.Drawing.Size(50, 19);
            this.K33P3UD.TabIndex = 6;
            this.K33P3UD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P3UD.ValueChanged += new System.EventHandler(this.K33P3UD_ValueChanged);
            // 
            // K33P4UD
            // 
            this.K33P4UD.Location = new System.Drawing.Point(164, 197);
            this.K33P4UD.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P4UD.Name = "K33P4UD";
            this.K33P4UD.Size = new System.Drawing.Size(50, 19);
            this.K33P4UD.TabIndex = 7;
            this.K33P4UD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.K33P4UD.ValueChanged += new System.EventHandler(this.K33P4UD_ValueChanged);
            // 
            // O1UD
            // 
            this.O1UD.Location = new System.Drawing.Point(164, 226);
            this.O1UD.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.O1UD.Name = "O1UD";
            this.O1UD.Size = new System.Drawing.Size(50, 19);
            this.O1UD.TabIndex = 8;
            this.O1UD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.O1UD.ValueChanged += new System.EventHandler(this.O1UD_ValueChanged);
            // 
            // O2UD
            // 
            this.O2UD.Location = new System.Drawing.Point(164, 247);
            this.O2UD.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.O2UD.Name = "O2UD";
            this.O2UD.Size = new System.Drawing.Size(50, 19);
            this.O2UD.TabIndex = 9;
            this.O2UD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.O2UD.ValueChanged += new System.EventHandler(this.O2UD_ValueChanged);
            // 
            // O3UD
            // 
            this.O3UD.Location = new System.Drawing.Point(164, 268);
            this.O3UD.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.O3UD.Name = "O3UD";
            this.O3UD.Size = new System.Drawing.Size(50, 19);
            this.O3UD.TabIndex = 10;
            this.O3UD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.O3UD.ValueChanged += new System.EventHandler(this.O3UD_ValueChanged);
            // 
            // O4UD
            // 
            this.O4UD.Location = new System.Drawing.Point(164, 289);
            this.O4UD.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.O4UD.Name = "O4UD";
            this.O4UD.Size = new System.Drawing.Size(50, 19);
            this.O4UD.TabIndex = 11;
            this.O4UD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.O4UD.ValueChanged += new System.EventHandler(this.O4UD_ValueChanged);
            // 
            // IndexLB
            // 
            this.IndexLB.Location = new System.Drawing.Point(20, 8);
            this.IndexLB.Name = "IndexLB";
            this.IndexLB.Size = new System.Drawing.Size(90, 19);
            this.IndexLB.TabIndex = 12;
            this.IndexLB.Text = "項目";
            this.IndexLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(116, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 19);
            this.label22.TabIndex = 13;
            this.label22.Text = "端子";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FunLB
            // 
            this.FunLB.Location = new System.Drawing.Point(164, 8);
            this.FunLB.Name = "FunLB";
            this.FunLB.Size = new System.Drawing.Size(56, 19);
            this.FunLB.TabIndex = 14;
            this.FunLB.Text = "設定値";
            this.FunLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(224, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(290, 19);
            this.label21.TabIndex = 15;
            this.label21.Text = "内容";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Location = new System.Drawing.Point(16, 28);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(496, 2);
            this.panel9.TabIndex = 16;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(20, 34);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(90, 19);
            this.label77.TabIndex = 17;
            this.label77.Text = "入力論理";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(116, 34);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(44, 19);
            this.label102.TabIndex = 18;
            this.label102.Text = "IN1";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K26P1MsgLB
            // 
            this.K26P1MsgLB.Location = new System.Drawing.Point(224, 34);
            this.K26P1MsgLB.Name = "K26P1MsgLB";
            this.K26P1MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K26P1MsgLB.TabIndex = 19;
            this.K26P1MsgLB.Text = "ハイアクティブ";
            this.K26P1MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(116, 55);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(44, 19);
            this.label101.TabIndex = 20;
            this.label101.Text = "IN2";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K26P2MsgLB
            // 
            this.K26P2MsgLB.Location = new System.Drawing.Point(224, 55);
            this.K26P2MsgLB.Name = "K26P2MsgLB";
            this.K26P2MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K26P2MsgLB.TabIndex = 21;
            this.K26P2MsgLB.Text = "ハイアクティブ";
            this.K26P2MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(16, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(496, 2);
            this.panel2.TabIndex = 22;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(20, 84);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(90, 19);
            this.label79.TabIndex = 23;
            this.label79.Text = "入力機能";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(116, 84);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(44, 19);
            this.label100.TabIndex = 24;
            this.label100.Text = "IN1";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K27P1MsgLB
            // 
            this.K27P1MsgLB.Location = new System.Drawing.Point(224, 84);
            this.K27P1MsgLB.Name = "K27P1MsgLB";
            this.K27P1MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K27P1MsgLB.TabIndex = 25;
            this.K27P1MsgLB.Text = "機能なし";
            this.K27P1MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(116, 105);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(44, 19);
            this.label99.TabIndex = 26;
            this.label99.Text = "IN2";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K27P2MsgLB
            // 
            this.K27P2MsgLB.Location = new System.Drawing.Point(224, 105);
            this.K27P2MsgLB.Name = "K27P2MsgLB";
            this.K27P2MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K27P2MsgLB.TabIndex = 27;
            this.K27P2MsgLB.Text = "機能なし";
            this.K27P2MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Location = new System.Drawing.Point(16, 128);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(496, 2);
            this.panel4.TabIndex = 28;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(20, 134);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(90, 19);
            this.label82.TabIndex = 29;
            this.label82.Text = "出力論理";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(116, 134);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(44, 19);
            this.label131.TabIndex = 30;
            this.label131.Text = "OUT1";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K33P1MsgLB
            // 
            this.K33P1MsgLB.Location = new System.Drawing.Point(224, 134);
            this.K33P1MsgLB.Name = "K33P1MsgLB";
            this.K33P1MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K33P1MsgLB.TabIndex = 31;
            this.K33P1MsgLB.Text = "ハイアクティブ";
            this.K33P1MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(116, 155);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(44, 19);
            this.label130.TabIndex = 32;
            this.label130.Text = "OUT2";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K33P2MsgLB
            // 
            this.K33P2MsgLB.Location = new System.Drawing.Point(224, 155);
            this.K33P2MsgLB.Name = "K33P2MsgLB";
            this.K33P2MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K33P2MsgLB.TabIndex = 33;
            this.K33P2MsgLB.Text = "ハイアクティブ";
            this.K33P2MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(116, 176);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(44, 19);
            this.label127.TabIndex = 34;
            this.label127.Text = "OUT3";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K33P3MsgLB
            // 
            this.K33P3MsgLB.Location = new System.Drawing.Point(224, 176);
            this.K33P3MsgLB.Name = "K33P3MsgLB";
            this.K33P3MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K33P3MsgLB.TabIndex = 35;
            this.K33P3MsgLB.Text = "ハイアクティブ";
            this.K33P3MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(116, 197);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(44, 19);
            this.label126.TabIndex = 36;
            this.label126.Text = "OUT4";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // K33P4MsgLB
            // 
            this.K33P4MsgLB.Location = new System.Drawing.Point(224, 197);
            this.K33P4MsgLB.Name = "K33P4MsgLB";
            this.K33P4MsgLB.Size = new System.Drawing.Size(290, 19);
            this.K33P4MsgLB.TabIndex = 37;
            this.K33P4MsgLB.Text = "ハイアクティブ";
            this.K33P4MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Location = new System.Drawing.Point(16, 220);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(496, 2);
            this.panel8.TabIndex = 38;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(20, 226);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(90, 19);
            this.label83.TabIndex = 39;
            this.label83.Text = "出力機能";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O1LB
            // 
            this.O1LB.Location = new System.Drawing.Point(116, 226);
            this.O1LB.Name = "O1LB";
            this.O1LB.Size = new System.Drawing.Size(44, 19);
            this.O1LB.TabIndex = 40;
            this.O1LB.Text = "OUT1";
            this.O1LB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O1Msg
            // 
            this.O1Msg.Location = new System.Drawing.Point(224, 226);
            this.O1Msg.Name = "O1Msg";
            this.O1Msg.Size = new System.Drawing.Size(290, 19);
            this.O1Msg.TabIndex = 41;
            this.O1Msg.Text = "汎用出力";
            this.O1Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O2LB
            // 
            this.O2LB.Location = new System.Drawing.Point(116, 247);
            this.O2LB.Name = "O2LB";
            this.O2LB.Size = new System.Drawing.Size(44, 19);
            this.O2LB.TabIndex = 42;
            this.O2LB.Text = "OUT2";
            this.O2LB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O2Msg
            // 
            this.O2Msg.Location = new System.Drawing.Point(224, 247);
            this.O2Msg.Name = "O2Msg";
            this.O2Msg.Size = new System.Drawing.Size(290, 19);
            this.O2Msg.TabIndex = 43;
            this.O2Msg.Text = "汎用出力";
            this.O2Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O3LB
            // 
            this.O3LB.Location = new System.Drawing.Point(116, 268);
            this.O3LB.Name = "O3LB";
            this.O3LB.Size = new System.Drawing.Size(44, 19);
            this.O3LB.TabIndex = 44;
            this.O3LB.Text = "OUT3";
            this.O3LB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O3Msg
            // 
            this.O3Msg.Location = new System.Drawing.Point(224, 268);
            this.O3Msg.Name = "O3Msg";
            this.O3Msg.Size = new System.Drawing.Size(290, 19);
            this.O3Msg.TabIndex = 45;
            this.O3Msg.Text = "汎用出力";
            this.O3Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O4LB
            // 
            this.O4LB.Location = new System.Drawing.Point(116, 289);
            this.O4LB.Name = "O4LB";
            this.O4LB.Size = new System.Drawing.Size(44, 19);
            this.O4LB.TabIndex = 46;
            this.O4LB.Text = "OUT4";
            this.O4LB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O4Msg
            // 
            this.O4Msg.Location = new System.Drawing.Point(224, 289);
            this.O4Msg.Name = "O4Msg";
            this.O4Msg.Size = new System.Drawing.Size(290, 19);
            this.O4Msg.TabIndex = 47;
            this.O4Msg.Text = "汎用出力";
            this.O4Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OtherPage
            // 
            this.OtherPage.Controls.Add(this.LimitMmaxLB);
            this.OtherPage.Controls.Add(this.label188);
            this.OtherPage.Controls.Add(this.LimitMminLB);
            this.OtherPage.Controls.Add(this.SLMTMLB);
            this.OtherPage.Controls.Add(this.label187);
            this.OtherPage.Controls.Add(this.LimitPmaxLB);
            this.OtherPage.Controls.Add(this.label182);
            this.OtherPage.Controls.Add(this.LimitPminLB);
            this.OtherPage.Controls.Add(this.SLMTPLB);
            this.OtherPage.Controls.Add(this.label181);
            this.OtherPage.Controls.Add(this.label179);
            this.OtherPage.Controls.Add(this.label178);
            this.OtherPage.Controls.Add(this.label177);
            this.OtherPage.Controls.Add(this.label106);
            this.OtherPage.Controls.Add(this.label105);
            this.OtherPage.Controls.Add(this.label80);
            this.OtherPage.Controls.Add(this.label78);
            this.OtherPage.Controls.Add(this.label35);
            this.OtherPage.Controls.Add(this.label34);
            this.OtherPage.Controls.Add(this.label33);
            this.OtherPage.Controls.Add(this.label43);
            this.OtherPage.Controls.Add(this.label42);
            this.OtherPage.Controls.Add(this.label41);
            this.OtherPage.Controls.Add(this.label14);
            this.OtherPage.Controls.Add(this.InPositionLB);
            this.OtherPage.Controls.Add(this.TPOmax);
            this.OtherPage.Controls.Add(this.label10);
            this.OtherPage.Controls.Add(this.TPOmin);
            this.OtherPage.Controls.Add(this.label9);
            this.OtherPage.Controls.Add(this.label40);
            this.OtherPage.Controls.Add(this.panel80);
            this.OtherPage.Controls.Add(this.label94);
            this.OtherPage.Controls.Add(this.label91);
            this.OtherPage.Controls.Add(this.label97);
            this.OtherPage.Controls.Add(this.label84);
            this.OtherPage.Controls.Add(this.LimitMinusUD);
            this.OtherPage.Controls.Add(this.LimitPlusUD);
            this.OtherPage.Controls.Add(this.AlarmTimeUD);
            this.OtherPage.Controls.Add(this.PositionErrUD);
            this.OtherPage.Controls.Add(this.InPositionUD);
            this.OtherPage.Controls.Add(this.TPOUD);
            this.OtherPage.Location = new System.Drawing.Point(4, 22);
            this.OtherPage.Name = "OtherPage";
            this.OtherPage.Padding = new System.Windows.Forms.Padding(3);
            this.OtherPage.Size = new System.Drawing.Size(528, 326);
            this.OtherPage.TabIndex = 2;
            this.OtherPage.Text = "その他";
            this.OtherPage.UseVisualStyleBackColor = true;
            // 
            // TPOUD
            // 
            this.TPOUD.DecimalPlaces = 3;
            this.TPOUD.Increment = new decimal(new int[] {
            2,
            0,
            0,
            196608});
            this.TPOUD.Location = new System.Drawing.Point(180, 46);
            this.TPOUD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.TPOUD.Name = "TPOUD";
            this.TPOUD.Size = new System.Drawing.Size(80, 19);
            this.TPOUD.TabIndex = 0;
            this.TPOUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // InPositionUD
            // 
            this.InPositionUD.DecimalPlaces = 3;
            this.InPositionUD.Increment = new decimal(new int[] {
            2,
            0,
            0,
            196608});
            this.InPositionUD.Location = new System.Drawing.Point(180, 78);
            this.InPositionUD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InPositionUD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            196608});
            this.InPositionUD.Name = "InPositionUD";
            this.InPositionUD.Size = new System.Drawing.Size(80, 19);
            this.InPositionUD.TabIndex = 1;
            this.InPositionUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.InPositionUD.ValueChanged += new System.EventHandler(this.InPositionUD_ValueChanged);
            // 
            // PositionErrUD
            // 
            this.PositionErrUD.DecimalPlaces = 2;
            this.PositionErrUD.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.PositionErrUD.Location = new System.Drawing.Point(180, 110);
            this.PositionErrUD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.PositionErrUD.Name = "PositionErrUD";
            this.PositionErrUD.Size = new System.Drawing.Size(80, 19);
            this.PositionErrUD.TabIndex = 2;
            this.PositionErrUD.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PositionErrUD.ValueChanged += new System.EventHandler(this.PositionErrUD_ValueChanged);
            // 
            // AlarmTimeUD
            // 
            this.AlarmTimeUD.Location = new System.Drawing.Point(180, 142);
            this.AlarmTimeUD.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.AlarmTimeUD.Name = "AlarmTimeUD";
            this.AlarmTimeUD.Size = new System.Drawing.Size(80, 19);
            this.AlarmTimeUD.TabIndex = 3;
            this.AlarmTimeUD.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // 
            // LimitPlusUD
            // 
            this.LimitPlusUD.Location = new System.Drawing.Point(180, 174);
            this.LimitPlusUD.Name = "LimitPlusUD";
            this.LimitPlusUD.Size = new System.Drawing.Size(80, 19);
            this.LimitPlusUD.TabIndex = 4;
            this.LimitPlusUD.ValueChanged += new System.EventHandler(this.LimitPlusUD_ValueChanged);
            // 
            // LimitMinusUD
            // 
            this.LimitMinusUD.Location = new System.Drawing.Point(180, 206);
            this.LimitMinusUD.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LimitMinusUD.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.LimitMinusUD.Name = "LimitMinusUD";
            this.LimitMinusUD.Size = new System.Drawing.Size(80, 19);
            this.LimitMinusUD.TabIndex = 5;
            this.LimitMinusUD.ValueChanged += new System.EventHandler(this.LimitMinusUD_ValueChanged);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(20, 12);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(150, 19);
            this.label84.TabIndex = 6;
            this.label84.Text = "項目";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(180, 12);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(80, 19);
            this.label97.TabIndex = 7;
            this.label97.Text = "設定値";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(276, 12);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(80, 19);
            this.label91.TabIndex = 8;
            this.label91.Text = "単位";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(362, 12);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(144, 19);
            this.label94.TabIndex = 9;
            this.label94.Text = "設定範囲";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel80
            // 
            this.panel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel80.Location = new System.Drawing.Point(16, 36);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(496, 2);
            this.panel80.TabIndex = 10;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(20, 46);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(150, 19);
            this.label40.TabIndex = 11;
            this.label40.Text = "パルス出力間隔(TPO)";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(276, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 19);
            this.label9.TabIndex = 12;
            this.label9.Text = "mm";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TPOmin
            // 
            this.TPOmin.Location = new System.Drawing.Point(362, 46);
            this.TPOmin.Name = "TPOmin";
            this.TPOmin.Size = new System.Drawing.Size(60, 19);
            this.TPOmin.TabIndex = 13;
            this.TPOmin.Text = "0.2";
            this.TPOmin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(426, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 19);
            this.label10.TabIndex = 14;
            this.label10.Text = "～";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TPOmax
            // 
            this.TPOmax.Location = new System.Drawing.Point(446, 46);
            this.TPOmax.Name = "TPOmax";
            this.TPOmax.Size = new System.Drawing.Size(60, 19);
            this.TPOmax.TabIndex = 15;
            this.TPOmax.Text = "100";
            this.TPOmax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InPositionLB
            // 
            this.InPositionLB.Location = new System.Drawing.Point(20, 78);
            this.InPositionLB.Name = "InPositionLB";
            this.InPositionLB.Size = new System.Drawing.Size(150, 19);
            this.InPositionLB.TabIndex = 16;
            this.InPositionLB.Text = "インポジション幅";
            this.InPositionLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(276, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 19);
            this.label14.TabIndex = 17;
            this.label14.Text = "mm";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(362, 78);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 19);
            this.label41.TabIndex = 18;
            this.label41.Text = "0.002";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(426, 78);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(16, 19);
            this.label42.TabIndex = 19;
            this.label42.Text = "～";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(446, 78);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 19);
            this.label43.TabIndex = 20;
            this.label43.Text = "10";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(20, 110);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 19);
            this.label33.TabIndex = 21;
            this.label33.Text = "位置偏差異常幅";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(276, 110);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 19);
            this.label34.TabIndex = 22;
            this.label34.Text = "mm";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(362, 110);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 19);
            this.label35.TabIndex = 23;
            this.label35.Text = "0.02";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(426, 110);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(16, 19);
            this.label78.TabIndex = 24;
            this.label78.Text = "～";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(446, 110);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(60, 19);
            this.label80.TabIndex = 25;
            this.label80.Text = "100";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(20, 142);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(150, 19);
            this.label105.TabIndex = 26;
            this.label105.Text = "アラーム検出時間";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(276, 142);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(80, 19);
            this.label106.TabIndex = 27;
            this.label106.Text = "ms";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(362, 142);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(60, 19);
            this.label177.TabIndex = 28;
            this.label177.Text = "0";
            this.label177.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(426, 142);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(16, 19);
            this.label178.TabIndex = 29;
            this.label178.Text = "～";
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(446, 142);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(60, 19);
            this.label179.TabIndex = 30;
            this.label179.Text = "60000";
            this.label179.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(20, 174);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(150, 19);
            this.label181.TabIndex = 31;
            this.label181.Text = "ソフトリミット(＋)";
            this.label181.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SLMTPLB
            // 
            this.SLMTPLB.Location = new System.Drawing.Point(276, 174);
            this.SLMTPLB.Name = "SLMTPLB";
            this.SLMTPLB.Size = new System.Drawing.Size(80, 19);
            this.SLMTPLB.TabIndex = 32;
            this.SLMTPLB.Text = "使用しない";
            this.SLMTPLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LimitPminLB
            // 
            this.LimitPminLB.Location = new System.Drawing.Point(362, 174);
            this.LimitPminLB.Name = "LimitPminLB";
            this.LimitPminLB.Size = new System.Drawing.Size(60, 19);
            this.LimitPminLB.TabIndex = 33;
            this.LimitPminLB.Text = "0";
            this.LimitPminLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(426, 174);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(16, 19);
            this.label182.TabIndex = 34;
            this.label182.Text = "～";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LimitPmaxLB
            // 
            this.LimitPmaxLB.Location = new System.Drawing.Point(446, 174);
            this.LimitPmaxLB.Name = "LimitPmaxLB";
            this.LimitPmaxLB.Size = new System.Drawing.Size(60, 19);
            this.LimitPmaxLB.TabIndex = 35;
            this.LimitPmaxLB.Text = "100";
            this.LimitPmaxLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(20, 206);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(150, 19);
            this.label187.TabIndex = 36;
            this.label187.Text = "ソフトリミット(－)";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SLMTMLB
            // 
            this.SLMTMLB.Location = new System.Drawing.Point(276, 206);
            this.SLMTMLB.Name = "SLMTMLB";
            this.SLMTMLB.Size = new System.Drawing.Size(80, 19);
            this.SLMTMLB.TabIndex = 37;
            this.SLMTMLB.Text = "mm";
            this.SLMTMLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LimitMminLB
            // 
            this.LimitMminLB.Location = new System.Drawing.Point(362, 206);
            this.LimitMminLB.Name = "LimitMminLB";
            this.LimitMminLB.Size = new System.Drawing.Size(60, 19);
            this.LimitMminLB.TabIndex = 38;
            this.LimitMminLB.Text = "-100";
            this.LimitMminLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(426, 206);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(16, 19);
            this.label188.TabIndex = 39;
            this.label188.Text = "～";
            this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LimitMmaxLB
            // 
            this.LimitMmaxLB.Location = new System.Drawing.Point(446, 206);
            this.LimitMmaxLB.Name = "LimitMmaxLB";
            this.LimitMmaxLB.Size = new System.Drawing.Size(60, 19);
            this.LimitMmaxLB.TabIndex = 40;
            this.LimitMmaxLB.Text = "0";
            this.LimitMmaxLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParamterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.EcsBtn);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParamterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "パラメータ設定";
            this.Load += new System.EventHandler(this.ParamterForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParamterForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ParamterForm_KeyPress);
            this.tabControl.ResumeLayout(false);
            this.OrgPage.ResumeLayout(false);
            this.IOPage.ResumeLayout(false);
            this.OtherPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrgSignalUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgDirUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgSpdUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgAccUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgTorqueUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K26P1UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K26P2UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K27P1UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K27P2UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P1UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P2UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P3UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K33P4UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.O1UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.O2UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.O3UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.O4UD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPOUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InPositionUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionErrUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmTimeUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitPlusUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitMinusUD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
