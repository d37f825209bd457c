/*
 * A modal options form for coordinate origin, earth circumference, building and ground colours,
 * building-height coefficients, elevation-mesh choices and observation-plane output. Each value
 * stays in a control; colours are kept as button BackColor and every other value as text, check
 * state, selection or numeric value. Two check boxes switch the enabled state of their dependent
 * fields through CheckedChanged. The reset button sets the same controls and so reuses those
 * handlers. The help text is built from the controls' current captions.
 */
using System;
using System.Windows.Forms;

namespace GML2ort
{
    /// <summary>
    /// Settings dialog whose internal controls are read by the caller after it closes. The OK and
    /// Cancel buttons set DialogResult, and Enter and Esc map to them.
    /// </summary>
    public class Option : Form
    {
        #region フィールド

        private Button btnOK;
        private Button btnCancel;
        private System.ComponentModel.IContainer components;
        private Label lblGSIBldC1;
        /// <summary>
        /// Fields marked internal are read or preset directly by other code in the assembly; this
        /// class does no parsing or range checks on their text.
        /// </summary>
        internal TextBox txtGSIBldC1;
        private GroupBox grpBld;
        private GroupBox grpDem;
        private Label lblDemMesh;
        /// <summary>
        /// A DropDownList holding "1", "3", "5" and "15". The designer sets no selection, so
        /// SelectedIndex stays -1 until the caller or btnInit_Click sets one.
        /// </summary>
        internal ComboBox cboDemMesh;
        private Label lblGSIBldC0;
        internal TextBox txtGSIBldC0;
        private GroupBox grpOrigin;
        private Label lblOrigin1;
        private Label lblOrigin0;
        private GroupBox grpLearth;
        private GroupBox grpGSIBld;
        private Button btnHelp;
        private Button btnInit;
        internal TextBox txtOrigin1;
        internal TextBox txtOrigin0;
        internal CheckBox chkOrigin;
        internal TextBox txtLearth;
        private Label lblLearth;
        private ColorDialog colorDialog;
        /// <summary>
        /// The chosen building colour is stored only in this button's BackColor.
        /// </summary>
        internal Button btnBldColor;
        private GroupBox grpOpenRTM;
        private Label lblDRx2d;
        private Label lblHRx2d;
        /// <summary>
        /// The designer sets only Minimum (1), so Maximum keeps the NumericUpDown default of 100.
        /// </summary>
        internal NumericUpDown nudDRx2d;
        /// <summary>
        /// The designer starts this at "2", while btnInit_Click writes "1.5".
        /// </summary>
        internal TextBox txtHRx2d;
        internal CheckBox chkRx2d;
        internal TextBox txtBldFactor;
        private Label lblBldFactor;
        private Label lblBldColor;
        internal CheckBox chkDemRegex;
        private GroupBox grpColor;
        internal Button btnDemColor;
        private Label lblDemColor;
        private GroupBox grpGSIDemMesh;
        /// <summary>
        /// Both radio buttons share grpGSIDemMesh, so checking one unchecks the other; this one is
        /// checked at start.
        /// </summary>
        internal RadioButton rbnGSIDemMesh1;
        internal RadioButton rbnGSIDemMesh0;

        #endregion フィールド

        #region コンストラクタ

