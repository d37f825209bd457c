namespace OpenRTM
{
    public partial class OpenRTM : System.Windows.Forms.Form
    {
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenRTM));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuortlog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnufieldlog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupathlog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tssX = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssY = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssResolution = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssMaterial = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssAntenna = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.picMap = new System.Windows.Forms.PictureBox();
            this.grpTarget = new System.Windows.Forms.GroupBox();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnEditAll = new System.Windows.Forms.Button();
            this.lblTarget5 = new System.Windows.Forms.Label();
            this.lblTarget4 = new System.Windows.Forms.Label();
            this.lblTarget3 = new System.Windows.Forms.Label();
            this.lblTarget2 = new System.Windows.Forms.Label();
            this.lblTarget1 = new System.Windows.Forms.Label();
            this.lblTarget0 = new System.Windows.Forms.Label();
            this.lblNum1 = new System.Windows.Forms.Label();
            this.lblNum0 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.nudTarget5 = new System.Windows.Forms.NumericUpDown();
            this.nudTarget4 = new System.Windows.Forms.NumericUpDown();
            this.nudTarget3 = new System.Windows.Forms.NumericUpDown();
            this.nudTarget2 = new System.Windows.Forms.NumericUpDown();
            this.nudTarget1 = new System.Windows.Forms.NumericUpDown();
            this.nudTarget0 = new System.Windows.Forms.NumericUpDown();
            this.rbnTarget5 = new System.Windows.Forms.RadioButton();
            this.rbnTarget4 = new System.Windows.Forms.RadioButton();
            this.rbnTarget3 = new System.Windows.Forms.RadioButton();
            this.rbnTarget2 = new System.Windows.Forms.RadioButton();
            this.rbnTarget1 = new System.Windows.Forms.RadioButton();
            this.rbnTarget0 = new System.Windows.Forms.RadioButton();
            this.btnZoomInitialize = new System.Windows.Forms.Button();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grpLog = new System.Windows.Forms.GroupBox();
            this.chkLog1 = new System.Windows.Forms.CheckBox();
            this.chkLog0 = new System.Windows.Forms.CheckBox();
            this.grpMisc = new System.Windows.Forms.GroupBox();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.nudMaxPath = new System.Windows.Forms.NumericUpDown();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.lblMaxPath = new System.Windows.Forms.Label();
            this.grpLaunching = new System.Windows.Forms.GroupBox();
            this.nudLaunch1 = new System.Windows.Forms.NumericUpDown();
            this.lblLaunch1 = new System.Windows.Forms.Label();
            this.btnRay3d = new System.Windows.Forms.Button();
            this.nudLaunch0 = new System.Windows.Forms.NumericUpDown();
            this.lblLaunch0 = new System.Windows.Forms.Label();
            this.grpImaging = new System.Windows.Forms.GroupBox();
            this.chkComponent1 = new System.Windows.Forms.CheckBox();
            this.chkComponent2a = new System.Windows.Forms.CheckBox();
            this.chkComponent3 = new System.Windows.Forms.CheckBox();
            this.chkComponent0 = new System.Windows.Forms.CheckBox();
            this.chkComponent2 = new System.Windows.Forms.CheckBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tabMaterial = new System.Windows.Forms.TabPage();
            this.pnlT = new System.Windows.Forms.Panel();
            this.picT = new System.Windows.Forms.PictureBox();
            this.pnlR = new System.Windows.Forms.Panel();
            this.picR = new System.Windows.Forms.PictureBox();
            this.lblMaterialComment = new System.Windows.Forms.Label();
            this.lblMaterialFile = new System.Windows.Forms.Label();
            this.lblThick = new System.Windows.Forms.Label();
            this.lblSigma = new System.Windows.Forms.Label();
            this.lblEpsr = new System.Windows.Forms.Label();
            this.lblMaterialType = new System.Windows.Forms.Label();
            this.lblMaterialNo = new System.Windows.Forms.Label();
            this.pnlMaterialData = new System.Windows.Forms.Panel();
            this.tabAntenna = new System.Windows.Forms.TabPage();
            this.pnlAntennaPlot = new System.Windows.Forms.Panel();
            this.lblAntennaGain = new System.Windows.Forms.Label();
            this.nudNdivAntenna = new System.Windows.Forms.NumericUpDown();
            this.lblNdivAntenna = new System.Windows.Forms.Label();
            this.grpAntennaView = new System.Windows.Forms.GroupBox();
            this.nudAntennaView2 = new System.Windows.Forms.NumericUpDown();
            this.lblAntennaView1 = new System.Windows.Forms.Label();
            this.nudAntennaView1 = new System.Windows.Forms.NumericUpDown();
            this.lblAntennaView2 = new System.Windows.Forms.Label();
            this.btnAntennaZ = new System.Windows.Forms.Button();
            this.btnAntennaY = new System.Windows.Forms.Button();
            this.btnAntennaX = new System.Windows.Forms.Button();
            this.picAntenna3d = new System.Windows.Forms.PictureBox();
            this.lblBwPhi = new System.Windows.Forms.Label();
            this.lblBwTheta = new System.Windows.Forms.Label();
            this.lblBw = new System.Windows.Forms.Label();
            this.lblAntennaComment = new System.Windows.Forms.Label();
            this.lblAntennaFile = new System.Windows.Forms.Label();
            this.lblPhi = new System.Windows.Forms.Label();
            this.lblTheta = new System.Windows.Forms.Label();
            this.lblPol = new System.Windows.Forms.Label();
            this.lblAntennaType = new System.Windows.Forms.Label();
            this.lblAntennaNo = new System.Windows.Forms.Label();
            this.pnlAntennaData = new System.Windows.Forms.Panel();
            this.tabGeometry = new System.Windows.Forms.TabPage();
            this.btnGeom3d = new System.Windows.Forms.Button();
            this.grpShow = new System.Windows.Forms.GroupBox();
            this.chkDataNumber = new System.Windows.Forms.CheckBox();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.rbnMode1 = new System.Windows.Forms.RadioButton();
            this.rbnMode0 = new System.Windows.Forms.RadioButton();
            this.tabPost = new System.Windows.Forms.TabPage();
            this.grpRx1d = new System.Windows.Forms.GroupBox();
            this.chkRx1d_profile = new System.Windows.Forms.CheckBox();
            this.chkRx1d_path = new System.Windows.Forms.CheckBox();
            this.chkRx1d_power = new System.Windows.Forms.CheckBox();
            this.chkRx1d_delay = new System.Windows.Forms.CheckBox();
            this.grpRx1d_delay_scale = new System.Windows.Forms.GroupBox();
            this.nudRx1d_delay_scale_div = new System.Windows.Forms.NumericUpDown();
            this.txtRx1d_delay_scale_max = new System.Windows.Forms.TextBox();
            this.txtRx1d_delay_scale_min = new System.Windows.Forms.TextBox();
            this.lblRx1d_delay_scale_div = new System.Windows.Forms.Label();
            this.lblRx1d_delay_scale_max = new System.Windows.Forms.Label();
            this.lblRx1d_delay_scale_min = new System.Windows.Forms.Label();
            this.chkRx1d_delay_scale = new System.Windows.Forms.CheckBox();
            this.grpRx1d_power_scale = new System.Windows.Forms.GroupBox();
            this.nudRx1d_power_scale_div = new System.Windows.Forms.NumericUpDown();
            this.txtRx1d_power_scale_max = new System.Windows.Forms.TextBox();
            this.txtRx1d_power_scale_min = new System.Windows.Forms.TextBox();
            this.lblRx1d_power_scale_div = new System.Windows.Forms.Label();
            this.lblRx1d_power_scale_max = new System.Windows.Forms.Label();
            this.lblRx1d_power_scale_min = new System.Windows.Forms.Label();
            this.chkRx1d_power_scale = new System.Windows.Forms.CheckBox();
            this.grpRx2d = new System.Windows.Forms.GroupBox();
            this.grpRx2d_geometry = new System.Windows.Forms.GroupBox();
            this.rbnRx2d_geometry2 = new System.Windows.Forms.RadioButton();
            this.rbnRx2d_geometry1 = new System.Windows.Forms.RadioButton();
            this.rbnRx2d_geometry0 = new System.Windows.Forms.RadioButton();
            this.grpRx2d_decay_scale = new System.Windows.Forms.GroupBox();
            this.txtRx2d_decay_scale_max = new System.Windows.Forms.TextBox();
            this.txtRx2d_decay_scale_min = new System.Windows.Forms.TextBox();
            this.lblRx2d_decay_scale_max = new System.Windows.Forms.Label();
            this.lblRx2d_decay_scale_min = new System.Windows.Forms.Label();
            this.chkRx2d_decay_scale = new System.Windows.Forms.CheckBox();
            this.grpRx2d_delay = new System.Windows.Forms.GroupBox();
            this.chkRx2d_delay1 = new System.Windows.Forms.CheckBox();
            this.chkRx2d_delay0 = new System.Windows.Forms.CheckBox();
            this.grpRx2d_stat = new System.Windows.Forms.GroupBox();
            this.chkRx2d_stat3 = new System.Windows.Forms.CheckBox();
            this.chkRx2d_stat2 = new System.Windows.Forms.CheckBox();
            this.chkRx2d_stat1 = new System.Windows.Forms.CheckBox();
            this.chkRx2d_stat0 = new System.Windows.Forms.CheckBox();
            this.grpRx2d_decay = new System.Windows.Forms.GroupBox();
            this.chkRx2d_decay1 = new System.Windows.Forms.CheckBox();
            this.chkRx2d_decay0 = new System.Windows.Forms.CheckBox();
            this.grpRx2d_power = new System.Windows.Forms.GroupBox();
            this.chkRx2d_power1 = new System.Windows.Forms.CheckBox();
            this.chkRx2d_power0 = new System.Windows.Forms.CheckBox();
            this.chkRx2d_path = new System.Windows.Forms.CheckBox();
            this.grpRx2d_delay_scale = new System.Windows.Forms.GroupBox();
            this.nudRx2d_delay_scale_div = new System.Windows.Forms.NumericUpDown();
            this.txtRx2d_delay_scale_max = new System.Windows.Forms.TextBox();
            this.txtRx2d_delay_scale_min = new System.Windows.Forms.TextBox();
            this.lblRx2d_delay_scale_div = new System.Windows.Forms.Label();
            this.lblRx2d_delay_scale_max = new System.Windows.Forms.Label();
            this.lblRx2d_delay_scale_min = new System.Windows.Forms.Label();
            this.chkRx2d_delay_scale = new System.Windows.Forms.CheckBox();
            this.grpRx2d_power_scale = new System.Windows.Forms.GroupBox();
            this.nudRx2d_power_scale_div = new System.Windows.Forms.NumericUpDown();
            this.txtRx2d_power_scale_max = new System.Windows.Forms.TextBox();
            this.txtRx2d_power_scale_min = new System.Windows.Forms.TextBox();
            this.lblRx2d_power_scale_div = new System.Windows.Forms.Label();
            this.lblRx2d_power_scale_max = new System.Windows.Forms.Label();
            this.lblRx2d_power_scale_min = new System.Windows.Forms.Label();
            this.chkRx2d_power_scale = new System.Windows.Forms.CheckBox();
            this.grpRx0d = new System.Windows.Forms.GroupBox();
            this.grpRx0d_profile_yscale = new System.Windows.Forms.GroupBox();
            this.nudRx0d_profile_yscale_div = new System.Windows.Forms.NumericUpDown();
            this.txtRx0d_profile_yscale_max = new System.Windows.Forms.TextBox();
            this.txtRx0d_profile_yscale_min = new System.Windows.Forms.TextBox();
            this.lblRx0d_profile_yscale_div = new System.Windows.Forms.Label();
            this.lblRx0d_profile_yscale_max = new System.Windows.Forms.Label();
            this.lblRx0d_profile_yscale_min = new System.Windows.Forms.Label();
            this.chkRx0d_profile_yscale = new System.Windows.Forms.CheckBox();
            this.grpRx0d_profile_xscale = new System.Windows.Forms.GroupBox();
            this.nudRx0d_profile_xscale_div = new System.Windows.Forms.NumericUpDown();
            this.txtRx0d_profile_xscale_max = new System.Windows.Forms.TextBox();
            this.txtRx0d_profile_xscale_min = new System.Windows.Forms.TextBox();
            this.lblRx0d_profile_xscale_div = new System.Windows.Forms.Label();
            this.lblRx0d_profile_xscale_max = new System.Windows.Forms.Label();
            this.lblRx0d_profile_xscale_min = new System.Windows.Forms.Label();
            this.chkRx0d_profile_xscale = new System.Windows.Forms.CheckBox();
            this.chkRx0d_profile = new System.Windows.Forms.CheckBox();
            this.chkRx0d_path = new System.Windows.Forms.CheckBox();
            this.btnSolver = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnEv2d = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnEv3d = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMap)).BeginInit();
            this.grpTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget0)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grpLog.SuspendLayout();
            this.grpMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPath)).BeginInit();
            this.grpLaunching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaunch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaunch0)).BeginInit();
            this.grpImaging.SuspendLayout();
            this.tabMaterial.SuspendLayout();
            this.pnlT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picT)).BeginInit();
            this.pnlR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picR)).BeginInit();
            this.tabAntenna.SuspendLayout();
            this.pnlAntennaPlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNdivAntenna)).BeginInit();
            this.grpAntennaView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAntennaView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAntennaView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAntenna3d)).BeginInit();
            this.tabGeometry.SuspendLayout();
            this.grpShow.SuspendLayout();
            this.grpMode.SuspendLayout();
            this.tabPost.SuspendLayout();
            this.grpRx1d.SuspendLayout();
            this.grpRx1d_delay_scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx1d_delay_scale_div)).BeginInit();
            this.grpRx1d_power_scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx1d_power_scale_div)).BeginInit();
            this.grpRx2d.SuspendLayout();
            this.grpRx2d_geometry.SuspendLayout();
            this.grpRx2d_decay_scale.SuspendLayout();
            this.grpRx2d_delay.SuspendLayout();
            this.grpRx2d_stat.SuspendLayout();
            this.grpRx2d_decay.SuspendLayout();
            this.grpRx2d_power.SuspendLayout();
            this.grpRx2d_delay_scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx2d_delay_scale_div)).BeginInit();
            this.grpRx2d_power_scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx2d_power_scale_div)).BeginInit();
            this.grpRx0d.SuspendLayout();
            this.grpRx0d_profile_yscale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx0d_profile_yscale_div)).BeginInit();
            this.grpRx0d_profile_xscale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx0d_profile_xscale_div)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuTool,
            this.mnuLog,
            this.mnuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip.Size = new System.Drawing.Size(1075, 30);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuSave,
            this.mnuSaveAs,
            this.toolStripSeparator1,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(82, 24);
            this.mnuFile.Text = "ファイル(&F)";
            // 
            // mnuNew
            // 
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Size = new System.Drawing.Size(231, 26);
            this.mnuNew.Text = "新規作成(&N)";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new System.Drawing.Size(231, 26);
            this.mnuOpen.Text = "開く(&O)...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Enabled = false;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuSave.Size = new System.Drawing.Size(231, 26);
            this.mnuSave.Text = "上書き保存(&S)";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Size = new System.Drawing.Size(231, 26);
            this.mnuSaveAs.Text = "名前を付けて保存(&A)...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(231, 26);
            this.mnuExit.Text = "終了(&X)";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuTool
            // 
            this.mnuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOption});
            this.mnuTool.Name = "mnuTool";
            this.mnuTool.Size = new System.Drawing.Size(74, 24);
            this.mnuTool.Text = "ツール(&T)";
            // 
            // mnuOption
            // 
            this.mnuOption.Name = "mnuOption";
            this.mnuOption.Size = new System.Drawing.Size(175, 26);
            this.mnuOption.Text = "オプション(&O)...";
            this.mnuOption.Click += new System.EventHandler(this.mnuOption_Click);
            // 
            // mnuLog
            // 
            this.mnuLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuortlog,
            this.mnufieldlog,
            this.mnupathlog});
            this.mnuLog.Name = "mnuLog";
            this.mnuLog.Size = new System.Drawing.Size(103, 24);
            this.mnuLog.Text = "数値出力(&G)";
            // 
            // mnuortlog
            // 
            this.mnuortlog.Name = "mnuortlog";
            this.mnuortlog.Size = new System.Drawing.Size(174, 26);
            this.mnuortlog.Text = "ort.log(&1)...";
            this.mnuortlog.Click += new System.EventHandler(this.cmdProcess_Click);
            // 
            // mnufieldlog
            // 
            this.mnufieldlog.Name = "mnufieldlog";
            this.mnufieldlog.Size = new System.Drawing.Size(174, 26);
            this.mnufieldlog.Text = "field.log(&2)...";
            this.mnufieldlog.Click += new System.EventHandler(this.cmdProcess_Click);
            // 
            // mnupathlog
            // 
            this.mnupathlog.Name = "mnupathlog";
            this.mnupathlog.Size = new System.Drawing.Size(174, 26);
            this.mnupathlog.Text = "path.log(&3)...";
            this.mnupathlog.Click += new System.EventHandler(this.cmdProcess_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWeb,
            this.mnuVersion});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(79, 24);
            this.mnuHelp.Text = "ヘルプ(&H)";
            // 
            // mnuWeb
            // 
            this.mnuWeb.Name = "mnuWeb";
            this.mnuWeb.Size = new System.Drawing.Size(225, 26);
            this.mnuWeb.Text = "OpenRTMのページ(&O)";
            this.mnuWeb.Click += new System.EventHandler(this.cmdProcess_Click);
            // 
            // mnuVersion
            // 
            this.mnuVersion.Name = "mnuVersion";
            this.mnuVersion.Size = new System.Drawing.Size(225, 26);
            this.mnuVersion.Text = "バージョン(&V)";
            this.mnuVersion.Click += new System.EventHandler(this.mnuVersion_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssX,
            this.tssY,
            this.tssResolution,
            this.tssMaterial,
            this.tssAntenna});
            this.statusStrip.Location = new System.Drawing.Point(0, 673);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(1075, 30);
            this.statusStrip.TabIndex = 6;
            // 
            // tssX
            // 
            this.tssX.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssX.Name = "tssX";
            this.tssX.Size = new System.Drawing.Size(53, 24);
            this.tssX.Text = "X=0m";
            // 
            // tssY
            // 
            this.tssY.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssY.Name = "tssY";
            this.tssY.Size = new System.Drawing.Size(52, 24);
            this.tssY.Text = "Y=0m";
            // 
            // tssResolution
            // 
            this.tssResolution.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssResolution.Name = "tssResolution";
            this.tssResolution.Size = new System.Drawing.Size(71, 24);
            this.tssResolution.Text = "0.1m/div";
            // 
            // tssMaterial
            // 
            this.tssMaterial.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssMaterial.Name = "tssMaterial";
            this.tssMaterial.Size = new System.Drawing.Size(91, 24);
            this.tssMaterial.Text = "物性値数=2";
            // 
            // tssAntenna
            // 
            this.tssAntenna.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssAntenna.Name = "tssAntenna";
            this.tssAntenna.Size = new System.Drawing.Size(91, 24);
            this.tssAntenna.Text = "アンテナ数=0";
            // 
            // picMap
            // 
            this.picMap.BackColor = System.Drawing.Color.White;
            this.picMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMap.Cursor = System.Windows.Forms.Cursors.Default;
            this.picMap.Dock = System.Windows.Forms.DockStyle.Right;
            this.picMap.Location = new System.Drawing.Point(307, 0);
            this.picMap.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.picMap.Name = "picMap";
            this.picMap.Size = new System.Drawing.Size(760, 554);
            this.picMap.TabIndex = 2;
            this.picMap.TabStop = false;
            this.picMap.Paint += new System.Windows.Forms.PaintEventHandler(this.picMap_Paint);
            this.picMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMap_MouseDown);
            this.picMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMap_MouseMove);
            this.picMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMap_MouseUp);
            this.picMap.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.btnZoom);
            // 
            // grpTarget
            // 
            this.grpTarget.BackColor = System.Drawing.SystemColors.Control;
            this.grpTarget.Controls.Add(this.btnDeleteAll);
            this.grpTarget.Controls.Add(this.btnEditAll);
            this.grpTarget.Controls.Add(this.lblTarget5);
            this.grpTarget.Controls.Add(this.lblTarget4);
            this.grpTarget.Controls.Add(this.lblTarget3);
            this.grpTarget.Controls.Add(this.lblTarget2);
            this.grpTarget.Controls.Add(this.lblTarget1);
            this.grpTarget.Controls.Add(this.lblTarget0);
            this.grpTarget.Controls.Add(this.lblNum1);
            this.grpTarget.Controls.Add(this.lblNum0);
            this.grpTarget.Controls.Add(this.btnDelete);
            this.grpTarget.Controls.Add(this.btnEdit);
            this.grpTarget.Controls.Add(this.nudTarget5);
            this.grpTarget.Controls.Add(this.nudTarget4);
            this.grpTarget.Controls.Add(this.nudTarget3);
            this.grpTarget.Controls.Add(this.nudTarget2);
            this.grpTarget.Controls.Add(this.nudTarget1);
            this.grpTarget.Controls.Add(this.nudTarget0);
            this.grpTarget.Controls.Add(this.rbnTarget5);
            this.grpTarget.Controls.Add(this.rbnTarget4);
            this.grpTarget.Controls.Add(this.rbnTarget3);
            this.grpTarget.Controls.Add(this.rbnTarget2);
            this.grpTarget.Controls.Add(this.rbnTarget1);
            this.grpTarget.Controls.Add(this.rbnTarget0);
            this.grpTarget.Location = new System.Drawing.Point(6, 82);
            this.grpTarget.Name = "grpTarget";
            this.grpTarget.Size = new System.Drawing.Size(295, 335);
            this.grpTarget.TabIndex = 1;
            this.grpTarget.TabStop = false;
            this.grpTarget.Text = "入力/編集対象";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(134, 291);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(75, 30);
            this.btnDeleteAll.TabIndex = 23;
            this.btnDeleteAll.Text = "全削除";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnEditAll
            // 
            this.btnEditAll.Location = new System.Drawing.Point(42, 291);
            this.btnEditAll.Name = "btnEditAll";
            this.btnEditAll.Size = new System.Drawing.Size(75, 30);
            this.btnEditAll.TabIndex = 22;
            this.btnEditAll.Text = "全編集";
            this.btnEditAll.UseVisualStyleBackColor = true;
            this.btnEditAll.Click += new System.EventHandler(this.btnEditAll_Click);
            // 
            // lblTarget5
            // 
            this.lblTarget5.AutoSize = true;
            this.lblTarget5.Location = new System.Drawing.Point(185, 211);
            this.lblTarget5.Name = "lblTarget5";
            this.lblTarget5.Size = new System.Drawing.Size(35, 23);
            this.lblTarget5.TabIndex = 19;
            this.lblTarget5.Text = "0/0";
            // 
            // lblTarget4
            // 
            this.lblTarget4.AutoSize = true;
            this.lblTarget4.Location = new System.Drawing.Point(184, 179);
            this.lblTarget4.Name = "lblTarget4";
            this.lblTarget4.Size = new System.Drawing.Size(35, 23);
            this.lblTarget4.TabIndex = 16;
            this.lblTarget4.Text = "0/0";
            // 
            // lblTarget3
            // 
            this.lblTarget3.AutoSize = true;
            this.lblTarget3.Location = new System.Drawing.Point(184, 147);
            this.lblTarget3.Name = "lblTarget3";
            this.lblTarget3.Size = new System.Drawing.Size(35, 23);
            this.lblTarget3.TabIndex = 13;
            this.lblTarget3.Text = "0/0";
            // 
            // lblTarget2
            // 
            this.lblTarget2.AutoSize = true;
            this.lblTarget2.Location = new System.Drawing.Point(184, 115);
            this.lblTarget2.Name = "lblTarget2";
            this.lblTarget2.Size = new System.Drawing.Size(35, 23);
            this.lblTarget2.TabIndex = 10;
            this.lblTarget2.Text = "0/0";
            // 
            // lblTarget1
            // 
            this.lblTarget1.AutoSize = true;
            this.lblTarget1.Location = new System.Drawing.Point(184, 83);
            this.lblTarget1.Name = "lblTarget1";
            this.lblTarget1.Size = new System.Drawing.Size(35, 23);
            this.lblTarget1.TabIndex = 7;
            this.lblTarget1.Text = "0/0";
            // 
            // lblTarget0
            // 
            this.lblTarget0.AutoSize = true;
            this.lblTarget0.Location = new System.Drawing.Point(184, 51);
            this.lblTarget0.Name = "lblTarget0";
            this.lblTarget0.Size = new System.Drawing.Size(35, 23);
            this.lblTarget0.TabIndex = 4;
            this.lblTarget0.Text = "0/0";
            // 
            // lblNum1
            // 
            this.lblNum1.AutoSize = true;
            this.lblNum1.Location = new System.Drawing.Point(180, 22);
            this.lblNum1.Name = "lblNum1";
            this.lblNum1.Size = new System.Drawing.Size(107, 23);
            this.lblNum1.TabIndex = 1;
            this.lblNum1.Text = "定義済/入力数";
            // 
            // lblNum0
            // 
            this.lblNum0.AutoSize = true;
            this.lblNum0.Location = new System.Drawing.Point(94, 22);
            this.lblNum0.Name = "lblNum0";
            this.lblNum0.Size = new System.Drawing.Size(85, 23);
            this.lblNum0.TabIndex = 0;
            this.lblNum0.Text = "データ番号";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(134, 253);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 30);
            this.btnDelete.TabIndex = 21;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.EditDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(42, 253);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 30);
            this.btnEdit.TabIndex = 20;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.EditDelete_Click);
            // 
            // nudTarget5
            // 
            this.nudTarget5.Enabled = false;
            this.nudTarget5.Location = new System.Drawing.Point(95, 208);
            this.nudTarget5.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTarget5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget5.Name = "nudTarget5";
            this.nudTarget5.Size = new System.Drawing.Size(84, 30);
            this.nudTarget5.TabIndex = 18;
            this.nudTarget5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTarget5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget5.ValueChanged += new System.EventHandler(this.nudTarget_ValueChanged);
            // 
            // nudTarget4
            // 
            this.nudTarget4.Enabled = false;
            this.nudTarget4.Location = new System.Drawing.Point(95, 176);
            this.nudTarget4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTarget4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget4.Name = "nudTarget4";
            this.nudTarget4.Size = new System.Drawing.Size(84, 30);
            this.nudTarget4.TabIndex = 15;
            this.nudTarget4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTarget4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget4.ValueChanged += new System.EventHandler(this.nudTarget_ValueChanged);
            // 
            // nudTarget3
            // 
            this.nudTarget3.Enabled = false;
            this.nudTarget3.Location = new System.Drawing.Point(95, 144);
            this.nudTarget3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTarget3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget3.Name = "nudTarget3";
            this.nudTarget3.Size = new System.Drawing.Size(84, 30);
            this.nudTarget3.TabIndex = 12;
            this.nudTarget3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTarget3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget3.ValueChanged += new System.EventHandler(this.nudTarget_ValueChanged);
            // 
            // nudTarget2
            // 
            this.nudTarget2.Enabled = false;
            this.nudTarget2.Location = new System.Drawing.Point(95, 112);
            this.nudTarget2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTarget2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget2.Name = "nudTarget2";
            this.nudTarget2.Size = new System.Drawing.Size(84, 30);
            this.nudTarget2.TabIndex = 9;
            this.nudTarget2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTarget2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget2.ValueChanged += new System.EventHandler(this.nudTarget_ValueChanged);
            // 
            // nudTarget1
            // 
            this.nudTarget1.Enabled = false;
            this.nudTarget1.Location = new System.Drawing.Point(95, 80);
            this.nudTarget1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTarget1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget1.Name = "nudTarget1";
            this.nudTarget1.Size = new System.Drawing.Size(84, 30);
            this.nudTarget1.TabIndex = 6;
            this.nudTarget1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTarget1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget1.ValueChanged += new System.EventHandler(this.nudTarget_ValueChanged);
            // 
            // nudTarget0
            // 
            this.nudTarget0.Location = new System.Drawing.Point(95, 48);
            this.nudTarget0.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTarget0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget0.Name = "nudTarget0";
            this.nudTarget0.Size = new System.Drawing.Size(84, 30);
            this.nudTarget0.TabIndex = 3;
            this.nudTarget0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTarget0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTarget0.ValueChanged += new System.EventHandler(this.nudTarget_ValueChanged);
            // 
            // rbnTarget5
            // 
            this.rbnTarget5.AutoSize = true;
            this.rbnTarget5.ForeColor = System.Drawing.Color.LimeGreen;
            this.rbnTarget5.Location = new System.Drawing.Point(12, 211);
            this.rbnTarget5.Name = "rbnTarget5";
            this.rbnTarget5.Size = new System.Drawing.Size(76, 27);
            this.rbnTarget5.TabIndex = 17;
            this.rbnTarget5.Text = "観測面";
            this.rbnTarget5.UseVisualStyleBackColor = true;
            this.rbnTarget5.CheckedChanged += new System.EventHandler(this.rbnTarget_CheckedChanged);
            // 
            // rbnTarget4
            // 
            this.rbnTarget4.AutoSize = true;
            this.rbnTarget4.ForeColor = System.Drawing.Color.LimeGreen;
            this.rbnTarget4.Location = new System.Drawing.Point(12, 176);
            this.rbnTarget4.Name = "rbnTarget4";
            this.rbnTarget4.Size = new System.Drawing.Size(76, 27);
            this.rbnTarget4.TabIndex = 14;
            this.rbnTarget4.Text = "観測線";
            this.rbnTarget4.UseVisualStyleBackColor = true;
            this.rbnTarget4.CheckedChanged += new System.EventHandler(this.rbnTarget_CheckedChanged);
            // 
            // rbnTarget3
            // 
            this.rbnTarget3.AutoSize = true;
            this.rbnTarget3.ForeColor = System.Drawing.Color.LimeGreen;
            this.rbnTarget3.Location = new System.Drawing.Point(12, 144);
            this.rbnTarget3.Name = "rbnTarget3";
            this.rbnTarget3.Size = new System.Drawing.Size(76, 27);
            this.rbnTarget3.TabIndex = 11;
            this.rbnTarget3.Text = "観測点";
            this.rbnTarget3.UseVisualStyleBackColor = true;
            this.rbnTarget3.CheckedChanged += new System.EventHandler(this.rbnTarget_CheckedChanged);
            // 
            // rbnTarget2
            // 
            this.rbnTarget2.AutoSize = true;
            this.rbnTarget2.ForeColor = System.Drawing.Color.Red;
            this.rbnTarget2.Location = new System.Drawing.Point(12, 112);
            this.rbnTarget2.Name = "rbnTarget2";
            this.rbnTarget2.Size = new System.Drawing.Size(76, 27);
            this.rbnTarget2.TabIndex = 8;
            this.rbnTarget2.Text = "送信点";
            this.rbnTarget2.UseVisualStyleBackColor = true;
            this.rbnTarget2.CheckedChanged += new System.EventHandler(this.rbnTarget_CheckedChanged);
            // 
            // rbnTarget1
            // 
            this.rbnTarget1.AutoSize = true;
            this.rbnTarget1.ForeColor = System.Drawing.Color.Orange;
            this.rbnTarget1.Location = new System.Drawing.Point(12, 80);
            this.rbnTarget1.Name = "rbnTarget1";
            this.rbnTarget1.Size = new System.Drawing.Size(76, 27);
            this.rbnTarget1.TabIndex = 5;
            this.rbnTarget1.Text = "多角形";
            this.rbnTarget1.UseVisualStyleBackColor = true;
            this.rbnTarget1.CheckedChanged += new System.EventHandler(this.rbnTarget_CheckedChanged);
            // 
            // rbnTarget0
            // 
            this.rbnTarget0.AutoSize = true;
            this.rbnTarget0.Checked = true;
            this.rbnTarget0.ForeColor = System.Drawing.Color.Crimson;
            this.rbnTarget0.Location = new System.Drawing.Point(12, 48);
            this.rbnTarget0.Name = "rbnTarget0";
            this.rbnTarget0.Size = new System.Drawing.Size(76, 27);
            this.rbnTarget0.TabIndex = 2;
            this.rbnTarget0.TabStop = true;
            this.rbnTarget0.Text = "多角柱";
            this.rbnTarget0.UseVisualStyleBackColor = true;
            this.rbnTarget0.CheckedChanged += new System.EventHandler(this.rbnTarget_CheckedChanged);
            // 
            // btnZoomInitialize
            // 
            this.btnZoomInitialize.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnZoomInitialize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomInitialize.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomInitialize.Image")));
            this.btnZoomInitialize.Location = new System.Drawing.Point(18, 26);
            this.btnZoomInitialize.Name = "btnZoomInitialize";
            this.btnZoomInitialize.Size = new System.Drawing.Size(30, 30);
            this.btnZoomInitialize.TabIndex = 0;
            this.btnZoomInitialize.UseVisualStyleBackColor = true;
            this.btnZoomInitialize.Click += new System.EventHandler(this.btnZoomInitialize_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")));
            this.btnZoomOut.Location = new System.Drawing.Point(88, 26);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(30, 30);
            this.btnZoomOut.TabIndex = 2;
            this.btnZoomOut.UseVisualStyleBackColor = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoom);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")));
            this.btnZoomIn.Location = new System.Drawing.Point(53, 26);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(30, 30);
            this.btnZoomIn.TabIndex = 1;
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoom);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit,
            this.mnuDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(109, 52);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(108, 24);
            this.mnuEdit.Text = "編集";
            this.mnuEdit.Click += new System.EventHandler(this.EditDelete_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(108, 24);
            this.mnuDelete.Text = "削除";
            this.mnuDelete.Click += new System.EventHandler(this.EditDelete_Click);
            // 
            // tabPage
            // 
            this.tabPage.Controls.Add(this.tabGeneral);
            this.tabPage.Controls.Add(this.tabMaterial);
            this.tabPage.Controls.Add(this.tabAntenna);
            this.tabPage.Controls.Add(this.tabGeometry);
            this.tabPage.Controls.Add(this.tabPost);
            this.tabPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabPage.Location = new System.Drawing.Point(0, 83);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedIndex = 0;
            this.tabPage.Size = new System.Drawing.Size(1075, 590);
            this.tabPage.TabIndex = 5;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabGeneral.Controls.Add(this.grpLog);
            this.tabGeneral.Controls.Add(this.grpMisc);
            this.tabGeneral.Controls.Add(this.grpLaunching);
            this.tabGeneral.Controls.Add(this.grpImaging);
            this.tabGeneral.Controls.Add(this.txtTitle);
            this.tabGeneral.Controls.Add(this.lblTitle);
            this.tabGeneral.Location = new System.Drawing.Point(4, 32);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(1067, 554);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "全般";
            // 
            // grpLog
            // 
            this.grpLog.Controls.Add(this.chkLog1);
            this.grpLog.Controls.Add(this.chkLog0);
            this.grpLog.Location = new System.Drawing.Point(723, 60);
            this.grpLog.Name = "grpLog";
            this.grpLog.Size = new System.Drawing.Size(133, 90);
            this.grpLog.TabIndex = 5;
            this.grpLog.TabStop = false;
            this.grpLog.Text = "数値出力";
            // 
            // chkLog1
            // 
            this.chkLog1.AutoSize = true;
            this.chkLog1.Location = new System.Drawing.Point(14, 54);
            this.chkLog1.Name = "chkLog1";
            this.chkLog1.Size = new System.Drawing.Size(92, 27);
            this.chkLog1.TabIndex = 1;
            this.chkLog1.Text = "path.log";
            this.chkLog1.UseVisualStyleBackColor = true;
            // 
            // chkLog0
            // 
            this.chkLog0.AutoSize = true;
            this.chkLog0.Location = new System.Drawing.Point(14, 27);
            this.chkLog0.Name = "chkLog0";
            this.chkLog0.Size = new System.Drawing.Size(90, 27);
            this.chkLog0.TabIndex = 0;
            this.chkLog0.Text = "field.log";
            this.chkLog0.UseVisualStyleBackColor = true;
            // 
            // grpMisc
            // 
            this.grpMisc.Controls.Add(this.lblFrequency);
            this.grpMisc.Controls.Add(this.nudMaxPath);
            this.grpMisc.Controls.Add(this.txtFrequency);
            this.grpMisc.Controls.Add(this.lblMaxPath);
            this.grpMisc.Location = new System.Drawing.Point(468, 60);
            this.grpMisc.Name = "grpMisc";
            this.grpMisc.Size = new System.Drawing.Size(233, 110);
            this.grpMisc.TabIndex = 4;
            this.grpMisc.TabStop = false;
            this.grpMisc.Text = "その他";
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(13, 30);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(105, 23);
            this.lblFrequency.TabIndex = 0;
            this.lblFrequency.Text = "周波数[GHz]:";
            // 
            // nudMaxPath
            // 
            this.nudMaxPath.Location = new System.Drawing.Point(140, 61);
            this.nudMaxPath.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMaxPath.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxPath.Name = "nudMaxPath";
            this.nudMaxPath.Size = new System.Drawing.Size(80, 30);
            this.nudMaxPath.TabIndex = 3;
            this.nudMaxPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxPath.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // txtFrequency
            // 
            this.txtFrequency.Location = new System.Drawing.Point(140, 25);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(63, 30);
            this.txtFrequency.TabIndex = 1;
            this.txtFrequency.Text = "1";
            this.txtFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMaxPath
            // 
            this.lblMaxPath.AutoSize = true;
            this.lblMaxPath.Location = new System.Drawing.Point(13, 63);
            this.lblMaxPath.Name = "lblMaxPath";
            this.lblMaxPath.Size = new System.Drawing.Size(121, 23);
            this.lblMaxPath.TabIndex = 2;
            this.lblMaxPath.Text = "伝搬経路最大数:";
            // 
            // grpLaunching
            // 
            this.grpLaunching.Controls.Add(this.nudLaunch1);
            this.grpLaunching.Controls.Add(this.lblLaunch1);
            this.grpLaunching.Controls.Add(this.btnRay3d);
            this.grpLaunching.Controls.Add(this.nudLaunch0);
            this.grpLaunching.Controls.Add(this.lblLaunch0);
            this.grpLaunching.Location = new System.Drawing.Point(217, 60);
            this.grpLaunching.Name = "grpLaunching";
            this.grpLaunching.Size = new System.Drawing.Size(230, 148);
            this.grpLaunching.TabIndex = 3;
            this.grpLaunching.TabStop = false;
            this.grpLaunching.Text = "レイローンチング法";
            // 
            // nudLaunch1
            // 
            this.nudLaunch1.Location = new System.Drawing.Point(150, 64);
            this.nudLaunch1.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.nudLaunch1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLaunch1.Name = "nudLaunch1";
            this.nudLaunch1.Size = new System.Drawing.Size(70, 30);
            this.nudLaunch1.TabIndex = 3;
            this.nudLaunch1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLaunch1.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // lblLaunch1
            // 
            this.lblLaunch1.AutoSize = true;
            this.lblLaunch1.Location = new System.Drawing.Point(8, 68);
            this.lblLaunch1.Name = "lblLaunch1";
            this.lblLaunch1.Size = new System.Drawing.Size(121, 23);
            this.lblLaunch1.TabIndex = 2;
            this.lblLaunch1.Text = "緯度方向分割数:";
            // 
            // btnRay3d
            // 
            this.btnRay3d.Location = new System.Drawing.Point(37, 102);
            this.btnRay3d.Name = "btnRay3d";
            this.btnRay3d.Size = new System.Drawing.Size(144, 31);
            this.btnRay3d.TabIndex = 4;
            this.btnRay3d.Text = "レイ表示3D";
            this.btnRay3d.UseVisualStyleBackColor = true;
            this.btnRay3d.Click += new System.EventHandler(this.cmdRun_Click);
            // 
            // nudLaunch0
            // 
            this.nudLaunch0.Location = new System.Drawing.Point(150, 28);
            this.nudLaunch0.Name = "nudLaunch0";
            this.nudLaunch0.Size = new System.Drawing.Size(70, 30);
            this.nudLaunch0.TabIndex = 1;
            this.nudLaunch0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLaunch0.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblLaunch0
            // 
            this.lblLaunch0.AutoSize = true;
            this.lblLaunch0.Location = new System.Drawing.Point(8, 32);
            this.lblLaunch0.Name = "lblLaunch0";
            this.lblLaunch0.Size = new System.Drawing.Size(106, 23);
            this.lblLaunch0.TabIndex = 0;
            this.lblLaunch0.Text = "最大反射回数:";
            // 
            // grpImaging
            // 
            this.grpImaging.Controls.Add(this.chkComponent1);
            this.grpImaging.Controls.Add(this.chkComponent2a);
            this.grpImaging.Controls.Add(this.chkComponent3);
            this.grpImaging.Controls.Add(this.chkComponent0);
            this.grpImaging.Controls.Add(this.chkComponent2);
            this.grpImaging.Location = new System.Drawing.Point(16, 60);
            this.grpImaging.Name = "grpImaging";
            this.grpImaging.Size = new System.Drawing.Size(180, 178);
            this.grpImaging.TabIndex = 2;
            this.grpImaging.TabStop = false;
            this.grpImaging.Text = "直接法";
            // 
            // chkComponent1
            // 
            this.chkComponent1.AutoSize = true;
            this.chkComponent1.Checked = true;
            this.chkComponent1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComponent1.Location = new System.Drawing.Point(14, 57);
            this.chkComponent1.Name = "chkComponent1";
            this.chkComponent1.Size = new System.Drawing.Size(101, 27);
            this.chkComponent1.TabIndex = 1;
            this.chkComponent1.Text = "1回反射波";
            this.chkComponent1.UseVisualStyleBackColor = true;
            // 
            // chkComponent2a
            // 
            this.chkComponent2a.AutoSize = true;
            this.chkComponent2a.Location = new System.Drawing.Point(36, 115);
            this.chkComponent2a.Name = "chkComponent2a";
            this.chkComponent2a.Size = new System.Drawing.Size(137, 27);
            this.chkComponent2a.TabIndex = 3;
            this.chkComponent2a.Text = "回折波簡易計算";
            this.chkComponent2a.UseVisualStyleBackColor = true;
            // 
            // chkComponent3
            // 
            this.chkComponent3.AutoSize = true;
            this.chkComponent3.Checked = true;
            this.chkComponent3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComponent3.Location = new System.Drawing.Point(14, 143);
            this.chkComponent3.Name = "chkComponent3";
            this.chkComponent3.Size = new System.Drawing.Size(101, 27);
            this.chkComponent3.TabIndex = 4;
            this.chkComponent3.Text = "1回透過波";
            this.chkComponent3.UseVisualStyleBackColor = true;
            // 
            // chkComponent0
            // 
            this.chkComponent0.AutoSize = true;
            this.chkComponent0.Checked = true;
            this.chkComponent0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComponent0.Location = new System.Drawing.Point(14, 25);
            this.chkComponent0.Name = "chkComponent0";
            this.chkComponent0.Size = new System.Drawing.Size(77, 27);
            this.chkComponent0.TabIndex = 0;
            this.chkComponent0.Text = "直接波";
            this.chkComponent0.UseVisualStyleBackColor = true;
            // 
            // chkComponent2
            // 
            this.chkComponent2.AutoSize = true;
            this.chkComponent2.Checked = true;
            this.chkComponent2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComponent2.Location = new System.Drawing.Point(14, 89);
            this.chkComponent2.Name = "chkComponent2";
            this.chkComponent2.Size = new System.Drawing.Size(101, 27);
            this.chkComponent2.TabIndex = 2;
            this.chkComponent2.Text = "1回回折波";
            this.chkComponent2.UseVisualStyleBackColor = true;
            this.chkComponent2.CheckedChanged += new System.EventHandler(this.chkComponent2_CheckedChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(101, 15);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(437, 30);
            this.txtTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(22, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(76, 23);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "タイトル:";
            // 
            // tabMaterial
            // 
            this.tabMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.tabMaterial.Controls.Add(this.pnlT);
            this.tabMaterial.Controls.Add(this.pnlR);
            this.tabMaterial.Controls.Add(this.lblMaterialComment);
            this.tabMaterial.Controls.Add(this.lblMaterialFile);
            this.tabMaterial.Controls.Add(this.lblThick);
            this.tabMaterial.Controls.Add(this.lblSigma);
            this.tabMaterial.Controls.Add(this.lblEpsr);
            this.tabMaterial.Controls.Add(this.lblMaterialType);
            this.tabMaterial.Controls.Add(this.lblMaterialNo);
            this.tabMaterial.Controls.Add(this.pnlMaterialData);
            this.tabMaterial.Location = new System.Drawing.Point(4, 32);
            this.tabMaterial.Name = "tabMaterial";
            this.tabMaterial.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterial.Size = new System.Drawing.Size(1067, 554);
            this.tabMaterial.TabIndex = 1;
            this.tabMaterial.Text = "物性値";
            // 
            // pnlT
            // 
            this.pnlT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlT.Controls.Add(this.picT);
            this.pnlT.Location = new System.Drawing.Point(504, 216);
            this.pnlT.Name = "pnlT";
            this.pnlT.Size = new System.Drawing.Size(490, 273);
            this.pnlT.TabIndex = 2;
            this.pnlT.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPic_Paint);
            // 
            // picT
            // 
            this.picT.BackColor = System.Drawing.Color.White;
            this.picT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picT.Location = new System.Drawing.Point(52, 48);
            this.picT.Name = "picT";
            this.picT.Size = new System.Drawing.Size(380, 191);
            this.picT.TabIndex = 16;
            this.picT.TabStop = false;
            this.picT.Paint += new System.Windows.Forms.PaintEventHandler(this.plotMaterial);
            // 
            // pnlR
            // 
            this.pnlR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlR.Controls.Add(this.picR);
            this.pnlR.Location = new System.Drawing.Point(8, 216);
            this.pnlR.Name = "pnlR";
            this.pnlR.Size = new System.Drawing.Size(490, 273);
            this.pnlR.TabIndex = 1;
            this.pnlR.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPic_Paint);
            // 
            // picR
            // 
            this.picR.BackColor = System.Drawing.Color.White;
            this.picR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picR.Location = new System.Drawing.Point(52, 48);
            this.picR.Name = "picR";
            this.picR.Size = new System.Drawing.Size(380, 191);
            this.picR.TabIndex = 15;
            this.picR.TabStop = false;
            this.picR.Paint += new System.Windows.Forms.PaintEventHandler(this.plotMaterial);
            // 
            // lblMaterialComment
            // 
            this.lblMaterialComment.AutoSize = true;
            this.lblMaterialComment.Location = new System.Drawing.Point(814, 11);
            this.lblMaterialComment.Name = "lblMaterialComment";
            this.lblMaterialComment.Size = new System.Drawing.Size(70, 23);
            this.lblMaterialComment.TabIndex = 9;
            this.lblMaterialComment.Text = "コメント";
            // 
            // lblMaterialFile
            // 
            this.lblMaterialFile.AutoSize = true;
            this.lblMaterialFile.Location = new System.Drawing.Point(660, 11);
            this.lblMaterialFile.Name = "lblMaterialFile";
            this.lblMaterialFile.Size = new System.Drawing.Size(70, 23);
            this.lblMaterialFile.TabIndex = 8;
            this.lblMaterialFile.Text = "ファイル";
            // 
            // lblThick
            // 
            this.lblThick.AutoSize = true;
            this.lblThick.Location = new System.Drawing.Point(520, 11);
            this.lblThick.Name = "lblThick";
            this.lblThick.Size = new System.Drawing.Size(68, 23);
            this.lblThick.TabIndex = 7;
            this.lblThick.Text = "厚さ[m]";
            // 
            // lblSigma
            // 
            this.lblSigma.AutoSize = true;
            this.lblSigma.Location = new System.Drawing.Point(382, 11);
            this.lblSigma.Name = "lblSigma";
            this.lblSigma.Size = new System.Drawing.Size(100, 23);
            this.lblSigma.TabIndex = 6;
            this.lblSigma.Text = "導電率[S/m]";
            // 
            // lblEpsr
            // 
            this.lblEpsr.AutoSize = true;
            this.lblEpsr.Location = new System.Drawing.Point(292, 11);
            this.lblEpsr.Name = "lblEpsr";
            this.lblEpsr.Size = new System.Drawing.Size(70, 23);
            this.lblEpsr.TabIndex = 5;
            this.lblEpsr.Text = "比誘電率";
            // 
            // lblMaterialType
            // 
            this.lblMaterialType.AutoSize = true;
            this.lblMaterialType.Location = new System.Drawing.Point(134, 11);
            this.lblMaterialType.Name = "lblMaterialType";
            this.lblMaterialType.Size = new System.Drawing.Size(40, 23);
            this.lblMaterialType.TabIndex = 4;
            this.lblMaterialType.Text = "種別";
            // 
            // lblMaterialNo
            // 
            this.lblMaterialNo.AutoSize = true;
            this.lblMaterialNo.Location = new System.Drawing.Point(26, 11);
            this.lblMaterialNo.Name = "lblMaterialNo";
            this.lblMaterialNo.Size = new System.Drawing.Size(35, 23);
            this.lblMaterialNo.TabIndex = 3;
            this.lblMaterialNo.Text = "No.";
            // 
            // pnlMaterialData
            // 
            this.pnlMaterialData.AutoScroll = true;
            this.pnlMaterialData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMaterialData.Location = new System.Drawing.Point(8, 35);
            this.pnlMaterialData.Name = "pnlMaterialData";
            this.pnlMaterialData.Size = new System.Drawing.Size(986, 175);
            this.pnlMaterialData.TabIndex = 0;
            // 
            // tabAntenna
            // 
            this.tabAntenna.BackColor = System.Drawing.SystemColors.Control;
            this.tabAntenna.Controls.Add(this.pnlAntennaPlot);
            this.tabAntenna.Controls.Add(this.lblBwPhi);
            this.tabAntenna.Controls.Add(this.lblBwTheta);
            this.tabAntenna.Controls.Add(this.lblBw);
            this.tabAntenna.Controls.Add(this.lblAntennaComment);
            this.tabAntenna.Controls.Add(this.lblAntennaFile);
            this.tabAntenna.Controls.Add(this.lblPhi);
            this.tabAntenna.Controls.Add(this.lblTheta);
            this.tabAntenna.Controls.Add(this.lblPol);
            this.tabAntenna.Controls.Add(this.lblAntennaType);
            this.tabAntenna.Controls.Add(this.lblAntennaNo);
            this.tabAntenna.Controls.Add(this.pnlAntennaData);
            this.tabAntenna.Location = new System.Drawing.Point(4, 32);
            this.tabAntenna.Name = "tabAntenna";
            this.tabAntenna.Size = new System.Drawing.Size(1067, 554);
            this.tabAntenna.TabIndex = 2;
            this.tabAntenna.Text = "アンテナ";
            // 
            // pnlAntennaPlot
            // 
            this.pnlAntennaPlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAntennaPlot.Controls.Add(this.lblAntennaGain);
            this.pnlAntennaPlot.Controls.Add(this.nudNdivAntenna);
            this.pnlAntennaPlot.Controls.Add(this.lblNdivAntenna);
            this.pnlAntennaPlot.Controls.Add(this.grpAntennaView);
            this.pnlAntennaPlot.Controls.Add(this.btnAntennaZ);
            this.pnlAntennaPlot.Controls.Add(this.btnAntennaY);
            this.pnlAntennaPlot.Controls.Add(this.btnAntennaX);
            this.pnlAntennaPlot.Controls.Add(this.picAntenna3d);
            this.pnlAntennaPlot.Location = new System.Drawing.Point(8, 257);
            this.pnlAntennaPlot.Name = "pnlAntennaPlot";
            this.pnlAntennaPlot.Size = new System.Drawing.Size(510, 284);
            this.pnlAntennaPlot.TabIndex = 1;
            // 
            // lblAntennaGain
            // 
            this.lblAntennaGain.AutoSize = true;
            this.lblAntennaGain.Location = new System.Drawing.Point(304, 223);
            this.lblAntennaGain.Name = "lblAntennaGain";
            this.lblAntennaGain.Size = new System.Drawing.Size(80, 23);
            this.lblAntennaGain.TabIndex = 10;
            this.lblAntennaGain.Text = "利得=0dB";
            // 
            // nudNdivAntenna
            // 
            this.nudNdivAntenna.Location = new System.Drawing.Point(406, 172);
            this.nudNdivAntenna.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudNdivAntenna.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudNdivAntenna.Name = "nudNdivAntenna";
            this.nudNdivAntenna.Size = new System.Drawing.Size(68, 30);
            this.nudNdivAntenna.TabIndex = 5;
            this.nudNdivAntenna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.nudNdivAntenna, "[種別]が[ファイル]以外のとき有効です");
            this.nudNdivAntenna.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.nudNdivAntenna.ValueChanged += new System.EventHandler(this.nudNdivAntenna_ValueChanged);
            // 
            // lblNdivAntenna
            // 
            this.lblNdivAntenna.AutoSize = true;
            this.lblNdivAntenna.Location = new System.Drawing.Point(311, 176);
            this.lblNdivAntenna.Name = "lblNdivAntenna";
            this.lblNdivAntenna.Size = new System.Drawing.Size(70, 23);
            this.lblNdivAntenna.TabIndex = 4;
            this.lblNdivAntenna.Text = "θ分割数:";
            // 
            // grpAntennaView
            // 
            this.grpAntennaView.Controls.Add(this.nudAntennaView2);
            this.grpAntennaView.Controls.Add(this.lblAntennaView1);
            this.grpAntennaView.Controls.Add(this.nudAntennaView1);
            this.grpAntennaView.Controls.Add(this.lblAntennaView2);
            this.grpAntennaView.Location = new System.Drawing.Point(292, 8);
            this.grpAntennaView.Name = "grpAntennaView";
            this.grpAntennaView.Size = new System.Drawing.Size(200, 100);
            this.grpAntennaView.TabIndex = 0;
            this.grpAntennaView.TabStop = false;
            this.grpAntennaView.Text = "視点";
            // 
            // nudAntennaView2
            // 
            this.nudAntennaView2.Location = new System.Drawing.Point(117, 57);
            this.nudAntennaView2.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudAntennaView2.Name = "nudAntennaView2";
            this.nudAntennaView2.Size = new System.Drawing.Size(68, 30);
            this.nudAntennaView2.TabIndex = 3;
            this.nudAntennaView2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAntennaView2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudAntennaView2.ValueChanged += new System.EventHandler(this.nudAntennaView_ValueChanged);
            // 
            // lblAntennaView1
            // 
            this.lblAntennaView1.AutoSize = true;
            this.lblAntennaView1.Location = new System.Drawing.Point(10, 27);
            this.lblAntennaView1.Name = "lblAntennaView1";
            this.lblAntennaView1.Size = new System.Drawing.Size(54, 23);
            this.lblAntennaView1.TabIndex = 0;
            this.lblAntennaView1.Text = "θ[度]:";
            // 
            // nudAntennaView1
            // 
            this.nudAntennaView1.Location = new System.Drawing.Point(117, 25);
            this.nudAntennaView1.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudAntennaView1.Name = "nudAntennaView1";
            this.nudAntennaView1.Size = new System.Drawing.Size(68, 30);
            this.nudAntennaView1.TabIndex = 1;
            this.nudAntennaView1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAntennaView1.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudAntennaView1.ValueChanged += new System.EventHandler(this.nudAntennaView_ValueChanged);
            // 
            // lblAntennaView2
            // 
            this.lblAntennaView2.AutoSize = true;
            this.lblAntennaView2.Location = new System.Drawing.Point(10, 59);
            this.lblAntennaView2.Name = "lblAntennaView2";
            this.lblAntennaView2.Size = new System.Drawing.Size(57, 23);
            this.lblAntennaView2.TabIndex = 2;
            this.lblAntennaView2.Text = "φ[度]:";
            // 
            // btnAntennaZ
            // 
            this.btnAntennaZ.Location = new System.Drawing.Point(392, 123);
            this.btnAntennaZ.Name = "btnAntennaZ";
            this.btnAntennaZ.Size = new System.Drawing.Size(40, 30);
            this.btnAntennaZ.TabIndex = 3;
            this.btnAntennaZ.Text = "Z";
            this.btnAntennaZ.UseVisualStyleBackColor = true;
            this.btnAntennaZ.Click += new System.EventHandler(this.btnXYZ_Click);
            // 
            // btnAntennaY
            // 
            this.btnAntennaY.Location = new System.Drawing.Point(350, 123);
            this.btnAntennaY.Name = "btnAntennaY";
            this.btnAntennaY.Size = new System.Drawing.Size(40, 30);
            this.btnAntennaY.TabIndex = 2;
            this.btnAntennaY.Text = "Y";
            this.btnAntennaY.UseVisualStyleBackColor = true;
            this.btnAntennaY.Click += new System.EventHandler(this.btnXYZ_Click);
            // 
            // btnAntennaX
            // 
            this.btnAntennaX.Location = new System.Drawing.Point(308, 123);
            this.btnAntennaX.Name = "btnAntennaX";
            this.btnAntennaX.Size = new System.Drawing.Size(40, 30);
            this.btnAntennaX.TabIndex = 1;
            this.btnAntennaX.Text = "X";
            this.btnAntennaX.UseVisualStyleBackColor = true;
            this.btnAntennaX.Click += new System.EventHandler(this.btnXYZ_Click);
            // 
            // picAntenna3d
            // 
            this.picAntenna3d.BackColor = System.Drawing.Color.White;
            this.picAntenna3d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAntenna3d.Location = new System.Drawing.Point(7, 6);
            this.picAntenna3d.Name = "picAntenna3d";
            this.picAntenna3d.Size = new System.Drawing.Size(270, 270);
            this.picAntenna3d.TabIndex = 9;
            this.picAntenna3d.TabStop = false;
            this.picAntenna3d.Paint += new System.Windows.Forms.PaintEventHandler(this.picAntenna3d_Paint);
            this.picAntenna3d.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAntenna_MouseDown);
            this.picAntenna3d.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picAntenna_MouseMove);
            this.picAntenna3d.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAntenna_MouseUp);
            // 
            // lblBwPhi
            // 
            this.lblBwPhi.AutoSize = true;
            this.lblBwPhi.Location = new System.Drawing.Point(614, 11);
            this.lblBwPhi.Name = "lblBwPhi";
            this.lblBwPhi.Size = new System.Drawing.Size(82, 23);
            this.lblBwPhi.TabIndex = 9;
            this.lblBwPhi.Text = "φビーム幅";
            // 
            // lblBwTheta
            // 
            this.lblBwTheta.AutoSize = true;
            this.lblBwTheta.Location = new System.Drawing.Point(533, 11);
            this.lblBwTheta.Name = "lblBwTheta";
            this.lblBwTheta.Size = new System.Drawing.Size(79, 23);
            this.lblBwTheta.TabIndex = 8;
            this.lblBwTheta.Text = "θビーム幅";
            // 
            // lblBw
            // 
            this.lblBw.AutoSize = true;
            this.lblBw.Location = new System.Drawing.Point(458, 11);
            this.lblBw.Name = "lblBw";
            this.lblBw.Size = new System.Drawing.Size(70, 23);
            this.lblBw.TabIndex = 7;
            this.lblBw.Text = "ビーム幅";
            // 
            // lblAntennaComment
            // 
            this.lblAntennaComment.AutoSize = true;
            this.lblAntennaComment.Location = new System.Drawing.Point(875, 11);
            this.lblAntennaComment.Name = "lblAntennaComment";
            this.lblAntennaComment.Size = new System.Drawing.Size(70, 23);
            this.lblAntennaComment.TabIndex = 11;
            this.lblAntennaComment.Text = "コメント";
            // 
            // lblAntennaFile
            // 
            this.lblAntennaFile.AutoSize = true;
            this.lblAntennaFile.Location = new System.Drawing.Point(749, 11);
            this.lblAntennaFile.Name = "lblAntennaFile";
            this.lblAntennaFile.Size = new System.Drawing.Size(70, 23);
            this.lblAntennaFile.TabIndex = 10;
            this.lblAntennaFile.Text = "ファイル";
            // 
            // lblPhi
            // 
            this.lblPhi.AutoSize = true;
            this.lblPhi.Location = new System.Drawing.Point(391, 11);
            this.lblPhi.Name = "lblPhi";
            this.lblPhi.Size = new System.Drawing.Size(51, 23);
            this.lblPhi.TabIndex = 6;
            this.lblPhi.Text = "φ[度]";
            // 
            // lblTheta
            // 
            this.lblTheta.AutoSize = true;
            this.lblTheta.Location = new System.Drawing.Point(307, 11);
            this.lblTheta.Name = "lblTheta";
            this.lblTheta.Size = new System.Drawing.Size(48, 23);
            this.lblTheta.TabIndex = 5;
            this.lblTheta.Text = "θ[度]";
            // 
            // lblPol
            // 
            this.lblPol.AutoSize = true;
            this.lblPol.Location = new System.Drawing.Point(197, 11);
            this.lblPol.Name = "lblPol";
            this.lblPol.Size = new System.Drawing.Size(40, 23);
            this.lblPol.TabIndex = 4;
            this.lblPol.Text = "偏波";
            // 
            // lblAntennaType
            // 
            this.lblAntennaType.AutoSize = true;
            this.lblAntennaType.Location = new System.Drawing.Point(100, 11);
            this.lblAntennaType.Name = "lblAntennaType";
            this.lblAntennaType.Size = new System.Drawing.Size(40, 23);
            this.lblAntennaType.TabIndex = 3;
            this.lblAntennaType.Text = "種別";
            // 
            // lblAntennaNo
            // 
            this.lblAntennaNo.AutoSize = true;
            this.lblAntennaNo.Location = new System.Drawing.Point(29, 11);
            this.lblAntennaNo.Name = "lblAntennaNo";
            this.lblAntennaNo.Size = new System.Drawing.Size(35, 23);
            this.lblAntennaNo.TabIndex = 2;
            this.lblAntennaNo.Text = "No.";
            // 
            // pnlAntennaData
            // 
            this.pnlAntennaData.AutoScroll = true;
            this.pnlAntennaData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAntennaData.Location = new System.Drawing.Point(8, 35);
            this.pnlAntennaData.Name = "pnlAntennaData";
            this.pnlAntennaData.Size = new System.Drawing.Size(1050, 216);
            this.pnlAntennaData.TabIndex = 0;
            // 
            // tabGeometry
            // 
            this.tabGeometry.BackColor = System.Drawing.SystemColors.Control;
            this.tabGeometry.Controls.Add(this.btnGeom3d);
            this.tabGeometry.Controls.Add(this.grpShow);
            this.tabGeometry.Controls.Add(this.grpMode);
            this.tabGeometry.Controls.Add(this.grpTarget);
            this.tabGeometry.Controls.Add(this.picMap);
            this.tabGeometry.Location = new System.Drawing.Point(4, 32);
            this.tabGeometry.Name = "tabGeometry";
            this.tabGeometry.Size = new System.Drawing.Size(1067, 554);
            this.tabGeometry.TabIndex = 3;
            this.tabGeometry.Text = "物体形状";
            // 
            // btnGeom3d
            // 
            this.btnGeom3d.Location = new System.Drawing.Point(59, 507);
            this.btnGeom3d.Name = "btnGeom3d";
            this.btnGeom3d.Size = new System.Drawing.Size(144, 31);
            this.btnGeom3d.TabIndex = 3;
            this.btnGeom3d.Text = "形状表示3D";
            this.btnGeom3d.UseVisualStyleBackColor = true;
            this.btnGeom3d.Click += new System.EventHandler(this.cmdRun_Click);
            // 
            // grpShow
            // 
            this.grpShow.Controls.Add(this.chkDataNumber);
            this.grpShow.Controls.Add(this.btnZoomIn);
            this.grpShow.Controls.Add(this.btnZoomInitialize);
            this.grpShow.Controls.Add(this.btnZoomOut);
            this.grpShow.Location = new System.Drawing.Point(6, 425);
            this.grpShow.Name = "grpShow";
            this.grpShow.Size = new System.Drawing.Size(295, 70);
            this.grpShow.TabIndex = 2;
            this.grpShow.TabStop = false;
            this.grpShow.Text = "表示";
            // 
            // chkDataNumber
            // 
            this.chkDataNumber.AutoSize = true;
            this.chkDataNumber.Checked = true;
            this.chkDataNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataNumber.Location = new System.Drawing.Point(137, 29);
            this.chkDataNumber.Name = "chkDataNumber";
            this.chkDataNumber.Size = new System.Drawing.Size(137, 27);
            this.chkDataNumber.TabIndex = 3;
            this.chkDataNumber.Text = "データ番号表示";
            this.chkDataNumber.UseVisualStyleBackColor = true;
            this.chkDataNumber.CheckedChanged += new System.EventHandler(this.chkDataNumber_Click);
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.rbnMode1);
            this.grpMode.Controls.Add(this.rbnMode0);
            this.grpMode.Location = new System.Drawing.Point(6, 8);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(295, 65);
            this.grpMode.TabIndex = 0;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "モード";
            // 
            // rbnMode1
            // 
            this.rbnMode1.AutoSize = true;
            this.rbnMode1.Checked = true;
            this.rbnMode1.Location = new System.Drawing.Point(136, 24);
            this.rbnMode1.Name = "rbnMode1";
            this.rbnMode1.Size = new System.Drawing.Size(61, 27);
            this.rbnMode1.TabIndex = 1;
            this.rbnMode1.TabStop = true;
            this.rbnMode1.Text = "編集";
            this.rbnMode1.UseVisualStyleBackColor = true;
            this.rbnMode1.CheckedChanged += new System.EventHandler(this.rbnMode_CheckedChanged);
            // 
            // rbnMode0
            // 
            this.rbnMode0.AutoSize = true;
            this.rbnMode0.Location = new System.Drawing.Point(39, 24);
            this.rbnMode0.Name = "rbnMode0";
            this.rbnMode0.Size = new System.Drawing.Size(61, 27);
            this.rbnMode0.TabIndex = 0;
            this.rbnMode0.Text = "入力";
            this.rbnMode0.UseVisualStyleBackColor = true;
            this.rbnMode0.CheckedChanged += new System.EventHandler(this.rbnMode_CheckedChanged);
            // 
            // tabPost
            // 
            this.tabPost.BackColor = System.Drawing.SystemColors.Control;
            this.tabPost.Controls.Add(this.grpRx1d);
            this.tabPost.Controls.Add(this.grpRx2d);
            this.tabPost.Controls.Add(this.grpRx0d);
            this.tabPost.Location = new System.Drawing.Point(4, 32);
            this.tabPost.Name = "tabPost";
            this.tabPost.Size = new System.Drawing.Size(1067, 554);
            this.tabPost.TabIndex = 4;
            this.tabPost.Text = "ポスト処理制御";
            // 
            // grpRx1d
            // 
            this.grpRx1d.Controls.Add(this.chkRx1d_profile);
            this.grpRx1d.Controls.Add(this.chkRx1d_path);
            this.grpRx1d.Controls.Add(this.chkRx1d_power);
            this.grpRx1d.Controls.Add(this.chkRx1d_delay);
            this.grpRx1d.Controls.Add(this.grpRx1d_delay_scale);
            this.grpRx1d.Controls.Add(this.grpRx1d_power_scale);
            this.grpRx1d.Location = new System.Drawing.Point(295, 10);
            this.grpRx1d.Name = "grpRx1d";
            this.grpRx1d.Size = new System.Drawing.Size(268, 443);
            this.grpRx1d.TabIndex = 1;
            this.grpRx1d.TabStop = false;
            this.grpRx1d.Text = "観測線";
            // 
            // chkRx1d_profile
            // 
            this.chkRx1d_profile.AutoSize = true;
            this.chkRx1d_profile.Location = new System.Drawing.Point(14, 58);
            this.chkRx1d_profile.Name = "chkRx1d_profile";
            this.chkRx1d_profile.Size = new System.Drawing.Size(186, 27);
            this.chkRx1d_profile.TabIndex = 1;
            this.chkRx1d_profile.Text = "遅延プロファイル(3D)";
            this.chkRx1d_profile.UseVisualStyleBackColor = true;
            // 
            // chkRx1d_path
            // 
            this.chkRx1d_path.AutoSize = true;
            this.chkRx1d_path.Location = new System.Drawing.Point(14, 26);
            this.chkRx1d_path.Name = "chkRx1d_path";
            this.chkRx1d_path.Size = new System.Drawing.Size(126, 27);
            this.chkRx1d_path.TabIndex = 0;
            this.chkRx1d_path.Text = "伝搬経路(3D)";
            this.chkRx1d_path.UseVisualStyleBackColor = true;
            // 
            // chkRx1d_power
            // 
            this.chkRx1d_power.AutoSize = true;
            this.chkRx1d_power.Location = new System.Drawing.Point(14, 90);
            this.chkRx1d_power.Name = "chkRx1d_power";
            this.chkRx1d_power.Size = new System.Drawing.Size(171, 27);
            this.chkRx1d_power.TabIndex = 2;
            this.chkRx1d_power.Text = "受信電力分布図(2D)";
            this.chkRx1d_power.UseVisualStyleBackColor = true;
            // 
            // chkRx1d_delay
            // 
            this.chkRx1d_delay.AutoSize = true;
            this.chkRx1d_delay.Location = new System.Drawing.Point(14, 122);
            this.chkRx1d_delay.Name = "chkRx1d_delay";
            this.chkRx1d_delay.Size = new System.Drawing.Size(171, 27);
            this.chkRx1d_delay.TabIndex = 3;
            this.chkRx1d_delay.Text = "遅延時間分布図(2D)";
            this.chkRx1d_delay.UseVisualStyleBackColor = true;
            // 
            // grpRx1d_delay_scale
            // 
            this.grpRx1d_delay_scale.Controls.Add(this.nudRx1d_delay_scale_div);
            this.grpRx1d_delay_scale.Controls.Add(this.txtRx1d_delay_scale_max);
            this.grpRx1d_delay_scale.Controls.Add(this.txtRx1d_delay_scale_min);
            this.grpRx1d_delay_scale.Controls.Add(this.lblRx1d_delay_scale_div);
            this.grpRx1d_delay_scale.Controls.Add(this.lblRx1d_delay_scale_max);
            this.grpRx1d_delay_scale.Controls.Add(this.lblRx1d_delay_scale_min);
            this.grpRx1d_delay_scale.Controls.Add(this.chkRx1d_delay_scale);
            this.grpRx1d_delay_scale.Location = new System.Drawing.Point(18, 298);
            this.grpRx1d_delay_scale.Name = "grpRx1d_delay_scale";
            this.grpRx1d_delay_scale.Size = new System.Drawing.Size(229, 124);
            this.grpRx1d_delay_scale.TabIndex = 5;
            this.grpRx1d_delay_scale.TabStop = false;
            this.grpRx1d_delay_scale.Text = "時間スケール[nsec]";
            // 
            // nudRx1d_delay_scale_div
            // 
            this.nudRx1d_delay_scale_div.Enabled = false;
            this.nudRx1d_delay_scale_div.Location = new System.Drawing.Point(156, 78);
            this.nudRx1d_delay_scale_div.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRx1d_delay_scale_div.Name = "nudRx1d_delay_scale_div";
            this.nudRx1d_delay_scale_div.Size = new System.Drawing.Size(62, 30);
            this.nudRx1d_delay_scale_div.TabIndex = 6;
            this.nudRx1d_delay_scale_div.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRx1d_delay_scale_div.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtRx1d_delay_scale_max
            // 
            this.txtRx1d_delay_scale_max.Enabled = false;
            this.txtRx1d_delay_scale_max.Location = new System.Drawing.Point(86, 77);
            this.txtRx1d_delay_scale_max.Name = "txtRx1d_delay_scale_max";
            this.txtRx1d_delay_scale_max.Size = new System.Drawing.Size(64, 30);
            this.txtRx1d_delay_scale_max.TabIndex = 5;
            this.txtRx1d_delay_scale_max.Text = "1000";
            this.txtRx1d_delay_scale_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRx1d_delay_scale_min
            // 
            this.txtRx1d_delay_scale_min.Enabled = false;
            this.txtRx1d_delay_scale_min.Location = new System.Drawing.Point(16, 78);
            this.txtRx1d_delay_scale_min.Name = "txtRx1d_delay_scale_min";
            this.txtRx1d_delay_scale_min.Size = new System.Drawing.Size(64, 30);
            this.txtRx1d_delay_scale_min.TabIndex = 4;
            this.txtRx1d_delay_scale_min.Text = "0";
            this.txtRx1d_delay_scale_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRx1d_delay_scale_div
            // 
            this.lblRx1d_delay_scale_div.AutoSize = true;
            this.lblRx1d_delay_scale_div.Enabled = false;
            this.lblRx1d_delay_scale_div.Location = new System.Drawing.Point(160, 52);
            this.lblRx1d_delay_scale_div.Name = "lblRx1d_delay_scale_div";
            this.lblRx1d_delay_scale_div.Size = new System.Drawing.Size(55, 23);
            this.lblRx1d_delay_scale_div.TabIndex = 3;
            this.lblRx1d_delay_scale_div.Text = "分割数";
            // 
            // lblRx1d_delay_scale_max
            // 
            this.lblRx1d_delay_scale_max.AutoSize = true;
            this.lblRx1d_delay_scale_max.Enabled = false;
            this.lblRx1d_delay_scale_max.Location = new System.Drawing.Point(96, 51);
            this.lblRx1d_delay_scale_max.Name = "lblRx1d_delay_scale_max";
            this.lblRx1d_delay_scale_max.Size = new System.Drawing.Size(40, 23);
            this.lblRx1d_delay_scale_max.TabIndex = 2;
            this.lblRx1d_delay_scale_max.Text = "最大";
            // 
            // lblRx1d_delay_scale_min
            // 
            this.lblRx1d_delay_scale_min.AutoSize = true;
            this.lblRx1d_delay_scale_min.Enabled = false;
            this.lblRx1d_delay_scale_min.Location = new System.Drawing.Point(26, 51);
            this.lblRx1d_delay_scale_min.Name = "lblRx1d_delay_scale_min";
            this.lblRx1d_delay_scale_min.Size = new System.Drawing.Size(40, 23);
            this.lblRx1d_delay_scale_min.TabIndex = 1;
            this.lblRx1d_delay_scale_min.Text = "最小";
            // 
            // chkRx1d_delay_scale
            // 
            this.chkRx1d_delay_scale.AutoSize = true;
            this.chkRx1d_delay_scale.Checked = true;
            this.chkRx1d_delay_scale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRx1d_delay_scale.Location = new System.Drawing.Point(14, 23);
            this.chkRx1d_delay_scale.Name = "chkRx1d_delay_scale";
            this.chkRx1d_delay_scale.Size = new System.Drawing.Size(122, 27);
            this.chkRx1d_delay_scale.TabIndex = 0;
            this.chkRx1d_delay_scale.Text = "自動スケール";
            this.chkRx1d_delay_scale.UseVisualStyleBackColor = true;
            this.chkRx1d_delay_scale.CheckedChanged += new System.EventHandler(this.chkRx1d_delay_scale_CheckedChanged);
            // 
            // grpRx1d_power_scale
            // 
            this.grpRx1d_power_scale.Controls.Add(this.nudRx1d_power_scale_div);
            this.grpRx1d_power_scale.Controls.Add(this.txtRx1d_power_scale_max);
            this.grpRx1d_power_scale.Controls.Add(this.txtRx1d_power_scale_min);
            this.grpRx1d_power_scale.Controls.Add(this.lblRx1d_power_scale_div);
            this.grpRx1d_power_scale.Controls.Add(this.lblRx1d_power_scale_max);
            this.grpRx1d_power_scale.Controls.Add(this.lblRx1d_power_scale_min);
            this.grpRx1d_power_scale.Controls.Add(this.chkRx1d_power_scale);
            this.grpRx1d_power_scale.Location = new System.Drawing.Point(18, 161);
            this.grpRx1d_power_scale.Name = "grpRx1d_power_scale";
            this.grpRx1d_power_scale.Size = new System.Drawing.Size(229, 124);
            this.grpRx1d_power_scale.TabIndex = 4;
            this.grpRx1d_power_scale.TabStop = false;
            this.grpRx1d_power_scale.Text = "電力スケール[dBW]";
            // 
            // nudRx1d_power_scale_div
            // 
            this.nudRx1d_power_scale_div.Enabled = false;
            this.nudRx1d_power_scale_div.Location = new System.Drawing.Point(156, 78);
            this.nudRx1d_power_scale_div.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRx1d_power_scale_div.Name = "nudRx1d_power_scale_div";
            this.nudRx1d_power_scale_div.Size = new System.Drawing.Size(62, 30);
            this.nudRx1d_power_scale_div.TabIndex = 6;
            this.nudRx1d_power_scale_div.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRx1d_power_scale_div.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtRx1d_power_scale_max
            // 
            this.txtRx1d_power_scale_max.Enabled = false;
            this.txtRx1d_power_scale_max.Location = new System.Drawing.Point(86, 77);
            this.txtRx1d_power_scale_max.Name = "txtRx1d_power_scale_max";
            this.txtRx1d_power_scale_max.Size = new System.Drawing.Size(64, 30);
            this.txtRx1d_power_scale_max.TabIndex = 5;
            this.txtRx1d_power_scale_max.Text = "-30";
            this.txtRx1d_power_scale_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRx1d_power_scale_min
            // 
            this.txtRx1d_power_scale_min.Enabled = false;
            this.txtRx1d_power_scale_min.Location = new System.Drawing.Point(16, 78);
            this.txtRx1d_power_scale_min.Name = "txtRx1d_power_scale_min";
            this.txtRx1d_power_scale_min.Size = new System.Drawing.Size(64, 30);
            this.txtRx1d_power_scale_min.TabIndex = 4;
            this.txtRx1d_power_scale_min.Text = "-130";
            this.txtRx1d_power_scale_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRx1d_power_scale_div
            // 
            this.lblRx1d_power_scale_div.AutoSize = true;
            this.lblRx1d_power_scale_div.Enabled = false;
            this.lblRx1d_power_scale_div.Location = new System.Drawing.Point(160, 52);
            this.lblRx1d_power_scale_div.Name = "lblRx1d_power_scale_div";
            this.lblRx1d_power_scale_div.Size = new System.Drawing.Size(55, 23);
            this.lblRx1d_power_scale_div.TabIndex = 3;
            this.lblRx1d_power_scale_div.Text = "分割数";
            // 
            // lblRx1d_power_scale_max
            // 
            this.lblRx1d_power_scale_max.AutoSize = true;
            this.lblRx1d_power_scale_max.Enabled = false;
            this.lblRx1d_power_scale_max.Location = new System.Drawing.Point(96, 51);
            this.lblRx1d_power_scale_max.Name = "lblRx1d_power_scale_max";
            this.lblRx1d_power_scale_max.Size = new System.Drawing.Size(40, 23);
            this.lblRx1d_power_scale_max.TabIndex = 2;
            this.lblRx1d_power_scale_max.Text = "最大";
            // 
            // lblRx1d_power_scale_min
            // 
            this.lblRx1d_power_scale_min.AutoSize = true;
            this.lblRx1d_power_scale_min.Enabled = false;
            this.lblRx1d_power_scale_min.Location = new System.Drawing.Point(26, 51);
            this.lblRx1d_power_scale_min.Name = "lblRx1d_power_scale_min";
            this.lblRx1d_power_scale_min.Size = new System.Drawing.Size(40, 23);
            this.lblRx1d_power_scale_min.TabIndex = 1;
            this.lblRx1d_power_scale_min.Text = "最小";
            // 
            // chkRx1d_power_scale
            // 
            this.chkRx1d_power_scale.AutoSize = true;
            this.chkRx1d_power_scale.Checked = true;
            this.chkRx1d_power_scale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRx1d_power_scale.Location = new System.Drawing.Point(14, 23);
            this.chkRx1d_power_scale.Name = "chkRx1d_power_scale";
            this.chkRx1d_power_scale.Size = new System.Drawing.Size(122, 27);
            this.chkRx1d_power_scale.TabIndex = 0;
            this.chkRx1d_power_scale.Text = "自動スケール";
            this.chkRx1d_power_scale.UseVisualStyleBackColor = true;
            this.chkRx1d_power_scale.CheckedChanged += new System.EventHandler(this.chkRx1d_power_scale_CheckedChanged);
            // 
            // grpRx2d
            // 
            this.grpRx2d.Controls.Add(this.grpRx2d_geometry);
            this.grpRx2d.Controls.Add(this.grpRx2d_decay_scale);
            this.grpRx2d.Controls.Add(this.grpRx2d_delay);
            this.grpRx2d.Controls.Add(this.grpRx2d_stat);
            this.grpRx2d.Controls.Add(this.grpRx2d_decay);
            this.grpRx2d.Controls.Add(this.grpRx2d_power);
            this.grpRx2d.Controls.Add(this.chkRx2d_path);
            this.grpRx2d.Controls.Add(this.grpRx2d_delay_scale);
            this.grpRx2d.Controls.Add(this.grpRx2d_power_scale);
            this.grpRx2d.Location = new System.Drawing.Point(582, 10);
            this.grpRx2d.Name = "grpRx2d";
            this.grpRx2d.Size = new System.Drawing.Size(464, 525);
            this.grpRx2d.TabIndex = 2;
            this.grpRx2d.TabStop = false;
            this.grpRx2d.Text = "観測面";
            // 
            // grpRx2d_geometry
            // 
            this.grpRx2d_geometry.Controls.Add(this.rbnRx2d_geometry2);
            this.grpRx2d_geometry.Controls.Add(this.rbnRx2d_geometry1);
            this.grpRx2d_geometry.Controls.Add(this.rbnRx2d_geometry0);
            this.grpRx2d_geometry.Location = new System.Drawing.Point(215, 411);
            this.grpRx2d_geometry.Name = "grpRx2d_geometry";
            this.grpRx2d_geometry.Size = new System.Drawing.Size(229, 100);
            this.grpRx2d_geometry.TabIndex = 8;
            this.grpRx2d_geometry.TabStop = false;
            this.grpRx2d_geometry.Text = "分布図(3D)物体形状";
            // 
            // rbnRx2d_geometry2
            // 
            this.rbnRx2d_geometry2.AutoSize = true;
            this.rbnRx2d_geometry2.Checked = true;
            this.rbnRx2d_geometry2.Location = new System.Drawing.Point(19, 67);
            this.rbnRx2d_geometry2.Name = "rbnRx2d_geometry2";
            this.rbnRx2d_geometry2.Size = new System.Drawing.Size(106, 27);
            this.rbnRx2d_geometry2.TabIndex = 2;
            this.rbnRx2d_geometry2.TabStop = true;
            this.rbnRx2d_geometry2.Text = "塗りつぶし";
            this.rbnRx2d_geometry2.UseVisualStyleBackColor = true;
            // 
            // rbnRx2d_geometry1
            // 
            this.rbnRx2d_geometry1.AutoSize = true;
            this.rbnRx2d_geometry1.Location = new System.Drawing.Point(19, 43);
            this.rbnRx2d_geometry1.Name = "rbnRx2d_geometry1";
            this.rbnRx2d_geometry1.Size = new System.Drawing.Size(61, 27);
            this.rbnRx2d_geometry1.TabIndex = 1;
            this.rbnRx2d_geometry1.Text = "線画";
            this.rbnRx2d_geometry1.UseVisualStyleBackColor = true;
            // 
            // rbnRx2d_geometry0
            // 
            this.rbnRx2d_geometry0.AutoSize = true;
            this.rbnRx2d_geometry0.Location = new System.Drawing.Point(19, 19);
            this.rbnRx2d_geometry0.Name = "rbnRx2d_geometry0";
            this.rbnRx2d_geometry0.Size = new System.Drawing.Size(91, 27);
            this.rbnRx2d_geometry0.TabIndex = 0;
            this.rbnRx2d_geometry0.Text = "描かない";
            this.rbnRx2d_geometry0.UseVisualStyleBackColor = true;
            // 
            // grpRx2d_decay_scale
            // 
            this.grpRx2d_decay_scale.Controls.Add(this.txtRx2d_decay_scale_max);
            this.grpRx2d_decay_scale.Controls.Add(this.txtRx2d_decay_scale_min);
            this.grpRx2d_decay_scale.Controls.Add(this.lblRx2d_decay_scale_max);
            this.grpRx2d_decay_scale.Controls.Add(this.lblRx2d_decay_scale_min);
            this.grpRx2d_decay_scale.Controls.Add(this.chkRx2d_decay_scale);
            this.grpRx2d_decay_scale.Location = new System.Drawing.Point(215, 283);
            this.grpRx2d_decay_scale.Name = "grpRx2d_decay_scale";
            this.grpRx2d_decay_scale.Size = new System.Drawing.Size(229, 123);
            this.grpRx2d_decay_scale.TabIndex = 7;
            this.grpRx2d_decay_scale.TabStop = false;
            this.grpRx2d_decay_scale.Text = "距離スケール[m]";
            // 
            // txtRx2d_decay_scale_max
            // 
            this.txtRx2d_decay_scale_max.Enabled = false;
            this.txtRx2d_decay_scale_max.Location = new System.Drawing.Point(86, 78);
            this.txtRx2d_decay_scale_max.Name = "txtRx2d_decay_scale_max";
            this.txtRx2d_decay_scale_max.Size = new System.Drawing.Size(64, 30);
            this.txtRx2d_decay_scale_max.TabIndex = 4;
            this.txtRx2d_decay_scale_max.Text = "1000";
            this.txtRx2d_decay_scale_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRx2d_decay_scale_min
            // 
            this.txtRx2d_decay_scale_min.Enabled = false;
            this.txtRx2d_decay_scale_min.Location = new System.Drawing.Point(16, 79);
            this.txtRx2d_decay_scale_min.Name = "txtRx2d_decay_scale_min";
            this.txtRx2d_decay_scale_min.Size = new System.Drawing.Size(64, 30);
            this.txtRx2d_decay_scale_min.TabIndex = 3;
            this.txtRx2d_decay_scale_min.Text = "1";
            this.txtRx2d_decay_scale_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRx2d_decay_scale_max
            // 
            this.lblRx2d_decay_scale_max.AutoSize = true;
            this.lblRx2d_decay_scale_max.Enabled = false;
            this.lblRx2d_decay_scale_max.Location = new System.Drawing.Point(96, 52);
            this.lblRx2d_decay_scale_max.Name = "lblRx2d_decay_scale_max";
            this.lblRx2d_decay_scale_max.Size = new System.Drawing.Size(40, 23);
            this.lblRx2d_decay_scale_max.TabIndex = 2;
            this.lblRx2d_decay_scale_max.Text = "最大";
            // 
            // lblRx2d_decay_scale_min
            // 
            this.lblRx2d_decay_scale_min.AutoSize = true;
            this.lblRx2d_decay_scale_min.Enabled = false;
            this.lblRx2d_decay_scale_min.Location = new System.Drawing.Point(26, 52);
            this.lblRx2d_decay_scale_min.Name = "lblRx2d_decay_scale_min";
            this.lblRx2d_decay_scale_min.Size = new System.Drawing.Size(40, 23);
            this.lblRx2d_decay_scale_min.TabIndex = 1;
            this.lblRx2d_decay_scale_min.Text = "最小";
            // 
            // chkRx2d_decay_scale
            // 
            this.chkRx2d_decay_scale.AutoSize = true;
            this.chkRx2d_decay_scale.Checked = true;
            this.chkRx2d_decay_scale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRx2d_decay_scale.Location = new System.Drawing.Point(14, 24);
            this.chkRx2d_decay_scale.Name = "chkRx2d_decay_scale";
            this.chkRx2d_decay_scale.Size = new System.Drawing.Size(122, 27);
            this.chkRx2d_decay_scale.TabIndex = 0;
            this.chkRx2d_decay_scale.Text = "自動スケール";
            this.chkRx2d_decay_scale.UseVisualStyleBackColor = true;
            this.chkRx2d_decay_scale.CheckedChanged += new System.EventHandler(this.chkRx2d_decay_scale_CheckedChanged);
            // 
            // grpRx2d_delay
            // 
            this.grpRx2d_delay.Controls.Add(this.chkRx2d_delay1);
            this.grpRx2d_delay.Controls.Add(this.chkRx2d_delay0);
            this.grpRx2d_delay.Location = new System.Drawing.Point(14, 155);
            this.grpRx2d_delay.Name = "grpRx2d_delay";
            this.grpRx2d_delay.Size = new System.Drawing.Size(180, 90);
            this.grpRx2d_delay.TabIndex = 2;
            this.grpRx2d_delay.TabStop = false;
            this.grpRx2d_delay.Text = "遅延時間分布図(3D)";
            // 
            // chkRx2d_delay1
            // 
            this.chkRx2d_delay1.AutoSize = true;
            this.chkRx2d_delay1.Location = new System.Drawing.Point(16, 56);
            this.chkRx2d_delay1.Name = "chkRx2d_delay1";
            this.chkRx2d_delay1.Size = new System.Drawing.Size(137, 27);
            this.chkRx2d_delay1.TabIndex = 1;
            this.chkRx2d_delay1.Text = "遅延スプレッド";
            this.chkRx2d_delay1.UseVisualStyleBackColor = true;
            // 
            // chkRx2d_delay0
            // 
            this.chkRx2d_delay0.AutoSize = true;
            this.chkRx2d_delay0.Location = new System.Drawing.Point(16, 26);
            this.chkRx2d_delay0.Name = "chkRx2d_delay0";
            this.chkRx2d_delay0.Size = new System.Drawing.Size(92, 27);
            this.chkRx2d_delay0.TabIndex = 0;
            this.chkRx2d_delay0.Text = "平均遅延";
            this.chkRx2d_delay0.UseVisualStyleBackColor = true;
            // 
            // grpRx2d_stat
            // 
            this.grpRx2d_stat.Controls.Add(this.chkRx2d_stat3);
            this.grpRx2d_stat.Controls.Add(this.chkRx2d_stat2);
            this.grpRx2d_stat.Controls.Add(this.chkRx2d_stat1);
            this.grpRx2d_stat.Controls.Add(this.chkRx2d_stat0);
            this.grpRx2d_stat.Location = new System.Drawing.Point(14, 256);
            this.grpRx2d_stat.Name = "grpRx2d_stat";
            this.grpRx2d_stat.Size = new System.Drawing.Size(180, 150);
            this.grpRx2d_stat.TabIndex = 3;
            this.grpRx2d_stat.TabStop = false;
            this.grpRx2d_stat.Text = "統計処理(2D)";
            // 
            // chkRx2d_stat3
            // 
            this.chkRx2d_stat3.AutoSize = true;
            this.chkRx2d_stat3.Location = new System.Drawing.Point(16, 116);
            this.chkRx2d_stat3.Name = "chkRx2d_stat3";
            this.chkRx2d_stat3.Size = new System.Drawing.Size(152, 27);
            this.chkRx2d_stat3.TabIndex = 3;
            this.chkRx2d_stat3.Text = "遅延時間累積確率";
            this.chkRx2d_stat3.UseVisualStyleBackColor = true;
            // 
            // chkRx2d_stat2
            // 
            this.chkRx2d_stat2.AutoSize = true;
            this.chkRx2d_stat2.Location = new System.Drawing.Point(16, 86);
            this.chkRx2d_stat2.Name = "chkRx2d_stat2";
            this.chkRx2d_stat2.Size = new System.Drawing.Size(152, 27);
            this.chkRx2d_stat2.TabIndex = 2;
            this.chkRx2d_stat2.Text = "遅延時間頻度分布";
            this.chkRx2d_stat2.UseVisualStyleBackColor = true;
            // 
            // chkRx2d_stat1
            // 
            this.chkRx2d_stat1.AutoSize = true;
            this.chkRx2d_stat1.Location = new System.Drawing.Point(16, 56);
            this.chkRx2d_stat1.Name = "chkRx2d_stat1";
            this.chkRx2d_stat1.Size = new System.Drawing.Size(152, 27);
            this.chkRx2d_stat1.TabIndex = 1;
            this.chkRx2d_stat1.Text = "受信電力累積確率";
            this.chkRx2d_stat1.UseVisualStyleBackColor = true;
            // 
            // chkRx2d_stat0
            // 
            this.chkRx2d_stat0.AutoSize = true;
            this.chkRx2d_stat0.Location = new System.Drawing.Point(16, 26);
            this.chkRx2d_stat0.Name = "chkRx2d_stat0";
            this.chkRx2d_stat0.Size = new System.Drawing.Size(152, 27);
            this.chkRx2d_stat0.TabIndex = 0;
            this.chkRx2d_stat0.Text = "受信電力頻度分布";
            this.chkRx2d_stat0.UseVisualStyleBackColor = true;
            // 
            // grpRx2d_decay
            // 
            this.grpRx2d_decay.Controls.Add(this.chkRx2d_decay1);
            this.grpRx2d_decay.Controls.Add(this.chkRx2d_decay0);
            this.grpRx2d_decay.Location = new System.Drawing.Point(14, 415);
            this.grpRx2d_decay.Name = "grpRx2d_decay";
            this.grpRx2d_decay.Size = new System.Drawing.Size(180, 90);
            this.grpRx2d_decay.TabIndex = 4;
            this.grpRx2d_decay.TabStop = false;
            this.grpRx2d_decay.Text = "距離特性(2D)";
            // 
            // chkRx2d_decay1
            // 
            this.chkRx2d_decay1.AutoSize = true;
            this.chkRx2d_decay1.Location = new System.Drawing.Point(16, 56);
            this.chkRx2d_decay1.Name = "chkRx2d_decay1";
            this.chkRx2d_decay1.Size = new System.Drawing.Size(107, 27);
            this.chkRx2d_decay1.TabIndex = 1;
            this.chkRx2d_decay1.Text = "位相差なし";
            this.chkRx2d_decay1.UseVisualStyleBackColor = true;
            // 
            // chkRx2d_decay0
            // 
            this.chkRx2d_decay0.AutoSize = true;
            this.chkRx2d_decay0.Location = new System.Drawing.Point(16, 26);
            this.chkRx2d_decay0.Name = "chkRx2d_decay0";
            this.chkRx2d_decay0.Size = new System.Drawing.Size(107, 27);
            this.chkRx2d_decay0.TabIndex = 0;
            this.chkRx2d_decay0.Text = "位相差あり";
            this.chkRx2d_decay0.UseVisualStyleBackColor = true;
            // 
            // grpRx2d_power
            // 
            this.grpRx2d_power.Controls.Add(this.chkRx2d_power1);
            this.grpRx2d_power.Controls.Add(this.chkRx2d_power0);
            this.grpRx2d_power.Location = new System.Drawing.Point(14, 56);
            this.grpRx2d_power.Name = "grpRx2d_power";
            this.grpRx2d_power.Size = new System.Drawing.Size(180, 90);
            this.grpRx2d_power.TabIndex = 1;
            this.grpRx2d_power.TabStop = false;
            this.grpRx2d_power.Text = "受信電力分布図(3D)";
            // 
            // chkRx2d_power1
            // 
            this.chkRx2d_power1.AutoSize = true;
            this.chkRx2d_power1.Location = new System.Drawing.Point(16, 56);
            this.chkRx2d_power1.Name = "chkRx2d_power1";
            this.chkRx2d_power1.Size = new System.Drawing.Size(107, 27);
            this.chkRx2d_power1.TabIndex = 1;
            this.chkRx2d_power1.Text = "位相差なし";
            this.chkRx2d_power1.UseVisualStyleBackColor = true;
            // 
            // chkRx2d_power0
            // 
            this.chkRx2d_power0.AutoSize = true;
            this.chkRx2d_power0.Location = new System.Drawing.Point(16, 26);
            this.chkRx2d_power0.Name = "chkRx2d_power0";
            this.chkRx2d_power0.Size = new System.Drawing.Size(107, 27);
            this.chkRx2d_power0.TabIndex = 0;
            this.chkRx2d_power0.Text = "位相差あり";
            this.chkRx2d_power0.UseVisualStyleBackColor = true;
            // 
            // chkRx2d_path
            // 
            this.chkRx2d_path.AutoSize = true;
            this.chkRx2d_path.Location = new System.Drawing.Point(14, 26);
            this.chkRx2d_path.Name = "chkRx2d_path";
            this.chkRx2d_path.Size = new System.Drawing.Size(126, 27);
            this.chkRx2d_path.TabIndex = 0;
            this.chkRx2d_path.Text = "伝搬経路(3D)";
            this.chkRx2d_path.UseVisualStyleBackColor = true;
            // 
            // grpRx2d_delay_scale
            // 
            this.grpRx2d_delay_scale.Controls.Add(this.nudRx2d_delay_scale_div);
            this.grpRx2d_delay_scale.Controls.Add(this.txtRx2d_delay_scale_max);
            this.grpRx2d_delay_scale.Controls.Add(this.txtRx2d_delay_scale_min);
            this.grpRx2d_delay_scale.Controls.Add(this.lblRx2d_delay_scale_div);
            this.grpRx2d_delay_scale.Controls.Add(this.lblRx2d_delay_scale_max);
            this.grpRx2d_delay_scale.Controls.Add(this.lblRx2d_delay_scale_min);
            this.grpRx2d_delay_scale.Controls.Add(this.chkRx2d_delay_scale);
            this.grpRx2d_delay_scale.Location = new System.Drawing.Point(215, 152);
            this.grpRx2d_delay_scale.Name = "grpRx2d_delay_scale";
            this.grpRx2d_delay_scale.Size = new System.Drawing.Size(229, 123);
            this.grpRx2d_delay_scale.TabIndex = 6;
            this.grpRx2d_delay_scale.TabStop = false;
            this.grpRx2d_delay_scale.Text = "時間スケール[nsec]";
            // 
            // nudRx2d_delay_scale_div
            // 
            this.nudRx2d_delay_scale_div.Enabled = false;
            this.nudRx2d_delay_scale_div.Location = new System.Drawing.Point(156, 79);
            this.nudRx2d_delay_scale_div.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRx2d_delay_scale_div.Name = "nudRx2d_delay_scale_div";
            this.nudRx2d_delay_scale_div.Size = new System.Drawing.Size(62, 30);
            this.nudRx2d_delay_scale_div.TabIndex = 6;
            this.nudRx2d_delay_scale_div.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRx2d_delay_scale_div.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // txtRx2d_delay_scale_max
            // 
            this.txtRx2d_delay_scale_max.Enabled = false;
            this.txtRx2d_delay_scale_max.Location = new System.Drawing.Point(86, 78);
            this.txtRx2d_delay_scale_max.Name = "txtRx2d_delay_scale_max";
            this.txtRx2d_delay_scale_max.Size = new System.Drawing.Size(64, 30);
            this.txtRx2d_delay_scale_max.TabIndex = 5;
            this.txtRx2d_delay_scale_max.Text = "1000";
            this.txtRx2d_delay_scale_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRx2d_delay_scale_min
            // 
            this.txtRx2d_delay_scale_min.Enabled = false;
            this.txtRx2d_delay_scale_min.Location = new System.Drawing.Point(16, 79);
            this.txtRx2d_delay_scale_min.Name = "txtRx2d_delay_scale_min";
            this.txtRx2d_delay_scale_min.Size = new System.Drawing.Size(64, 30);
            this.txtRx2d_delay_scale_min.TabIndex = 4;
            this.txtRx2d_delay_scale_min.Text = "0";
            this.txtRx2d_delay_scale_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRx2d_delay_scale_div
            // 
            this.lblRx2d_delay_scale_div.AutoSize = true;
            this.lblRx2d_delay_scale_div.Enabled = false;
            this.lblRx2d_delay_scale_div.Location = new System.Drawing.Point(160, 53);
            this.lblRx2d_delay_scale_div.Name = "lblRx2d_delay_scale_div";
            this.lblRx2d_delay_scale_div.Size = new System.Drawing.Size(55, 23);
            this.lblRx2d_delay_scale_div.TabIndex = 3;
            this.lblRx2d_delay_scale_div.Text = "分割数";
            // 
            // lblRx2d_delay_scale_max
            // 
            this.lblRx2d_delay_scale_max.AutoSize = true;
            this.lblRx2d_delay_scale_max.Enabled = false;
            this.lblRx2d_delay_scale_max.Location = new System.Drawing.Point(96, 52);
            this.lblRx2d_delay_scale_max.Name = "lblRx2d_delay_scale_max";
            this.lblRx2d_delay_scale_max.Size = new System.Drawing.Size(40, 23);
            this.lblRx2d_delay_scale_max.TabIndex = 2;
            this.lblRx2d_delay_scale_max.Text = "最大";
            // 
            // lblRx2d_delay_scale_min
            // 
            this.lblRx2d_delay_scale_min.AutoSize = true;
            this.lblRx2d_delay_scale_min.Enabled = false;
            this.lblRx2d_delay_scale_min.Location = new System.Drawing.Point(26, 52);
            this.lblRx2d_delay_scale_min.Name = "lblRx2d_delay_scale_min";
            this.lblRx2d_delay_scale_min.Size = new System.Drawing.Size(40, 23);
            this.lblRx2d_delay_scale_min.TabIndex = 1;
            this.lblRx2d_delay_scale_min.Text = "最小";
            // 
            // chkRx2d_delay_scale
            // 
            this.chkRx2d_delay_scale.AutoSize = true;
            this.chkRx2d_delay_scale.Checked = true;
            this.chkRx2d_delay_scale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRx2d_delay_scale.Location = new System.Drawing.Point(14, 24);
            this.chkRx2d_delay_scale.Name = "chkRx2d_delay_scale";
            this.chkRx2d_delay_scale.Size = new System.Drawing.Size(122, 27);
            this.chkRx2d_delay_scale.TabIndex = 0;
            this.chkRx2d_delay_scale.Text = "自動スケール";
            this.chkRx2d_delay_scale.UseVisualStyleBackColor = true;
            this.chkRx2d_delay_scale.CheckedChanged += new System.EventHandler(this.chkRx2d_delay_scale_CheckedChanged);
            // 
            // grpRx2d_power_scale
            // 
            this.grpRx2d_power_scale.Controls.Add(this.nudRx2d_power_scale_div);
            this.grpRx2d_power_scale.Controls.Add(this.txtRx2d_power_scale_max);
            this.grpRx2d_power_scale.Controls.Add(this.txtRx2d_power_scale_min);
            this.grpRx2d_power_scale.Controls.Add(this.lblRx2d_power_scale_div);
            this.grpRx2d_power_scale.Controls.Add(this.lblRx2d_power_scale_max);
            this.grpRx2d_power_scale.Controls.Add(this.lblRx2d_power_scale_min);
            this.grpRx2d_power_scale.Controls.Add(this.chkRx2d_power_scale);
            this.grpRx2d_power_scale.Location = new System.Drawing.Point(215, 26);
            this.grpRx2d_power_scale.Name = "grpRx2d_power_scale";
            this.grpRx2d_power_scale.Size = new System.Drawing.Size(229, 120);
            this.grpRx2d_power_scale.TabIndex = 5;
            this.grpRx2d_power_scale.TabStop = false;
            this.grpRx2d_power_scale.Text = "電力スケール[dBW]";
            // 
            // nudRx2d_power_scale_div
            // 
            this.nudRx2d_power_scale_div.Enabled = false;
            this.nudRx2d_power_scale_div.Location = new System.Drawing.Point(156, 79);
            this.nudRx2d_power_scale_div.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRx2d_power_scale_div.Name = "nudRx2d_power_scale_div";
            this.nudRx2d_power_scale_div.Size = new System.Drawing.Size(62, 30);
            this.nudRx2d_power_scale_div.TabIndex = 6;
            this.nudRx2d_power_scale_div.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRx2d_power_scale_div.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // txtRx2d_power_scale_max
            // 
            this.txtRx2d_power_scale_max.Enabled = false;
            this.txtRx2d_power_scale_max.Location = new System.Drawing.Point(86, 78);
            this.txtRx2d_power_scale_max.Name = "txtRx2d_power_scale_max";
            this.txtRx2d_power_scale_max.Size = new System.Drawing.Size(64, 30);
            this.txtRx2d_power_scale_max.TabIndex = 5;
            this.txtRx2d_power_scale_max.Text = "-30";
            this.txtRx2d_power_scale_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRx2d_power_scale_min
            // 
            this.txtRx2d_power_scale_min.Enabled = false;
            this.txtRx2d_power_scale_min.Location = new System.Drawing.Point(16, 79);
            this.txtRx2d_power_scale_min.Name = "txtRx2d_power_scale_min";
            this.txtRx2d_power_scale_min.Size = new System.Drawing.Size(64, 30);
            this.txtRx2d_power_scale_min.TabIndex = 4;
            this.txtRx2d_power_scale_min.Text = "-130";
            this.txtRx2d_power_scale_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRx2d_power_scale_div
            // 
            this.lblRx2d_power_scale_div.AutoSize = true;
            this.lblRx2d_power_scale_div.Enabled = false;
            this.lblRx2d_power_scale_div.Location = new System.Drawing.Point(160, 53);
            this.lblRx2d_power_scale_div.Name = "lblRx2d_power_scale_div";
            this.lblRx2d_power_scale_div.Size = new System.Drawing.Size(55, 23);
            this.lblRx2d_power_scale_div.TabIndex = 3;
            this.lblRx2d_power_scale_div.Text = "分割数";
            // 
            // lblRx2d_power_scale_max
            // 
            this.lblRx2d_power_scale_max.AutoSize = true;
            this.lblRx2d_power_scale_max.Enabled = false;
            this.lblRx2d_power_scale_max.Location = new System.Drawing.Point(96, 52);
            this.lblRx2d_power_scale_max.Name = "lblRx2d_power_scale_max";
            this.lblRx2d_power_scale_max.Size = new System.Drawing.Size(40, 23);
            this.lblRx2d_power_scale_max.TabIndex = 2;
            this.lblRx2d_power_scale_max.Text = "最大";
            // 
            // lblRx2d_power_scale_min
            // 
            this.lblRx2d_power_scale_min.AutoSize = true;
            this.lblRx2d_power_scale_min.Enabled = false;
            this.lblRx2d_power_scale_min.Location = new System.Drawing.Point(26, 52);
            this.lblRx2d_power_scale_min.Name = "lblRx2d_power_scale_min";
            this.lblRx2d_power_scale_min.Size = new System.Drawing.Size(40, 23);
            this.lblRx2d_power_scale_min.TabIndex = 1;
            this.lblRx2d_power_scale_min.Text = "最小";
            // 
            // chkRx2d_power_scale
            // 
            this.chkRx2d_power_scale.AutoSize = true;
            this.chkRx2d_power_scale.Checked = true;
            this.chkRx2d_power_scale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRx2d_power_scale.Location = new System.Drawing.Point(14, 24);
            this.chkRx2d_power_scale.Name = "chkRx2d_power_scale";
            this.chkRx2d_power_scale.Size = new System.Drawing.Size(122, 27);
            this.chkRx2d_power_scale.TabIndex = 0;
            this.chkRx2d_power_scale.Text = "自動スケール";
            this.chkRx2d_power_scale.UseVisualStyleBackColor = true;
            this.chkRx2d_power_scale.CheckedChanged += new System.EventHandler(this.chkRx2d_power_scale_CheckedChanged);
            // 
            // grpRx0d
            // 
            this.grpRx0d.Controls.Add(this.grpRx0d_profile_yscale);
            this.grpRx0d.Controls.Add(this.grpRx0d_profile_xscale);
            this.grpRx0d.Controls.Add(this.chkRx0d_profile);
            this.grpRx0d.Controls.Add(this.chkRx0d_path);
            this.grpRx0d.Location = new System.Drawing.Point(16, 10);
            this.grpRx0d.Name = "grpRx0d";
            this.grpRx0d.Size = new System.Drawing.Size(261, 383);
            this.grpRx0d.TabIndex = 0;
            this.grpRx0d.TabStop = false;
            this.grpRx0d.Text = "観測点";
            // 
            // grpRx0d_profile_yscale
            // 
            this.grpRx0d_profile_yscale.Controls.Add(this.nudRx0d_profile_yscale_div);
            this.grpRx0d_profile_yscale.Controls.Add(this.txtRx0d_profile_yscale_max);
            this.grpRx0d_profile_yscale.Controls.Add(this.txtRx0d_profile_yscale_min);
            this.grpRx0d_profile_yscale.Controls.Add(this.lblRx0d_profile_yscale_div);
            this.grpRx0d_profile_yscale.Controls.Add(this.lblRx0d_profile_yscale_max);
            this.grpRx0d_profile_yscale.Controls.Add(this.lblRx0d_profile_yscale_min);
            this.grpRx0d_profile_yscale.Controls.Add(this.chkRx0d_profile_yscale);
            this.grpRx0d_profile_yscale.Location = new System.Drawing.Point(16, 102);
            this.grpRx0d_profile_yscale.Name = "grpRx0d_profile_yscale";
            this.grpRx0d_profile_yscale.Size = new System.Drawing.Size(229, 124);
            this.grpRx0d_profile_yscale.TabIndex = 2;
            this.grpRx0d_profile_yscale.TabStop = false;
            this.grpRx0d_profile_yscale.Text = "電力スケール[dBW]";
            // 
            // nudRx0d_profile_yscale_div
            // 
            this.nudRx0d_profile_yscale_div.Enabled = false;
            this.nudRx0d_profile_yscale_div.Location = new System.Drawing.Point(156, 78);
            this.nudRx0d_profile_yscale_div.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRx0d_profile_yscale_div.Name = "nudRx0d_profile_yscale_div";
            this.nudRx0d_profile_yscale_div.Size = new System.Drawing.Size(62, 30);
            this.nudRx0d_profile_yscale_div.TabIndex = 6;
            this.nudRx0d_profile_yscale_div.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRx0d_profile_yscale_div.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtRx0d_profile_yscale_max
            // 
            this.txtRx0d_profile_yscale_max.Enabled = false;
            this.txtRx0d_profile_yscale_max.Location = new System.Drawing.Point(86, 77);
            this.txtRx0d_profile_yscale_max.Name = "txtRx0d_profile_yscale_max";
            this.txtRx0d_profile_yscale_max.Size = new System.Drawing.Size(64, 30);
            this.txtRx0d_profile_yscale_max.TabIndex = 5;
            this.txtRx0d_profile_yscale_max.Text = "-30";
            this.txtRx0d_profile_yscale_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRx0d_profile_yscale_min
            // 
            this.txtRx0d_profile_yscale_min.Enabled = false;
            this.txtRx0d_profile_yscale_min.Location = new System.Drawing.Point(16, 78);
            this.txtRx0d_profile_yscale_min.Name = "txtRx0d_profile_yscale_min";
            this.txtRx0d_profile_yscale_min.Size = new System.Drawing.Size(64, 30);
            this.txtRx0d_profile_yscale_min.TabIndex = 4;
            this.txtRx0d_profile_yscale_min.Text = "-130";
            this.txtRx0d_profile_yscale_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRx0d_profile_yscale_div
            // 
            this.lblRx0d_profile_yscale_div.AutoSize = true;
            this.lblRx0d_profile_yscale_div.Enabled = false;
            this.lblRx0d_profile_yscale_div.Location = new System.Drawing.Point(160, 52);
            this.lblRx0d_profile_yscale_div.Name = "lblRx0d_profile_yscale_div";
            this.lblRx0d_profile_yscale_div.Size = new System.Drawing.Size(55, 23);
            this.lblRx0d_profile_yscale_div.TabIndex = 3;
            this.lblRx0d_profile_yscale_div.Text = "分割数";
            // 
            // lblRx0d_profile_yscale_max
            // 
            this.lblRx0d_profile_yscale_max.AutoSize = true;
            this.lblRx0d_profile_yscale_max.Enabled = false;
            this.lblRx0d_profile_yscale_max.Location = new System.Drawing.Point(96, 51);
            this.lblRx0d_profile_yscale_max.Name = "lblRx0d_profile_yscale_max";
            this.lblRx0d_profile_yscale_max.Size = new System.Drawing.Size(40, 23);
            this.lblRx0d_profile_yscale_max.TabIndex = 2;
            this.lblRx0d_profile_yscale_max.Text = "最大";
            // 
            // lblRx0d_profile_yscale_min
            // 
            this.lblRx0d_profile_yscale_min.AutoSize = true;
            this.lblRx0d_profile_yscale_min.Enabled = false;
            this.lblRx0d_profile_yscale_min.Location = new System.Drawing.Point(26, 51);
            this.lblRx0d_profile_yscale_min.Name = "lblRx0d_profile_yscale_min";
            this.lblRx0d_profile_yscale_min.Size = new System.Drawing.Size(40, 23);
            this.lblRx0d_profile_yscale_min.TabIndex = 1;
            this.lblRx0d_profile_yscale_min.Text = "最小";
            // 
            // chkRx0d_profile_yscale
            // 
            this.chkRx0d_profile_yscale.AutoSize = true;
            this.chkRx0d_profile_yscale.Checked = true;
            this.chkRx0d_profile_yscale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRx0d_profile_yscale.Location = new System.Drawing.Point(14, 23);
            this.chkRx0d_profile_yscale.Name = "chkRx0d_profile_yscale";
            this.chkRx0d_profile_yscale.Size = new System.Drawing.Size(122, 27);
            this.chkRx0d_profile_yscale.TabIndex = 0;
            this.chkRx0d_profile_yscale.Text = "自動スケール";
            this.chkRx0d_profile_yscale.UseVisualStyleBackColor = true;
            this.chkRx0d_profile_yscale.CheckedChanged += new System.EventHandler(this.chkRx0d_profile_yscale_CheckedChanged);
            // 
            // grpRx0d_profile_xscale
            // 
            this.grpRx0d_profile_xscale.Controls.Add(this.nudRx0d_profile_xscale_div);
            this.grpRx0d_profile_xscale.Controls.Add(this.txtRx0d_profile_xscale_max);
            this.grpRx0d_profile_xscale.Controls.Add(this.txtRx0d_profile_xscale_min);
            this.grpRx0d_profile_xscale.Controls.Add(this.lblRx0d_profile_xscale_div);
            this.grpRx0d_profile_xscale.Controls.Add(this.lblRx0d_profile_xscale_max);
            this.grpRx0d_profile_xscale.Controls.Add(this.lblRx0d_profile_xscale_min);
            this.grpRx0d_profile_xscale.Controls.Add(this.chkRx0d_profile_xscale);
            this.grpRx0d_profile_xscale.Location = new System.Drawing.Point(16, 240);
            this.grpRx0d_profile_xscale.Name = "grpRx0d_profile_xscale";
            this.grpRx0d_profile_xscale.Size = new System.Drawing.Size(229, 124);
            this.grpRx0d_profile_xscale.TabIndex = 3;
            this.grpRx0d_profile_xscale.TabStop = false;
            this.grpRx0d_profile_xscale.Text = "時間スケール[nsec]";
            // 
            // nudRx0d_profile_xscale_div
            // 
            this.nudRx0d_profile_xscale_div.Enabled = false;
            this.nudRx0d_profile_xscale_div.Location = new System.Drawing.Point(156, 78);
            this.nudRx0d_profile_xscale_div.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRx0d_profile_xscale_div.Name = "nudRx0d_profile_xscale_div";
            this.nudRx0d_profile_xscale_div.Size = new System.Drawing.Size(62, 30);
            this.nudRx0d_profile_xscale_div.TabIndex = 6;
            this.nudRx0d_profile_xscale_div.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRx0d_profile_xscale_div.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtRx0d_profile_xscale_max
            // 
            this.txtRx0d_profile_xscale_max.Enabled = false;
            this.txtRx0d_profile_xscale_max.Location = new System.Drawing.Point(86, 77);
            this.txtRx0d_profile_xscale_max.Name = "txtRx0d_profile_xscale_max";
            this.txtRx0d_profile_xscale_max.Size = new System.Drawing.Size(64, 30);
            this.txtRx0d_profile_xscale_max.TabIndex = 5;
            this.txtRx0d_profile_xscale_max.Text = "1000";
            this.txtRx0d_profile_xscale_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRx0d_profile_xscale_min
            // 
            this.txtRx0d_profile_xscale_min.Enabled = false;
            this.txtRx0d_profile_xscale_min.Location = new System.Drawing.Point(16, 78);
            this.txtRx0d_profile_xscale_min.Name = "txtRx0d_profile_xscale_min";
            this.txtRx0d_profile_xscale_min.Size = new System.Drawing.Size(64, 30);
            this.txtRx0d_profile_xscale_min.TabIndex = 4;
            this.txtRx0d_profile_xscale_min.Text = "0";
            this.txtRx0d_profile_xscale_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRx0d_profile_xscale_div
            // 
            this.lblRx0d_profile_xscale_div.AutoSize = true;
            this.lblRx0d_profile_xscale_div.Enabled = false;
            this.lblRx0d_profile_xscale_div.Location = new System.Drawing.Point(160, 52);
            this.lblRx0d_profile_xscale_div.Name = "lblRx0d_profile_xscale_div";
            this.lblRx0d_profile_xscale_div.Size = new System.Drawing.Size(55, 23);
            this.lblRx0d_profile_xscale_div.TabIndex = 3;
            this.lblRx0d_profile_xscale_div.Text = "分割数";
            // 
            // lblRx0d_profile_xscale_max
            // 
            this.lblRx0d_profile_xscale_max.AutoSize = true;
            this.lblRx0d_profile_xscale_max.Enabled = false;
            this.lblRx0d_profile_xscale_max.Location = new System.Drawing.Point(96, 51);
            this.lblRx0d_profile_xscale_max.Name = "lblRx0d_profile_xscale_max";
            this.lblRx0d_profile_xscale_max.Size = new System.Drawing.Size(40, 23);
            this.lblRx0d_profile_xscale_max.TabIndex = 2;
            this.lblRx0d_profile_xscale_max.Text = "最大";
            // 
            // lblRx0d_profile_xscale_min
            // 
            this.lblRx0d_profile_xscale_min.AutoSize = true;
            this.lblRx0d_profile_xscale_min.Enabled = false;
            this.lblRx0d_profile_xscale_min.Location = new System.Drawing.Point(26, 51);
            this.lblRx0d_profile_xscale_min.Name = "lblRx0d_profile_xscale_min";
            this.lblRx0d_profile_xscale_min.Size = new System.Drawing.Size(40, 23);
            this.lblRx0d_profile_xscale_min.TabIndex = 1;
            this.lblRx0d_profile_xscale_min.Text = "最小";
            // 
            // chkRx0d_profile_xscale
            // 
            this.chkRx0d_profile_xscale.AutoSize = true;
            this.chkRx0d_profile_xscale.Checked = true;
            this.chkRx0d_profile_xscale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRx0d_profile_xscale.Location = new System.Drawing.Point(14, 23);
            this.chkRx0d_profile_xscale.Name = "chkRx0d_profile_xscale";
            this.chkRx0d_profile_xscale.Size = new System.Drawing.Size(122, 27);
            this.chkRx0d_profile_xscale.TabIndex = 0;
            this.chkRx0d_profile_xscale.Text = "自動スケール";
            this.chkRx0d_profile_xscale.UseVisualStyleBackColor = true;
            this.chkRx0d_profile_xscale.CheckedChanged += new System.EventHandler(this.chkRx0d_profile_xscale_CheckedChanged);
            // 
            // chkRx0d_profile
            // 
            this.chkRx0d_profile.AutoSize = true;
            this.chkRx0d_profile.Location = new System.Drawing.Point(12, 58);
            this.chkRx0d_profile.Name = "chkRx0d_profile";
            this.chkRx0d_profile.Size = new System.Drawing.Size(186, 27);
            this.chkRx0d_profile.TabIndex = 1;
            this.chkRx0d_profile.Text = "遅延プロファイル(2D)";
            this.chkRx0d_profile.UseVisualStyleBackColor = true;
            // 
            // chkRx0d_path
            // 
            this.chkRx0d_path.AutoSize = true;
            this.chkRx0d_path.Location = new System.Drawing.Point(12, 26);
            this.chkRx0d_path.Name = "chkRx0d_path";
            this.chkRx0d_path.Size = new System.Drawing.Size(126, 27);
            this.chkRx0d_path.TabIndex = 0;
            this.chkRx0d_path.Text = "伝搬経路(3D)";
            this.chkRx0d_path.UseVisualStyleBackColor = true;
            // 
            // btnSolver
            // 
            this.btnSolver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSolver.Location = new System.Drawing.Point(19, 40);
            this.btnSolver.Name = "btnSolver";
            this.btnSolver.Size = new System.Drawing.Size(120, 35);
            this.btnSolver.TabIndex = 1;
            this.btnSolver.Text = "計算";
            this.btnSolver.UseVisualStyleBackColor = false;
            this.btnSolver.Click += new System.EventHandler(this.cmdRun_Click);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(164, 40);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(120, 35);
            this.btnPost.TabIndex = 2;
            this.btnPost.Text = "ポスト処理";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.cmdRun_Click);
            // 
            // btnEv2d
            // 
            this.btnEv2d.Location = new System.Drawing.Point(289, 40);
            this.btnEv2d.Name = "btnEv2d";
            this.btnEv2d.Size = new System.Drawing.Size(120, 35);
            this.btnEv2d.TabIndex = 3;
            this.btnEv2d.Text = "図形表示2D";
            this.btnEv2d.UseVisualStyleBackColor = true;
            this.btnEv2d.Click += new System.EventHandler(this.cmdRun_Click);
            // 
            // btnEv3d
            // 
            this.btnEv3d.Location = new System.Drawing.Point(414, 40);
            this.btnEv3d.Name = "btnEv3d";
            this.btnEv3d.Size = new System.Drawing.Size(120, 35);
            this.btnEv3d.TabIndex = 4;
            this.btnEv3d.Text = "図形表示3D";
            this.btnEv3d.UseVisualStyleBackColor = true;
            this.btnEv3d.Click += new System.EventHandler(this.cmdRun_Click);
            // 
            // OpenRTM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1075, 703);
            this.Controls.Add(this.btnEv3d);
            this.Controls.Add(this.btnEv2d);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.btnSolver);
            this.Controls.Add(this.tabPage);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "OpenRTM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OpenRTM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpenRTM_FormClosing);
            this.Resize += new System.EventHandler(this.OpenRTM_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMap)).EndInit();
            this.grpTarget.ResumeLayout(false);
            this.grpTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTarget0)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.grpLog.ResumeLayout(false);
            this.grpLog.PerformLayout();
            this.grpMisc.ResumeLayout(false);
            this.grpMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPath)).EndInit();
            this.grpLaunching.ResumeLayout(false);
            this.grpLaunching.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaunch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaunch0)).EndInit();
            this.grpImaging.ResumeLayout(false);
            this.grpImaging.PerformLayout();
            this.tabMaterial.ResumeLayout(false);
            this.tabMaterial.PerformLayout();
            this.pnlT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picT)).EndInit();
            this.pnlR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picR)).EndInit();
            this.tabAntenna.ResumeLayout(false);
            this.tabAntenna.PerformLayout();
            this.pnlAntennaPlot.ResumeLayout(false);
            this.pnlAntennaPlot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNdivAntenna)).EndInit();
            this.grpAntennaView.ResumeLayout(false);
            this.grpAntennaView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAntennaView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAntennaView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAntenna3d)).EndInit();
            this.tabGeometry.ResumeLayout(false);
            this.grpShow.ResumeLayout(false);
            this.grpShow.PerformLayout();
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.tabPost.ResumeLayout(false);
            this.grpRx1d.ResumeLayout(false);
            this.grpRx1d.PerformLayout();
            this.grpRx1d_delay_scale.ResumeLayout(false);
            this.grpRx1d_delay_scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx1d_delay_scale_div)).EndInit();
            this.grpRx1d_power_scale.ResumeLayout(false);
            this.grpRx1d_power_scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx1d_power_scale_div)).EndInit();
            this.grpRx2d.ResumeLayout(false);
            this.grpRx2d.PerformLayout();
            this.grpRx2d_geometry.ResumeLayout(false);
            this.grpRx2d_geometry.PerformLayout();
            this.grpRx2d_decay_scale.ResumeLayout(false);
            this.grpRx2d_decay_scale.PerformLayout();
            this.grpRx2d_delay.ResumeLayout(false);
            this.grpRx2d_delay.PerformLayout();
            this.grpRx2d_stat.ResumeLayout(false);
            this.grpRx2d_stat.PerformLayout();
            this.grpRx2d_decay.ResumeLayout(false);
            this.grpRx2d_decay.PerformLayout();
            this.grpRx2d_power.ResumeLayout(false);
            this.grpRx2d_power.PerformLayout();
            this.grpRx2d_delay_scale.ResumeLayout(false);
            this.grpRx2d_delay_scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx2d_delay_scale_div)).EndInit();
            this.grpRx2d_power_scale.ResumeLayout(false);
            this.grpRx2d_power_scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx2d_power_scale_div)).EndInit();
            this.grpRx0d.ResumeLayout(false);
            this.grpRx0d.PerformLayout();
            this.grpRx0d_profile_yscale.ResumeLayout(false);
            this.grpRx0d_profile_yscale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx0d_profile_yscale_div)).EndInit();
            this.grpRx0d_profile_xscale.ResumeLayout(false);
            this.grpRx0d_profile_xscale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRx0d_profile_xscale_div)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuTool;
        private System.Windows.Forms.ToolStripMenuItem mnuOption;
        private System.Windows.Forms.ToolStripMenuItem mnuLog;
        private System.Windows.Forms.ToolStripMenuItem mnuortlog;
        private System.Windows.Forms.ToolStripMenuItem mnufieldlog;
        private System.Windows.Forms.ToolStripMenuItem mnupathlog;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuWeb;
        private System.Windows.Forms.ToolStripMenuItem mnuVersion;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tssX;
        private System.Windows.Forms.ToolStripStatusLabel tssY;
        private System.Windows.Forms.ToolStripStatusLabel tssResolution;
        private System.Windows.Forms.ToolStripStatusLabel tssMaterial;
        private System.Windows.Forms.ToolStripStatusLabel tssAntenna;
        private System.Windows.Forms.GroupBox grpTarget;
        private System.Windows.Forms.Label lblTarget5;
        private System.Windows.Forms.Label lblTarget4;
        private System.Windows.Forms.Label lblTarget3;
        private System.Windows.Forms.Label lblTarget2;
        private System.Windows.Forms.Label lblTarget1;
        private System.Windows.Forms.Label lblTarget0;
        private System.Windows.Forms.Label lblNum1;
        private System.Windows.Forms.Label lblNum0;
        private System.Windows.Forms.RadioButton rbnTarget5;
        private System.Windows.Forms.RadioButton rbnTarget4;
        private System.Windows.Forms.RadioButton rbnTarget3;
        private System.Windows.Forms.RadioButton rbnTarget2;
        private System.Windows.Forms.RadioButton rbnTarget1;
        private System.Windows.Forms.RadioButton rbnTarget0;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.TabControl tabPage;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.GroupBox grpLog;
        private System.Windows.Forms.CheckBox chkLog1;
        private System.Windows.Forms.CheckBox chkLog0;
        private System.Windows.Forms.GroupBox grpMisc;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.NumericUpDown nudMaxPath;
        private System.Windows.Forms.TextBox txtFrequency;
        private System.Windows.Forms.Label lblMaxPath;
        private System.Windows.Forms.GroupBox grpLaunching;
        private System.Windows.Forms.NumericUpDown nudLaunch1;
        private System.Windows.Forms.Label lblLaunch1;
        private System.Windows.Forms.NumericUpDown nudLaunch0;
        private System.Windows.Forms.Label lblLaunch0;
        private System.Windows.Forms.GroupBox grpImaging;
        private System.Windows.Forms.CheckBox chkComponent1;
        private System.Windows.Forms.CheckBox chkComponent2a;
        private System.Windows.Forms.CheckBox chkComponent3;
        private System.Windows.Forms.CheckBox chkComponent0;
        private System.Windows.Forms.CheckBox chkComponent2;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TabPage tabMaterial;
        private System.Windows.Forms.Panel pnlT;
        private System.Windows.Forms.PictureBox picT;
        private System.Windows.Forms.Panel pnlR;
        private System.Windows.Forms.PictureBox picR;
        private System.Windows.Forms.Label lblMaterialComment;
        private System.Windows.Forms.Label lblMaterialFile;
        private System.Windows.Forms.Label lblThick;
        private System.Windows.Forms.Label lblSigma;
        private System.Windows.Forms.Label lblEpsr;
        private System.Windows.Forms.Label lblMaterialType;
        private System.Windows.Forms.Label lblMaterialNo;
        private System.Windows.Forms.TabPage tabAntenna;
        private System.Windows.Forms.Panel pnlAntennaPlot;
        private System.Windows.Forms.Label lblAntennaGain;
        private System.Windows.Forms.NumericUpDown nudNdivAntenna;
        private System.Windows.Forms.Label lblNdivAntenna;
        private System.Windows.Forms.GroupBox grpAntennaView;
        private System.Windows.Forms.NumericUpDown nudAntennaView2;
        private System.Windows.Forms.Label lblAntennaView1;
        private System.Windows.Forms.NumericUpDown nudAntennaView1;
        private System.Windows.Forms.Label lblAntennaView2;
        private System.Windows.Forms.Button btnAntennaZ;
        private System.Windows.Forms.Button btnAntennaY;
        private System.Windows.Forms.Button btnAntennaX;
        private System.Windows.Forms.PictureBox picAntenna3d;
        private System.Windows.Forms.Label lblBwPhi;
        private System.Windows.Forms.Label lblBwTheta;
        private System.Windows.Forms.Label lblBw;
        private System.Windows.Forms.Label lblAntennaComment;
        private System.Windows.Forms.Label lblAntennaFile;
        private System.Windows.Forms.Label lblPhi;
        private System.Windows.Forms.Label lblTheta;
        private System.Windows.Forms.Label lblPol;
        private System.Windows.Forms.Label lblAntennaType;
        private System.Windows.Forms.Label lblAntennaNo;
        private System.Windows.Forms.TabPage tabGeometry;
        private System.Windows.Forms.GroupBox grpShow;
        private System.Windows.Forms.CheckBox chkDataNumber;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.TabPage tabPost;
        private System.Windows.Forms.GroupBox grpRx1d;
        private System.Windows.Forms.CheckBox chkRx1d_profile;
        private System.Windows.Forms.CheckBox chkRx1d_path;
        private System.Windows.Forms.CheckBox chkRx1d_power;
        private System.Windows.Forms.CheckBox chkRx1d_delay;
        private System.Windows.Forms.GroupBox grpRx1d_delay_scale;
        private System.Windows.Forms.NumericUpDown nudRx1d_delay_scale_div;
        private System.Windows.Forms.TextBox txtRx1d_delay_scale_max;
        private System.Windows.Forms.TextBox txtRx1d_delay_scale_min;
        private System.Windows.Forms.Label lblRx1d_delay_scale_div;
        private System.Windows.Forms.Label lblRx1d_delay_scale_max;
        private System.Windows.Forms.Label lblRx1d_delay_scale_min;
        private System.Windows.Forms.CheckBox chkRx1d_delay_scale;
        private System.Windows.Forms.GroupBox grpRx1d_power_scale;
        private System.Windows.Forms.NumericUpDown nudRx1d_power_scale_div;
        private System.Windows.Forms.TextBox txtRx1d_power_scale_max;
        private System.Windows.Forms.TextBox txtRx1d_power_scale_min;
        private System.Windows.Forms.Label lblRx1d_power_scale_div;
        private System.Windows.Forms.Label lblRx1d_power_scale_max;
        private System.Windows.Forms.Label lblRx1d_power_scale_min;
        private System.Windows.Forms.CheckBox chkRx1d_power_scale;
        private System.Windows.Forms.GroupBox grpRx2d;
        private System.Windows.Forms.GroupBox grpRx2d_geometry;
        private System.Windows.Forms.RadioButton rbnRx2d_geometry2;
        private System.Windows.Forms.RadioButton rbnRx2d_geometry1;
        private System.Windows.Forms.RadioButton rbnRx2d_geometry0;
        private System.Windows.Forms.GroupBox grpRx2d_decay_scale;
        private System.Windows.Forms.TextBox txtRx2d_decay_scale_max;
        private System.Windows.Forms.TextBox txtRx2d_decay_scale_min;
        private System.Windows.Forms.Label lblRx2d_decay_scale_max;
        private System.Windows.Forms.Label lblRx2d_decay_scale_min;
        private System.Windows.Forms.CheckBox chkRx2d_decay_scale;
        private System.Windows.Forms.GroupBox grpRx2d_delay;
        private System.Windows.Forms.CheckBox chkRx2d_delay1;
        private System.Windows.Forms.CheckBox chkRx2d_delay0;
        private System.Windows.Forms.GroupBox grpRx2d_stat;
        private System.Windows.Forms.CheckBox chkRx2d_stat3;
        private System.Windows.Forms.CheckBox chkRx2d_stat2;
        private System.Windows.Forms.CheckBox chkRx2d_stat1;
        private System.Windows.Forms.CheckBox chkRx2d_stat0;
        private System.Windows.Forms.GroupBox grpRx2d_decay;
        private System.Windows.Forms.CheckBox chkRx2d_decay1;
        private System.Windows.Forms.CheckBox chkRx2d_decay0;
        private System.Windows.Forms.GroupBox grpRx2d_power;
        private System.Windows.Forms.CheckBox chkRx2d_power1;
        private System.Windows.Forms.CheckBox chkRx2d_power0;
        private System.Windows.Forms.CheckBox chkRx2d_path;
        private System.Windows.Forms.GroupBox grpRx2d_delay_scale;
        private System.Windows.Forms.NumericUpDown nudRx2d_delay_scale_div;
        private System.Windows.Forms.TextBox txtRx2d_delay_scale_max;
        private System.Windows.Forms.TextBox txtRx2d_delay_scale_min;
        private System.Windows.Forms.Label lblRx2d_delay_scale_div;
        private System.Windows.Forms.Label lblRx2d_delay_scale_max;
        private System.Windows.Forms.Label lblRx2d_delay_scale_min;
        private System.Windows.Forms.CheckBox chkRx2d_delay_scale;
        private System.Windows.Forms.GroupBox grpRx2d_power_scale;
        private System.Windows.Forms.NumericUpDown nudRx2d_power_scale_div;
        private System.Windows.Forms.TextBox txtRx2d_power_scale_max;
        private System.Windows.Forms.TextBox txtRx2d_power_scale_min;
        private System.Windows.Forms.Label lblRx2d_power_scale_div;
        private System.Windows.Forms.Label lblRx2d_power_scale_max;
        private System.Windows.Forms.Label lblRx2d_power_scale_min;
        private System.Windows.Forms.CheckBox chkRx2d_power_scale;
        private System.Windows.Forms.GroupBox grpRx0d;
        private System.Windows.Forms.GroupBox grpRx0d_profile_yscale;
        private System.Windows.Forms.NumericUpDown nudRx0d_profile_yscale_div;
        private System.Windows.Forms.TextBox txtRx0d_profile_yscale_max;
        private System.Windows.Forms.TextBox txtRx0d_profile_yscale_min;
        private System.Windows.Forms.Label lblRx0d_profile_yscale_div;
        private System.Windows.Forms.Label lblRx0d_profile_yscale_max;
        private System.Windows.Forms.Label lblRx0d_profile_yscale_min;
        private System.Windows.Forms.CheckBox chkRx0d_profile_yscale;
        private System.Windows.Forms.GroupBox grpRx0d_profile_xscale;
        private System.Windows.Forms.NumericUpDown nudRx0d_profile_xscale_div;
        private System.Windows.Forms.TextBox txtRx0d_profile_xscale_max;
        private System.Windows.Forms.TextBox txtRx0d_profile_xscale_min;
        private System.Windows.Forms.Label lblRx0d_profile_xscale_div;
        private System.Windows.Forms.Label lblRx0d_profile_xscale_max;
        private System.Windows.Forms.Label lblRx0d_profile_xscale_min;
        private System.Windows.Forms.CheckBox chkRx0d_profile_xscale;
        private System.Windows.Forms.CheckBox chkRx0d_profile;
        private System.Windows.Forms.CheckBox chkRx0d_path;
    }
}
