namespace OpenRTM
{
    public class frmEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// 再初期化 - Reinitialization
        /// テキストボックスを再設定する
        /// </summary>
        /// <param name="target">PILLAR/POLYGON=0/1, TRANSMITTER=2, POINT/LINE/AREA RECEIVER=3/4/5</param>
        /// <param name="title">タイトル - Title</param>
        /// <param name="xypos">座標数 - Number of coordinates</param>
        /// <param name="zpos">Z数 - Number of Z</param>
        public frmEdit(int target, string title, int xypos, int zpos)
        {
            InitializeComponent();

            this.Text = title;

            // 再生成
            setDesign(target, xypos, zpos);
        }

        private void setDesign(int target, int xypos, int zpos)
        {
            // Regenerate
            System.Windows.Forms.Label[] lblX = new System.Windows.Forms.Label[xypos];
            txtX = new System.Windows.Forms.TextBox[xypos];
            txtY = new System.Windows.Forms.TextBox[xypos];
            for (int i = 0; i < xypos; i++)
            {
                lblX[i] = new System.Windows.Forms.Label();
                txtX[i] = new System.Windows.Forms.TextBox();
                txtY[i] = new System.Windows.Forms.TextBox();
            }

            System.Windows.Forms.Label[] lblZ = new System.Windows.Forms.Label[zpos];
            txtZ = new System.Windows.Forms.TextBox[zpos];
            for (int i = 0; i < zpos; i++)
            {
                lblZ[i] = new System.Windows.Forms.Label();
                txtZ[i] = new System.Windows.Forms.TextBox();
            }

            //--------------------------------
            // 値
            int Interval = this.Font.Height + 10; // 各セルの間隔 - Interval between each cell
            int LEFT = 5; // レフトマージン - Left margin
            int top = 10; // トップマージン - Top margin
            int WIDTH = 80; // 値の幅 - Width of the value

            // Setting the X/Y coordinate value range
            for (int i = 0; i < xypos; i++, top += Interval)
            {
                lblX[i].Top = top + 5; txtX[i].Top = txtY[i].Top = top;
                lblX[i].Width = WIDTH; txtX[i].Width = txtY[i].Width = WIDTH;
                lblX[i].Left = LEFT; txtX[i].Left = lblX[i].Left + lblX[i].Width + LEFT; txtY[i].Left = txtX[i].Left + txtX[i].Width + LEFT;
                lblX[i].Text = xypos > 1 ? "点" + (i + 1).ToString() + ":" : string.Empty;
                txtX[i].TextAlign = txtY[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                pnlPos.Controls.Add(lblX[i]);
                pnlPos.Controls.Add(txtX[i]);
                pnlPos.Controls.Add(txtY[i]);
            }

            // Z座標値範囲の設定 - Setting the Z coordinate value range
            top = 10;
            for (int i = 0; i < zpos; i++, top += Interval)
            {
                lblZ[i].Top = top + 5; txtZ[i].Top = top;
                lblZ[i].Width = WIDTH; txtZ[i].Width = WIDTH;
                lblZ[i].Left = 3 * WIDTH + 5 * LEFT; txtZ[i].Left = lblZ[i].Left + lblZ[i].Width + LEFT;
                txtZ[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                lblZ[i].Visible = false;
                pnlPos.Controls.Add(lblZ[i]);
                pnlPos.Controls.Add(txtZ[i]);
            }

            if (target == 0 && zpos > 1)
            {
                lblZ[0].Visible = lblZ[1].Visible = true;
                lblZ[0].Text = "上面:";
                lblZ[1].Text = "下面:";
            }

            {
                grpList.Text = (target == 0 || target == 1) ? "物性値" : "アンテナ";
                grpCoordinate.Visible = (xypos > 0 || zpos > 0);
                grpTx.Visible = (target == 2);
                lblDiv12.Visible = nudDiv12.Visible = (target == 4 || target == 5);
                lblDiv14.Visible = nudDiv14.Visible = (target == 5);
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// コード エディタでこのメソッドの内容を
        /// 変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpList = new System.Windows.Forms.GroupBox();
            this.cboList = new System.Windows.Forms.ComboBox();
            this.pnlPos = new System.Windows.Forms.Panel();
            this.nudDiv14 = new System.Windows.Forms.NumericUpDown();
            this.nudDiv12 = new System.Windows.Forms.NumericUpDown();
            this.lblDiv14 = new System.Windows.Forms.Label();
            this.lblDiv12 = new System.Windows.Forms.Label();
            this.grpCoordinate = new System.Windows.Forms.GroupBox();
            this.lblZa = new System.Windows.Forms.Label();
            this.lblYa = new System.Windows.Forms.Label();
            this.lblXa = new System.Windows.Forms.Label();
            this.grpTx = new System.Windows.Forms.GroupBox();
            this.txtTx2 = new System.Windows.Forms.TextBox();
            this.txtTx1 = new System.Windows.Forms.TextBox();
            this.lblTx2 = new System.Windows.Forms.Label();
            this.lblTx1 = new System.Windows.Forms.Label();
            this.grpList.SuspendLayout();
            this.pnlPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiv14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiv12)).BeginInit();
            this.grpCoordinate.SuspendLayout();
            this.grpTx.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(359, 446);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(250, 446);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.cboList);
            this.grpList.Location = new System.Drawing.Point(12, 320);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(490, 74);
            this.grpList.TabIndex = 3;
            this.grpList.TabStop = false;
            // 
            // cboList
            // 
            this.cboList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboList.FormattingEnabled = true;
            this.cboList.Location = new System.Drawing.Point(14, 29);
            this.cboList.Name = "cboList";
            this.cboList.Size = new System.Drawing.Size(463, 31);
            this.cboList.TabIndex = 0;
            // 
            // pnlPos
            // 
            this.pnlPos.AutoScroll = true;
            this.pnlPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPos.Controls.Add(this.nudDiv14);
            this.pnlPos.Controls.Add(this.nudDiv12);
            this.pnlPos.Controls.Add(this.lblDiv14);
            this.pnlPos.Controls.Add(this.lblDiv12);
            this.pnlPos.Location = new System.Drawing.Point(12, 49);
            this.pnlPos.Name = "pnlPos";
            this.pnlPos.Size = new System.Drawing.Size(465, 240);
            this.pnlPos.TabIndex = 3;
            // 
            // nudDiv14
            // 
            this.nudDiv14.Location = new System.Drawing.Point(170, 195);
            this.nudDiv14.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDiv14.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDiv14.Name = "nudDiv14";
            this.nudDiv14.Size = new System.Drawing.Size(80, 30);
            this.nudDiv14.TabIndex = 3;
            this.nudDiv14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDiv14.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudDiv12
            // 
            this.nudDiv12.Location = new System.Drawing.Point(170, 162);
            this.nudDiv12.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDiv12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDiv12.Name = "nudDiv12";
            this.nudDiv12.Size = new System.Drawing.Size(80, 30);
            this.nudDiv12.TabIndex = 1;
            this.nudDiv12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDiv12.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblDiv14
            // 
            this.lblDiv14.AutoSize = true;
            this.lblDiv14.Location = new System.Drawing.Point(16, 199);
            this.lblDiv14.Name = "lblDiv14";
            this.lblDiv14.Size = new System.Drawing.Size(116, 23);
            this.lblDiv14.TabIndex = 2;
            this.lblDiv14.Text = "点1-点4分割数:";
            // 
            // lblDiv12
            // 
            this.lblDiv12.AutoSize = true;
            this.lblDiv12.Location = new System.Drawing.Point(16, 166);
            this.lblDiv12.Name = "lblDiv12";
            this.lblDiv12.Size = new System.Drawing.Size(116, 23);
            this.lblDiv12.TabIndex = 0;
            this.lblDiv12.Text = "点1-点2分割数:";
            // 
            // grpCoordinate
            // 
            this.grpCoordinate.Controls.Add(this.lblZa);
            this.grpCoordinate.Controls.Add(this.lblYa);
            this.grpCoordinate.Controls.Add(this.lblXa);
            this.grpCoordinate.Controls.Add(this.pnlPos);
            this.grpCoordinate.Location = new System.Drawing.Point(12, 10);
            this.grpCoordinate.Name = "grpCoordinate";
            this.grpCoordinate.Size = new System.Drawing.Size(490, 302);
            this.grpCoordinate.TabIndex = 2;
            this.grpCoordinate.TabStop = false;
            this.grpCoordinate.Text = "座標";
            // 
            // lblZa
            // 
            this.lblZa.AutoSize = true;
            this.lblZa.Location = new System.Drawing.Point(360, 23);
            this.lblZa.Name = "lblZa";
            this.lblZa.Size = new System.Drawing.Size(48, 23);
            this.lblZa.TabIndex = 2;
            this.lblZa.Text = "Z[m]";
            // 
            // lblYa
            // 
            this.lblYa.AutoSize = true;
            this.lblYa.Location = new System.Drawing.Point(203, 22);
            this.lblYa.Name = "lblYa";
            this.lblYa.Size = new System.Drawing.Size(47, 23);
            this.lblYa.TabIndex = 1;
            this.lblYa.Text = "Y[m]";
            // 
            // lblXa
            // 
            this.lblXa.AutoSize = true;
            this.lblXa.Location = new System.Drawing.Point(118, 22);
            this.lblXa.Name = "lblXa";
            this.lblXa.Size = new System.Drawing.Size(48, 23);
            this.lblXa.TabIndex = 0;
            this.lblXa.Text = "X[m]";
            // 
            // grpTx
            // 
            this.grpTx.Controls.Add(this.txtTx2);
            this.grpTx.Controls.Add(this.txtTx1);
            this.grpTx.Controls.Add(this.lblTx2);
            this.grpTx.Controls.Add(this.lblTx1);
            this.grpTx.Location = new System.Drawing.Point(12, 402);
            this.grpTx.Name = "grpTx";
            this.grpTx.Size = new System.Drawing.Size(192, 98);
            this.grpTx.TabIndex = 4;
            this.grpTx.TabStop = false;
            this.grpTx.Text = "送信電力";
            // 
            // txtTx2
            // 
            this.txtTx2.Location = new System.Drawing.Point(114, 55);
            this.txtTx2.Name = "txtTx2";
            this.txtTx2.Size = new System.Drawing.Size(65, 30);
            this.txtTx2.TabIndex = 3;
            this.txtTx2.Text = "0";
            this.txtTx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTx1
            // 
            this.txtTx1.Location = new System.Drawing.Point(114, 23);
            this.txtTx1.Name = "txtTx1";
            this.txtTx1.Size = new System.Drawing.Size(65, 30);
            this.txtTx1.TabIndex = 1;
            this.txtTx1.Text = "1";
            this.txtTx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTx2
            // 
            this.lblTx2.AutoSize = true;
            this.lblTx2.Location = new System.Drawing.Point(10, 60);
            this.lblTx2.Name = "lblTx2";
            this.lblTx2.Size = new System.Drawing.Size(75, 23);
            this.lblTx2.TabIndex = 2;
            this.lblTx2.Text = "位相[度]:";
            // 
            // lblTx1
            // 
            this.lblTx1.AutoSize = true;
            this.lblTx1.Location = new System.Drawing.Point(10, 29);
            this.lblTx1.Name = "lblTx1";
            this.lblTx1.Size = new System.Drawing.Size(75, 23);
            this.lblTx1.TabIndex = 0;
            this.lblTx1.Text = "電力[W]:";
            // 
            // frmEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(524, 514);
            this.Controls.Add(this.grpTx);
            this.Controls.Add(this.grpCoordinate);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "編集";
            this.grpList.ResumeLayout(false);
            this.pnlPos.ResumeLayout(false);
            this.pnlPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiv14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiv12)).EndInit();
            this.grpCoordinate.ResumeLayout(false);
            this.grpCoordinate.PerformLayout();
            this.grpTx.ResumeLayout(false);
            this.grpTx.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpList;
        private System.Windows.Forms.GroupBox grpCoordinate;
        internal System.Windows.Forms.TextBox[] txtX;
        internal System.Windows.Forms.TextBox[] txtY;
        internal System.Windows.Forms.TextBox[] txtZ;
        private System.Windows.Forms.Label lblYa;
        private System.Windows.Forms.Label lblXa;
        internal System.Windows.Forms.ComboBox cboList;
        private System.Windows.Forms.Panel pnlPos;
        private System.Windows.Forms.GroupBox grpTx;
        internal System.Windows.Forms.TextBox txtTx2;
        internal System.Windows.Forms.TextBox txtTx1;
        private System.Windows.Forms.Label lblTx2;
        private System.Windows.Forms.Label lblTx1;
        private System.Windows.Forms.Label lblDiv14;
        private System.Windows.Forms.Label lblDiv12;
        internal System.Windows.Forms.NumericUpDown nudDiv14;
        internal System.Windows.Forms.NumericUpDown nudDiv12;
        private System.Windows.Forms.Label lblZa;
    }
}