        public Option()
        {
            // The designer sets chkOrigin.Checked before attaching its handler, so no
            // CheckedChanged fires here; the dependent fields start disabled through their own
            // Enabled = false settings.
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region メソッド (イベント)

        /// <summary>
        /// Resets every setting after confirmation; cancelling leaves all fields unchanged. Index 0
        /// selects a thinning interval of "1". Setting the check boxes raises their CheckedChanged
        /// handlers, so the enabled state of the dependent fields follows.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            // Any result other than OK, including closing the box, leaves every control untouched.
            if (MessageBox.Show("すべての設定を初期化します。", btnInit.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }
            // CheckedChanged is raised only when the value actually changes; if the box is already
            // on, the fields keep their current state, which this rule already set.
            chkOrigin.Checked = true;
            txtOrigin0.Text = "35";
            txtOrigin1.Text = "135";
            txtLearth.Text = "40000";
            // FromArgb(r, g, b) gives a fully opaque colour.
            btnBldColor.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            btnDemColor.BackColor = System.Drawing.Color.FromArgb(180, 180, 120);
            // With these defaults, a building height is 3 + 0.05 × area; for example, 100 m² gives
            // 8 m.
            txtGSIBldC0.Text = "3";
            txtGSIBldC1.Text = "0.05";
            txtBldFactor.Text = "5";
            // Checking this radio button clears rbnGSIDemMesh0 in the same group.
            rbnGSIDemMesh1.Checked = true;
            cboDemMesh.SelectedIndex = 0;
            chkDemRegex.Checked = false;
            chkRx2d.Checked = true;
            txtHRx2d.Text = "1.5";
            // The minimum of nudDRx2d is 1, so 1 is the lowest allowed division count.
            nudDRx2d.Value = 1m;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Each section heading and item name is read from a control's Text at click time, so
            // renaming a control caption also changes this help text.
            MessageBox.Show(
                $"[{grpOrigin.Text}]" + "\n" +
                $"・通常は[{chkOrigin.Text}]をONにしてください。OFFにすると緯度経度で指定することができます。" + "\n" +
                "\n" +
                $"[{grpLearth.Text}]" + "\n" +
                $"・緯度・経度・標高をXYZ座標に変換するときに使用します。" + "\n" +
                "\n" +
                $"[{grpColor.Text}]" + "\n" +
                $"・[...]をクリックすると建物と地面の色を変えることができます。" + "\n" +
                "\n" +
                $"[{grpBld.Text}]" + "\n" +
                $"・{grpGSIBld.Text}：建物の高さ=基本高さ+比例定数*断面積 [m] になります。" + "\n" +
                $"・{lblBldFactor.Text}拡大時にデータ番号を表示する閾値です。5程度が適当です。" + "\n" +
                "\n" +
                $"[{grpDem.Text}]" + "\n" +
                $"・{grpGSIDemMesh.Text}：メッシュを選択してください。" + "\n" +
                $"・{lblDemMesh.Text}地面の必要な解像度と処理時間を考慮して決めてください。これを小さくすると処理時間と出力ファイルサイズが大きくなります。" + "\n" +
                $"・{chkDemRegex.Text}：{grpDem.Text}読み込み時に不具合があるときONにしてください。(PLATEAUのみ有効)" + "\n" +
                "\n" +
                $"[{grpOpenRTM.Text}]" + "\n" +
                $"・{chkRx2d.Text}：ONにすると選択した地面の上に指定した地上高と分割数の観測面が出力されます。地面標高データがあるとき有効です。" + "\n",
                btnHelp.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// When the map centre is used as origin, the latitude and longitude fields are ignored, so
        /// they are disabled. They are enabled only when the box is off.
        /// </summary>
        private void chkOrigin_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment evaluates !chkOrigin.Checked once and copies it to all four
            // controls; for example, Checked = false enables both labels and both text boxes.
            txtOrigin0.Enabled = txtOrigin1.Enabled = lblOrigin1.Enabled = (lblOrigin0.Enabled = !chkOrigin.Checked);
        }

        /// <summary>
        /// One ColorDialog is shared with the ground colour button, so it opens on whichever colour
        /// was picked last. Cancelling keeps the current colour.
        /// </summary>
        private void btnBldColor_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result copies the colour; the dialog's Color is kept for the next
                // opening either way.
                btnBldColor.BackColor = colorDialog.Color;
            }
        }

        private void btnDemColor_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                btnDemColor.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// The height and division fields of the observation plane are editable only while the
        /// plane is to be output. The designer starts with the box off and these fields disabled,
        /// matching this rule.
        /// </summary>
        private void chkRx2d_CheckedChanged(object sender, EventArgs e)
        {
            // Passes chkRx2d.Checked through the chain to both labels, the text box and the
            // NumericUpDown.
            lblDRx2d.Enabled = nudDRx2d.Enabled = (txtHRx2d.Enabled = (lblHRx2d.Enabled = chkRx2d.Checked));
        }

