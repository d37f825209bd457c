namespace OpenRTM
{
    partial class frmOption
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpMax = new System.Windows.Forms.GroupBox();
            this.lblMaxVertex = new System.Windows.Forms.Label();
            this.nudMaxVertex = new System.Windows.Forms.NumericUpDown();
            this.nudMaxMaterialAngle = new System.Windows.Forms.NumericUpDown();
            this.nudMaxRx2d = new System.Windows.Forms.NumericUpDown();
            this.nudMaxRx1d = new System.Windows.Forms.NumericUpDown();
            this.nudMaxRx0d = new System.Windows.Forms.NumericUpDown();
            this.nudMaxTx = new System.Windows.Forms.NumericUpDown();
            this.nudMaxPolygon = new System.Windows.Forms.NumericUpDown();
            this.nudMaxPillar = new System.Windows.Forms.NumericUpDown();
            this.nudMaxAntenna = new System.Windows.Forms.NumericUpDown();
            this.nudMaxMaterial = new System.Windows.Forms.NumericUpDown();
            this.lblMaxMaterialAngle = new System.Windows.Forms.Label();
            this.lblMaxRx2d = new System.Windows.Forms.Label();
            this.lblMaxRx1d = new System.Windows.Forms.Label();
            this.lblMaxRx0d = new System.Windows.Forms.Label();
            this.lblMaxTx = new System.Windows.Forms.Label();
            this.lblMaxPolygon = new System.Windows.Forms.Label();
            this.lblMaxPillar = new System.Windows.Forms.Label();
            this.lblMaxAntenna = new System.Windows.Forms.Label();
            this.lblMaxMaterial = new System.Windows.Forms.Label();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.lblPointLength = new System.Windows.Forms.Label();
            this.nudPointSize = new System.Windows.Forms.NumericUpDown();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblNearPixel = new System.Windows.Forms.Label();
            this.cboResolution = new System.Windows.Forms.ComboBox();
            this.nudNearPixel = new System.Windows.Forms.NumericUpDown();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblThread = new System.Windows.Forms.Label();
            this.nudThread = new System.Windows.Forms.NumericUpDown();
            this.grpMisc = new System.Windows.Forms.GroupBox();
            this.grpCalc = new System.Windows.Forms.GroupBox();
            this.grpMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxVertex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMaterialAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRx2d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRx1d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRx0d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPolygon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPillar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAntenna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNearPixel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudThread)).BeginInit();
            this.grpMisc.SuspendLayout();
            this.grpCalc.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(434, 288);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(540, 288);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpMax
            // 
            this.grpMax.Controls.Add(this.lblMaxVertex);
            this.grpMax.Controls.Add(this.nudMaxVertex);
            this.grpMax.Controls.Add(this.nudMaxMaterialAngle);
            this.grpMax.Controls.Add(this.nudMaxRx2d);
            this.grpMax.Controls.Add(this.nudMaxRx1d);
            this.grpMax.Controls.Add(this.nudMaxRx0d);
            this.grpMax.Controls.Add(this.nudMaxTx);
            this.grpMax.Controls.Add(this.nudMaxPolygon);
            this.grpMax.Controls.Add(this.nudMaxPillar);
            this.grpMax.Controls.Add(this.nudMaxAntenna);
            this.grpMax.Controls.Add(this.nudMaxMaterial);
            this.grpMax.Controls.Add(this.lblMaxMaterialAngle);
            this.grpMax.Controls.Add(this.lblMaxRx2d);
            this.grpMax.Controls.Add(this.lblMaxRx1d);
            this.grpMax.Controls.Add(this.lblMaxRx0d);
            this.grpMax.Controls.Add(this.lblMaxTx);
            this.grpMax.Controls.Add(this.lblMaxPolygon);
            this.grpMax.Controls.Add(this.lblMaxPillar);
            this.grpMax.Controls.Add(this.lblMaxAntenna);
            this.grpMax.Controls.Add(this.lblMaxMaterial);
            this.grpMax.Location = new System.Drawing.Point(18, 12);
            this.grpMax.Name = "grpMax";
            this.grpMax.Size = new System.Drawing.Size(316, 364);
            this.grpMax.TabIndex = 4;
            this.grpMax.TabStop = false;
            this.grpMax.Text = "最大数(要再起動)";
            // 
            // lblMaxVertex
            // 
            this.lblMaxVertex.AutoSize = true;
            this.lblMaxVertex.Location = new System.Drawing.Point(10, 322);
            this.lblMaxVertex.Name = "lblMaxVertex";
            this.lblMaxVertex.Size = new System.Drawing.Size(136, 23);
            this.lblMaxVertex.TabIndex = 18;
            this.lblMaxVertex.Text = "多角柱頂点最大数:";
            // 
            // nudMaxVertex
            // 
            this.nudMaxVertex.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudMaxVertex.Location = new System.Drawing.Point(210, 316);
            this.nudMaxVertex.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxVertex.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudMaxVertex.Name = "nudMaxVertex";
            this.nudMaxVertex.Size = new System.Drawing.Size(90, 30);
            this.nudMaxVertex.TabIndex = 19;
            this.nudMaxVertex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxVertex.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudMaxMaterialAngle
            // 
            this.nudMaxMaterialAngle.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxMaterialAngle.Location = new System.Drawing.Point(210, 284);
            this.nudMaxMaterialAngle.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxMaterialAngle.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxMaterialAngle.Name = "nudMaxMaterialAngle";
            this.nudMaxMaterialAngle.Size = new System.Drawing.Size(90, 30);
            this.nudMaxMaterialAngle.TabIndex = 17;
            this.nudMaxMaterialAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxMaterialAngle.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // nudMaxRx2d
            // 
            this.nudMaxRx2d.Increment = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxRx2d.Location = new System.Drawing.Point(210, 252);
            this.nudMaxRx2d.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudMaxRx2d.Minimum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxRx2d.Name = "nudMaxRx2d";
            this.nudMaxRx2d.Size = new System.Drawing.Size(90, 30);
            this.nudMaxRx2d.TabIndex = 15;
            this.nudMaxRx2d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxRx2d.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // nudMaxRx1d
            // 
            this.nudMaxRx1d.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxRx1d.Location = new System.Drawing.Point(210, 220);
            this.nudMaxRx1d.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxRx1d.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxRx1d.Name = "nudMaxRx1d";
            this.nudMaxRx1d.Size = new System.Drawing.Size(90, 30);
            this.nudMaxRx1d.TabIndex = 13;
            this.nudMaxRx1d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxRx1d.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // nudMaxRx0d
            // 
            this.nudMaxRx0d.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxRx0d.Location = new System.Drawing.Point(210, 188);
            this.nudMaxRx0d.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxRx0d.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxRx0d.Name = "nudMaxRx0d";
            this.nudMaxRx0d.Size = new System.Drawing.Size(90, 30);
            this.nudMaxRx0d.TabIndex = 11;
            this.nudMaxRx0d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxRx0d.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // nudMaxTx
            // 
            this.nudMaxTx.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxTx.Location = new System.Drawing.Point(210, 156);
            this.nudMaxTx.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxTx.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxTx.Name = "nudMaxTx";
            this.nudMaxTx.Size = new System.Drawing.Size(90, 30);
            this.nudMaxTx.TabIndex = 9;
            this.nudMaxTx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxTx.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // nudMaxPolygon
            // 
            this.nudMaxPolygon.Increment = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxPolygon.Location = new System.Drawing.Point(210, 124);
            this.nudMaxPolygon.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudMaxPolygon.Minimum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxPolygon.Name = "nudMaxPolygon";
            this.nudMaxPolygon.Size = new System.Drawing.Size(90, 30);
            this.nudMaxPolygon.TabIndex = 7;
            this.nudMaxPolygon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxPolygon.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // nudMaxPillar
            // 
            this.nudMaxPillar.Increment = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxPillar.Location = new System.Drawing.Point(210, 92);
            this.nudMaxPillar.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudMaxPillar.Minimum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxPillar.Name = "nudMaxPillar";
            this.nudMaxPillar.Size = new System.Drawing.Size(90, 30);
            this.nudMaxPillar.TabIndex = 5;
            this.nudMaxPillar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxPillar.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // nudMaxAntenna
            // 
            this.nudMaxAntenna.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxAntenna.Location = new System.Drawing.Point(210, 60);
            this.nudMaxAntenna.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxAntenna.Name = "nudMaxAntenna";
            this.nudMaxAntenna.Size = new System.Drawing.Size(90, 30);
            this.nudMaxAntenna.TabIndex = 3;
            this.nudMaxAntenna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxAntenna.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudMaxMaterial
            // 
            this.nudMaxMaterial.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxMaterial.Location = new System.Drawing.Point(210, 28);
            this.nudMaxMaterial.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxMaterial.Name = "nudMaxMaterial";
            this.nudMaxMaterial.Size = new System.Drawing.Size(90, 30);
            this.nudMaxMaterial.TabIndex = 1;
            this.nudMaxMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxMaterial.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblMaxMaterialAngle
            // 
            this.lblMaxMaterialAngle.AutoSize = true;
            this.lblMaxMaterialAngle.Location = new System.Drawing.Point(10, 290);
            this.lblMaxMaterialAngle.Name = "lblMaxMaterialAngle";
            this.lblMaxMaterialAngle.Size = new System.Drawing.Size(196, 23);
            this.lblMaxMaterialAngle.TabIndex = 16;
            this.lblMaxMaterialAngle.Text = "物性値ファイル角度最大数:";
            // 
            // lblMaxRx2d
            // 
            this.lblMaxRx2d.AutoSize = true;
            this.lblMaxRx2d.Location = new System.Drawing.Point(10, 256);
            this.lblMaxRx2d.Name = "lblMaxRx2d";
            this.lblMaxRx2d.Size = new System.Drawing.Size(106, 23);
            this.lblMaxRx2d.TabIndex = 14;
            this.lblMaxRx2d.Text = "観測面最大数:";
            // 
            // lblMaxRx1d
            // 
            this.lblMaxRx1d.AutoSize = true;
            this.lblMaxRx1d.Location = new System.Drawing.Point(10, 224);
            this.lblMaxRx1d.Name = "lblMaxRx1d";
            this.lblMaxRx1d.Size = new System.Drawing.Size(106, 23);
            this.lblMaxRx1d.TabIndex = 12;
            this.lblMaxRx1d.Text = "観測線最大数:";
            // 
            // lblMaxRx0d
            // 
            this.lblMaxRx0d.AutoSize = true;
            this.lblMaxRx0d.Location = new System.Drawing.Point(10, 192);
            this.lblMaxRx0d.Name = "lblMaxRx0d";
            this.lblMaxRx0d.Size = new System.Drawing.Size(106, 23);
            this.lblMaxRx0d.TabIndex = 10;
            this.lblMaxRx0d.Text = "観測点最大数:";
            // 
            // lblMaxTx
            // 
            this.lblMaxTx.AutoSize = true;
            this.lblMaxTx.Location = new System.Drawing.Point(10, 160);
            this.lblMaxTx.Name = "lblMaxTx";
            this.lblMaxTx.Size = new System.Drawing.Size(106, 23);
            this.lblMaxTx.TabIndex = 8;
            this.lblMaxTx.Text = "送信点最大数:";
            // 
            // lblMaxPolygon
            // 
            this.lblMaxPolygon.AutoSize = true;
            this.lblMaxPolygon.Location = new System.Drawing.Point(10, 128);
            this.lblMaxPolygon.Name = "lblMaxPolygon";
            this.lblMaxPolygon.Size = new System.Drawing.Size(106, 23);
            this.lblMaxPolygon.TabIndex = 6;
            this.lblMaxPolygon.Text = "多角形最大数:";
            // 
            // lblMaxPillar
            // 
            this.lblMaxPillar.AutoSize = true;
            this.lblMaxPillar.Location = new System.Drawing.Point(10, 96);
            this.lblMaxPillar.Name = "lblMaxPillar";
            this.lblMaxPillar.Size = new System.Drawing.Size(106, 23);
            this.lblMaxPillar.TabIndex = 4;
            this.lblMaxPillar.Text = "多角柱最大数:";
            // 
            // lblMaxAntenna
            // 
            this.lblMaxAntenna.AutoSize = true;
            this.lblMaxAntenna.Location = new System.Drawing.Point(10, 64);
            this.lblMaxAntenna.Name = "lblMaxAntenna";
            this.lblMaxAntenna.Size = new System.Drawing.Size(121, 23);
            this.lblMaxAntenna.TabIndex = 2;
            this.lblMaxAntenna.Text = "アンテナ最大数:";
            // 
            // lblMaxMaterial
            // 
            this.lblMaxMaterial.AutoSize = true;
            this.lblMaxMaterial.Location = new System.Drawing.Point(10, 32);
            this.lblMaxMaterial.Name = "lblMaxMaterial";
            this.lblMaxMaterial.Size = new System.Drawing.Size(106, 23);
            this.lblMaxMaterial.TabIndex = 0;
            this.lblMaxMaterial.Text = "物性値最大数:";
            // 
            // chkClose
            // 
            this.chkClose.AutoSize = true;
            this.chkClose.Location = new System.Drawing.Point(24, 60);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(257, 27);
            this.chkClose.TabIndex = 2;
            this.chkClose.Text = "計算終了時にウィンドウを閉じる";
            this.chkClose.UseVisualStyleBackColor = true;
            // 
            // lblPointLength
            // 
            this.lblPointLength.AutoSize = true;
            this.lblPointLength.Location = new System.Drawing.Point(20, 94);
            this.lblPointLength.Name = "lblPointLength";
            this.lblPointLength.Size = new System.Drawing.Size(255, 23);
            this.lblPointLength.TabIndex = 4;
            this.lblPointLength.Text = "送信点・観測点の大きさ[ピクセル]:";
            // 
            // nudPointSize
            // 
            this.nudPointSize.Location = new System.Drawing.Point(280, 90);
            this.nudPointSize.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudPointSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPointSize.Name = "nudPointSize";
            this.nudPointSize.Size = new System.Drawing.Size(64, 30);
            this.nudPointSize.TabIndex = 5;
            this.nudPointSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPointSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblResolution
            // 
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(20, 30);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(91, 23);
            this.lblResolution.TabIndex = 0;
            this.lblResolution.Text = "最小分解能:";
            // 
            // lblNearPixel
            // 
            this.lblNearPixel.AutoSize = true;
            this.lblNearPixel.Location = new System.Drawing.Point(20, 62);
            this.lblNearPixel.Name = "lblNearPixel";
            this.lblNearPixel.Size = new System.Drawing.Size(180, 23);
            this.lblNearPixel.TabIndex = 2;
            this.lblNearPixel.Text = "線分選択距離[ピクセル]:";
            // 
            // cboResolution
            // 
            this.cboResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution.FormattingEnabled = true;
            this.cboResolution.Items.AddRange(new object[] {
            "10m",
            "5m",
            "1m",
            "0.5m",
            "0.1m",
            "0.05m",
            "0.01m"});
            this.cboResolution.Location = new System.Drawing.Point(259, 22);
            this.cboResolution.Name = "cboResolution";
            this.cboResolution.Size = new System.Drawing.Size(85, 31);
            this.cboResolution.TabIndex = 1;
            // 
            // nudNearPixel
            // 
            this.nudNearPixel.Location = new System.Drawing.Point(280, 56);
            this.nudNearPixel.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudNearPixel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNearPixel.Name = "nudNearPixel";
            this.nudNearPixel.Size = new System.Drawing.Size(64, 30);
            this.nudNearPixel.TabIndex = 3;
            this.nudNearPixel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNearPixel.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // btnInitialize
            // 
            this.btnInitialize.Location = new System.Drawing.Point(434, 334);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(100, 30);
            this.btnInitialize.TabIndex = 2;
            this.btnInitialize.Text = "初期化";
            this.btnInitialize.UseVisualStyleBackColor = true;
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(540, 334);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 30);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "ヘルプ";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblThread
            // 
            this.lblThread.AutoSize = true;
            this.lblThread.Location = new System.Drawing.Point(20, 30);
            this.lblThread.Name = "lblThread";
            this.lblThread.Size = new System.Drawing.Size(121, 23);
            this.lblThread.TabIndex = 0;
            this.lblThread.Text = "計算スレッド数:";
            // 
            // nudThread
            // 
            this.nudThread.Location = new System.Drawing.Point(280, 26);
            this.nudThread.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.nudThread.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudThread.Name = "nudThread";
            this.nudThread.Size = new System.Drawing.Size(64, 30);
            this.nudThread.TabIndex = 1;
            this.nudThread.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudThread.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // grpMisc
            // 
            this.grpMisc.Controls.Add(this.lblResolution);
            this.grpMisc.Controls.Add(this.nudNearPixel);
            this.grpMisc.Controls.Add(this.lblPointLength);
            this.grpMisc.Controls.Add(this.cboResolution);
            this.grpMisc.Controls.Add(this.nudPointSize);
            this.grpMisc.Controls.Add(this.lblNearPixel);
            this.grpMisc.Location = new System.Drawing.Point(356, 12);
            this.grpMisc.Name = "grpMisc";
            this.grpMisc.Size = new System.Drawing.Size(362, 134);
            this.grpMisc.TabIndex = 5;
            this.grpMisc.TabStop = false;
            this.grpMisc.Text = "表示";
            // 
            // grpCalc
            // 
            this.grpCalc.Controls.Add(this.nudThread);
            this.grpCalc.Controls.Add(this.chkClose);
            this.grpCalc.Controls.Add(this.lblThread);
            this.grpCalc.Location = new System.Drawing.Point(356, 162);
            this.grpCalc.Name = "grpCalc";
            this.grpCalc.Size = new System.Drawing.Size(362, 100);
            this.grpCalc.TabIndex = 6;
            this.grpCalc.TabStop = false;
            this.grpCalc.Text = "計算";
            // 
            // frmOption
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(738, 390);
            this.Controls.Add(this.grpCalc);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.grpMax);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpMisc);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.grpMax.ResumeLayout(false);
            this.grpMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxVertex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMaterialAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRx2d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRx1d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRx0d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPolygon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPillar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAntenna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNearPixel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudThread)).EndInit();
            this.grpMisc.ResumeLayout(false);
            this.grpMisc.PerformLayout();
            this.grpCalc.ResumeLayout(false);
            this.grpCalc.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpMax;
        private System.Windows.Forms.Label lblMaxMaterialAngle;
        private System.Windows.Forms.Label lblMaxRx2d;
        private System.Windows.Forms.Label lblMaxRx1d;
        private System.Windows.Forms.Label lblMaxRx0d;
        private System.Windows.Forms.Label lblMaxTx;
        private System.Windows.Forms.Label lblMaxPolygon;
        private System.Windows.Forms.Label lblMaxPillar;
        private System.Windows.Forms.Label lblMaxAntenna;
        private System.Windows.Forms.Label lblMaxMaterial;
        private System.Windows.Forms.Label lblMaxVertex;
        internal System.Windows.Forms.CheckBox chkClose;
        internal System.Windows.Forms.NumericUpDown nudMaxVertex;
        internal System.Windows.Forms.NumericUpDown nudMaxMaterialAngle;
        internal System.Windows.Forms.NumericUpDown nudMaxRx2d;
        internal System.Windows.Forms.NumericUpDown nudMaxRx1d;
        internal System.Windows.Forms.NumericUpDown nudMaxRx0d;
        internal System.Windows.Forms.NumericUpDown nudMaxTx;
        internal System.Windows.Forms.NumericUpDown nudMaxPolygon;
        internal System.Windows.Forms.NumericUpDown nudMaxPillar;
        internal System.Windows.Forms.NumericUpDown nudMaxAntenna;
        internal System.Windows.Forms.NumericUpDown nudMaxMaterial;
        private System.Windows.Forms.Label lblPointLength;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblNearPixel;
        internal System.Windows.Forms.NumericUpDown nudPointSize;
        internal System.Windows.Forms.ComboBox cboResolution;
        internal System.Windows.Forms.NumericUpDown nudNearPixel;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblThread;
        internal System.Windows.Forms.NumericUpDown nudThread;
        private System.Windows.Forms.GroupBox grpMisc;
        private System.Windows.Forms.GroupBox grpCalc;
    }
}