        #endregion メソッド (イベント)

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped; base.Dispose still releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナー生成のコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblGSIBldC1 = new System.Windows.Forms.Label();
            this.txtGSIBldC1 = new System.Windows.Forms.TextBox();
            this.txtBldFactor = new System.Windows.Forms.TextBox();
            this.grpLearth = new System.Windows.Forms.GroupBox();
            this.lblLearth = new System.Windows.Forms.Label();
            this.txtLearth = new System.Windows.Forms.TextBox();
            this.grpOrigin = new System.Windows.Forms.GroupBox();
            this.txtOrigin1 = new System.Windows.Forms.TextBox();
            this.txtOrigin0 = new System.Windows.Forms.TextBox();
            this.lblOrigin1 = new System.Windows.Forms.Label();
            this.lblOrigin0 = new System.Windows.Forms.Label();
            this.chkOrigin = new System.Windows.Forms.CheckBox();
            this.grpBld = new System.Windows.Forms.GroupBox();
            this.lblBldFactor = new System.Windows.Forms.Label();
            this.grpGSIBld = new System.Windows.Forms.GroupBox();
            this.lblGSIBldC0 = new System.Windows.Forms.Label();
            this.txtGSIBldC0 = new System.Windows.Forms.TextBox();
            this.btnBldColor = new System.Windows.Forms.Button();
            this.grpDem = new System.Windows.Forms.GroupBox();
            this.grpGSIDemMesh = new System.Windows.Forms.GroupBox();
            this.rbnGSIDemMesh1 = new System.Windows.Forms.RadioButton();
            this.rbnGSIDemMesh0 = new System.Windows.Forms.RadioButton();
            this.chkDemRegex = new System.Windows.Forms.CheckBox();
            this.cboDemMesh = new System.Windows.Forms.ComboBox();
            this.lblDemMesh = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnInit = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.grpOpenRTM = new System.Windows.Forms.GroupBox();
            this.nudDRx2d = new System.Windows.Forms.NumericUpDown();
            this.txtHRx2d = new System.Windows.Forms.TextBox();
            this.lblDRx2d = new System.Windows.Forms.Label();
            this.lblHRx2d = new System.Windows.Forms.Label();
            this.chkRx2d = new System.Windows.Forms.CheckBox();
            this.lblBldColor = new System.Windows.Forms.Label();
            this.grpColor = new System.Windows.Forms.GroupBox();
            this.btnDemColor = new System.Windows.Forms.Button();
            this.lblDemColor = new System.Windows.Forms.Label();
            this.grpLearth.SuspendLayout();
            this.grpOrigin.SuspendLayout();
            this.grpBld.SuspendLayout();
            this.grpGSIBld.SuspendLayout();
            this.grpDem.SuspendLayout();
            this.grpGSIDemMesh.SuspendLayout();
            this.grpOpenRTM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRx2d)).BeginInit();
            this.grpColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(575, 252);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 35);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(697, 252);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblGSIBldC1
            // 
            this.lblGSIBldC1.AutoSize = true;
            this.lblGSIBldC1.Location = new System.Drawing.Point(19, 62);
            this.lblGSIBldC1.Name = "lblGSIBldC1";
            this.lblGSIBldC1.Size = new System.Drawing.Size(129, 23);
            this.lblGSIBldC1.TabIndex = 2;
            this.lblGSIBldC1.Text = "比例定数[1/m]：";
            // 
            // txtGSIBldC1
            // 
            this.txtGSIBldC1.Location = new System.Drawing.Point(152, 58);
            this.txtGSIBldC1.Name = "txtGSIBldC1";
            this.txtGSIBldC1.Size = new System.Drawing.Size(73, 30);
            this.txtGSIBldC1.TabIndex = 3;
            this.txtGSIBldC1.Text = "0.05";
            this.txtGSIBldC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBldFactor
            // 
            this.txtBldFactor.Location = new System.Drawing.Point(187, 139);
            this.txtBldFactor.Name = "txtBldFactor";
            this.txtBldFactor.Size = new System.Drawing.Size(59, 30);
            this.txtBldFactor.TabIndex = 2;
            this.txtBldFactor.Text = "5";
            this.txtBldFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpLearth
            // 
            this.grpLearth.Controls.Add(this.lblLearth);
            this.grpLearth.Controls.Add(this.txtLearth);
            this.grpLearth.Location = new System.Drawing.Point(20, 158);
            this.grpLearth.Name = "grpLearth";
            this.grpLearth.Size = new System.Drawing.Size(226, 70);
            this.grpLearth.TabIndex = 5;
            this.grpLearth.TabStop = false;
            this.grpLearth.Text = "地球の周囲";
            // 
            // lblLearth
            // 
            this.lblLearth.AutoSize = true;
            this.lblLearth.Location = new System.Drawing.Point(150, 31);
            this.lblLearth.Name = "lblLearth";
            this.lblLearth.Size = new System.Drawing.Size(32, 23);
            this.lblLearth.TabIndex = 1;
            this.lblLearth.Text = "km";
            // 
            // txtLearth
            // 
            this.txtLearth.Location = new System.Drawing.Point(44, 27);
            this.txtLearth.Name = "txtLearth";
            this.txtLearth.Size = new System.Drawing.Size(100, 30);
            this.txtLearth.TabIndex = 0;
            this.txtLearth.Text = "40000";
            this.txtLearth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpOrigin
            // 
            this.grpOrigin.Controls.Add(this.txtOrigin1);
            this.grpOrigin.Controls.Add(this.txtOrigin0);
            this.grpOrigin.Controls.Add(this.lblOrigin1);
            this.grpOrigin.Controls.Add(this.lblOrigin0);
            this.grpOrigin.Controls.Add(this.chkOrigin);
            this.grpOrigin.Location = new System.Drawing.Point(20, 12);
            this.grpOrigin.Name = "grpOrigin";
            this.grpOrigin.Size = new System.Drawing.Size(226, 133);
            this.grpOrigin.TabIndex = 4;
            this.grpOrigin.TabStop = false;
            this.grpOrigin.Text = "座標原点";
            // 
            // txtOrigin1
            // 
            this.txtOrigin1.Enabled = false;
            this.txtOrigin1.Location = new System.Drawing.Point(105, 86);
            this.txtOrigin1.Name = "txtOrigin1";
            this.txtOrigin1.Size = new System.Drawing.Size(86, 30);
            this.txtOrigin1.TabIndex = 4;
            this.txtOrigin1.Text = "135";
            this.txtOrigin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOrigin0
            // 
            this.txtOrigin0.Enabled = false;
            this.txtOrigin0.Location = new System.Drawing.Point(105, 52);
            this.txtOrigin0.Name = "txtOrigin0";
            this.txtOrigin0.Size = new System.Drawing.Size(86, 30);
            this.txtOrigin0.TabIndex = 2;
            this.txtOrigin0.Text = "35";
            this.txtOrigin0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOrigin1
            // 
            this.lblOrigin1.AutoSize = true;
            this.lblOrigin1.Enabled = false;
            this.lblOrigin1.Location = new System.Drawing.Point(20, 89);
            this.lblOrigin1.Name = "lblOrigin1";
            this.lblOrigin1.Size = new System.Drawing.Size(84, 23);
            this.lblOrigin1.TabIndex = 3;
            this.lblOrigin1.Text = "経度[度]：";
            // 
            // lblOrigin0
            // 
            this.lblOrigin0.AutoSize = true;
            this.lblOrigin0.Enabled = false;
            this.lblOrigin0.Location = new System.Drawing.Point(20, 56);
            this.lblOrigin0.Name = "lblOrigin0";
            this.lblOrigin0.Size = new System.Drawing.Size(84, 23);
            this.lblOrigin0.TabIndex = 1;
            this.lblOrigin0.Text = "緯度[度]：";
            // 
            // chkOrigin
            // 
            this.chkOrigin.AutoSize = true;
            this.chkOrigin.Checked = true;
            this.chkOrigin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOrigin.Location = new System.Drawing.Point(14, 23);
            this.chkOrigin.Name = "chkOrigin";
            this.chkOrigin.Size = new System.Drawing.Size(107, 27);
            this.chkOrigin.TabIndex = 0;
            this.chkOrigin.Text = "地図の中央";
            this.chkOrigin.UseVisualStyleBackColor = true;
            this.chkOrigin.CheckedChanged += new System.EventHandler(this.chkOrigin_CheckedChanged);
            // 
            // grpBld
            // 
            this.grpBld.Controls.Add(this.lblBldFactor);
            this.grpBld.Controls.Add(this.txtBldFactor);
            this.grpBld.Controls.Add(this.grpGSIBld);
            this.grpBld.Location = new System.Drawing.Point(269, 12);
            this.grpBld.Name = "grpBld";
            this.grpBld.Size = new System.Drawing.Size(270, 184);
            this.grpBld.TabIndex = 7;
            this.grpBld.TabStop = false;
            this.grpBld.Text = "建物データ";
            // 
            // lblBldFactor
            // 
            this.lblBldFactor.AutoSize = true;
            this.lblBldFactor.Location = new System.Drawing.Point(22, 142);
            this.lblBldFactor.Name = "lblBldFactor";
            this.lblBldFactor.Size = new System.Drawing.Size(160, 23);
            this.lblBldFactor.TabIndex = 1;
            this.lblBldFactor.Text = "データ番号表示閾値：";
            // 
            // grpGSIBld
            // 
            this.grpGSIBld.Controls.Add(this.lblGSIBldC0);
            this.grpGSIBld.Controls.Add(this.txtGSIBldC1);
            this.grpGSIBld.Controls.Add(this.txtGSIBldC0);
            this.grpGSIBld.Controls.Add(this.lblGSIBldC1);
            this.grpGSIBld.Location = new System.Drawing.Point(16, 26);
            this.grpGSIBld.Name = "grpGSIBld";
            this.grpGSIBld.Size = new System.Drawing.Size(240, 101);
            this.grpGSIBld.TabIndex = 0;
            this.grpGSIBld.TabStop = false;
            this.grpGSIBld.Text = "高さ(GSIのみ)";
            // 
            // lblGSIBldC0
            // 
            this.lblGSIBldC0.AutoSize = true;
            this.lblGSIBldC0.Location = new System.Drawing.Point(17, 29);
            this.lblGSIBldC0.Name = "lblGSIBldC0";
            this.lblGSIBldC0.Size = new System.Drawing.Size(113, 23);
            this.lblGSIBldC0.TabIndex = 0;
            this.lblGSIBldC0.Text = "基本高さ[m]：";
            // 
            // txtGSIBldC0
            // 
            this.txtGSIBldC0.Location = new System.Drawing.Point(152, 25);
            this.txtGSIBldC0.Name = "txtGSIBldC0";
            this.txtGSIBldC0.Size = new System.Drawing.Size(73, 30);
            this.txtGSIBldC0.TabIndex = 1;
            this.txtGSIBldC0.Text = "3";
            this.txtGSIBldC0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBldColor
            // 
            this.btnBldColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBldColor.Location = new System.Drawing.Point(67, 21);
            this.btnBldColor.Name = "btnBldColor";
            this.btnBldColor.Size = new System.Drawing.Size(39, 36);
            this.btnBldColor.TabIndex = 1;
            this.btnBldColor.Text = "...";
            this.btnBldColor.UseVisualStyleBackColor = true;
            this.btnBldColor.Click += new System.EventHandler(this.btnBldColor_Click);
            // 
            // grpDem
            // 
            this.grpDem.Controls.Add(this.grpGSIDemMesh);
            this.grpDem.Controls.Add(this.chkDemRegex);
            this.grpDem.Controls.Add(this.cboDemMesh);
            this.grpDem.Controls.Add(this.lblDemMesh);
            this.grpDem.Location = new System.Drawing.Point(269, 205);
            this.grpDem.Name = "grpDem";
            this.grpDem.Size = new System.Drawing.Size(270, 199);
            this.grpDem.TabIndex = 8;
            this.grpDem.TabStop = false;
            this.grpDem.Text = "地面標高データ";
            // 
            // grpGSIDemMesh
            // 
            this.grpGSIDemMesh.Controls.Add(this.rbnGSIDemMesh1);
            this.grpGSIDemMesh.Controls.Add(this.rbnGSIDemMesh0);
            this.grpGSIDemMesh.Location = new System.Drawing.Point(16, 26);
            this.grpGSIDemMesh.Name = "grpGSIDemMesh";
            this.grpGSIDemMesh.Size = new System.Drawing.Size(235, 90);
            this.grpGSIDemMesh.TabIndex = 0;
            this.grpGSIDemMesh.TabStop = false;
            this.grpGSIDemMesh.Text = "メッシュ(GSIのみ)";
            // 
            // rbnGSIDemMesh1
            // 
            this.rbnGSIDemMesh1.AutoSize = true;
            this.rbnGSIDemMesh1.Checked = true;
            this.rbnGSIDemMesh1.Location = new System.Drawing.Point(23, 53);
            this.rbnGSIDemMesh1.Name = "rbnGSIDemMesh1";
            this.rbnGSIDemMesh1.Size = new System.Drawing.Size(184, 27);
            this.rbnGSIDemMesh1.TabIndex = 1;
            this.rbnGSIDemMesh1.TabStop = true;
            this.rbnGSIDemMesh1.Text = "3次メッシュ(DEM5m)";
            this.rbnGSIDemMesh1.UseVisualStyleBackColor = true;
            // 
            // rbnGSIDemMesh0
            // 
            this.rbnGSIDemMesh0.AutoSize = true;
            this.rbnGSIDemMesh0.Location = new System.Drawing.Point(23, 25);
            this.rbnGSIDemMesh0.Name = "rbnGSIDemMesh0";
            this.rbnGSIDemMesh0.Size = new System.Drawing.Size(193, 27);
            this.rbnGSIDemMesh0.TabIndex = 0;
            this.rbnGSIDemMesh0.Text = "2次メッシュ(DEM10m)";
            this.rbnGSIDemMesh0.UseVisualStyleBackColor = true;
            // 
            // chkDemRegex
            // 
            this.chkDemRegex.AutoSize = true;
            this.chkDemRegex.Location = new System.Drawing.Point(24, 163);
            this.chkDemRegex.Name = "chkDemRegex";
            this.chkDemRegex.Size = new System.Drawing.Size(227, 27);
            this.chkDemRegex.TabIndex = 3;
            this.chkDemRegex.Text = "読み込み時に正規表現を使う";
            this.chkDemRegex.UseVisualStyleBackColor = true;
            // 
            // cboDemMesh
            // 
            this.cboDemMesh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDemMesh.FormattingEnabled = true;
            this.cboDemMesh.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "15"});
            this.cboDemMesh.Location = new System.Drawing.Point(130, 125);
            this.cboDemMesh.Name = "cboDemMesh";
            this.cboDemMesh.Size = new System.Drawing.Size(71, 31);
            this.cboDemMesh.TabIndex = 2;
            // 
            // lblDemMesh
            // 
            this.lblDemMesh.AutoSize = true;
            this.lblDemMesh.Location = new System.Drawing.Point(24, 128);
            this.lblDemMesh.Name = "lblDemMesh";
            this.lblDemMesh.Size = new System.Drawing.Size(100, 23);
            this.lblDemMesh.TabIndex = 1;
            this.lblDemMesh.Text = "間引き間隔：";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(697, 321);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 35);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "ヘルプ";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(575, 321);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(100, 35);
            this.btnInit.TabIndex = 2;
            this.btnInit.Text = "初期化";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // grpOpenRTM
            // 
            this.grpOpenRTM.Controls.Add(this.nudDRx2d);
            this.grpOpenRTM.Controls.Add(this.txtHRx2d);
            this.grpOpenRTM.Controls.Add(this.lblDRx2d);
            this.grpOpenRTM.Controls.Add(this.lblHRx2d);
            this.grpOpenRTM.Controls.Add(this.chkRx2d);
            this.grpOpenRTM.Location = new System.Drawing.Point(558, 12);
            this.grpOpenRTM.Name = "grpOpenRTM";
            this.grpOpenRTM.Size = new System.Drawing.Size(260, 132);
            this.grpOpenRTM.TabIndex = 9;
            this.grpOpenRTM.TabStop = false;
            this.grpOpenRTM.Text = "OpenRTM";
            // 
            // nudDRx2d
            // 
            this.nudDRx2d.Enabled = false;
            this.nudDRx2d.Location = new System.Drawing.Point(180, 87);
            this.nudDRx2d.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDRx2d.Name = "nudDRx2d";
            this.nudDRx2d.Size = new System.Drawing.Size(66, 30);
            this.nudDRx2d.TabIndex = 4;
            this.nudDRx2d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDRx2d.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtHRx2d
            // 
            this.txtHRx2d.Enabled = false;
            this.txtHRx2d.Location = new System.Drawing.Point(180, 54);
            this.txtHRx2d.Name = "txtHRx2d";
            this.txtHRx2d.Size = new System.Drawing.Size(66, 30);
            this.txtHRx2d.TabIndex = 2;
            this.txtHRx2d.Text = "2";
            this.txtHRx2d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDRx2d
            // 
            this.lblDRx2d.AutoSize = true;
            this.lblDRx2d.Enabled = false;
            this.lblDRx2d.Location = new System.Drawing.Point(20, 91);
            this.lblDRx2d.Name = "lblDRx2d";
            this.lblDRx2d.Size = new System.Drawing.Size(130, 23);
            this.lblDRx2d.TabIndex = 3;
            this.lblDRx2d.Text = "観測面の分割数：";
            // 
            // lblHRx2d
            // 
            this.lblHRx2d.AutoSize = true;
            this.lblHRx2d.Enabled = false;
            this.lblHRx2d.Location = new System.Drawing.Point(20, 58);
            this.lblHRx2d.Name = "lblHRx2d";
            this.lblHRx2d.Size = new System.Drawing.Size(158, 23);
            this.lblHRx2d.TabIndex = 1;
            this.lblHRx2d.Text = "観測面の地上高[m]：";
            // 
            // chkRx2d
            // 
            this.chkRx2d.AutoSize = true;
            this.chkRx2d.Location = new System.Drawing.Point(16, 24);
            this.chkRx2d.Name = "chkRx2d";
            this.chkRx2d.Size = new System.Drawing.Size(152, 27);
            this.chkRx2d.TabIndex = 0;
            this.chkRx2d.Text = "観測面を出力する";
            this.chkRx2d.UseVisualStyleBackColor = true;
            this.chkRx2d.CheckedChanged += new System.EventHandler(this.chkRx2d_CheckedChanged);
            // 
            // lblBldColor
            // 
            this.lblBldColor.AutoSize = true;
            this.lblBldColor.Location = new System.Drawing.Point(9, 28);
            this.lblBldColor.Name = "lblBldColor";
            this.lblBldColor.Size = new System.Drawing.Size(55, 23);
            this.lblBldColor.TabIndex = 0;
            this.lblBldColor.Text = "建物：";
            // 
            // grpColor
            // 
            this.grpColor.Controls.Add(this.btnDemColor);
            this.grpColor.Controls.Add(this.lblDemColor);
            this.grpColor.Controls.Add(this.btnBldColor);
            this.grpColor.Controls.Add(this.lblBldColor);
            this.grpColor.Location = new System.Drawing.Point(20, 241);
            this.grpColor.Name = "grpColor";
            this.grpColor.Size = new System.Drawing.Size(226, 70);
            this.grpColor.TabIndex = 6;
            this.grpColor.TabStop = false;
            this.grpColor.Text = "色";
            // 
            // btnDemColor
            // 
            this.btnDemColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDemColor.Location = new System.Drawing.Point(175, 21);
            this.btnDemColor.Name = "btnDemColor";
            this.btnDemColor.Size = new System.Drawing.Size(39, 36);
            this.btnDemColor.TabIndex = 3;
            this.btnDemColor.Text = "...";
            this.btnDemColor.UseVisualStyleBackColor = true;
            this.btnDemColor.Click += new System.EventHandler(this.btnDemColor_Click);
            // 
            // lblDemColor
            // 
            this.lblDemColor.AutoSize = true;
            this.lblDemColor.Location = new System.Drawing.Point(117, 28);
            this.lblDemColor.Name = "lblDemColor";
            this.lblDemColor.Size = new System.Drawing.Size(55, 23);
            this.lblDemColor.TabIndex = 2;
            this.lblDemColor.Text = "地面：";
            // 
            // Option
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(836, 419);
            this.Controls.Add(this.grpOrigin);
            this.Controls.Add(this.grpLearth);
            this.Controls.Add(this.grpColor);
            this.Controls.Add(this.grpOpenRTM);
            this.Controls.Add(this.btnInit);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpDem);
            this.Controls.Add(this.grpBld);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.grpLearth.ResumeLayout(false);
            this.grpLearth.PerformLayout();
            this.grpOrigin.ResumeLayout(false);
            this.grpOrigin.PerformLayout();
            this.grpBld.ResumeLayout(false);
            this.grpBld.PerformLayout();
            this.grpGSIBld.ResumeLayout(false);
            this.grpGSIBld.PerformLayout();
            this.grpDem.ResumeLayout(false);
            this.grpDem.PerformLayout();
            this.grpGSIDemMesh.ResumeLayout(false);
            this.grpGSIDemMesh.PerformLayout();
            this.grpOpenRTM.ResumeLayout(false);
            this.grpOpenRTM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRx2d)).EndInit();
            this.grpColor.ResumeLayout(false);
            this.grpColor.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
