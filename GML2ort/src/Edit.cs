/*
 * Builds a fixed-size modal height prompt whose OK and Cancel buttons close it through
 * DialogResult, with Enter and Esc mapped to them.
 */
using System;
using System.Windows.Forms;

namespace GML2ort
{
    /// <summary>
    /// Height dialog for one GSI building; the caller fills txtHeight and reads it back after OK.
    /// The title names the building by the 1-based number the plan view shows.
    /// </summary>
    public class Edit : Form
    {
        #region フィールド

        private Button btnOK;
        private Button btnCancel;
        private Label lblHeight;
        /// <summary>
        /// Internal so other code in this assembly can set and read the height text; its TabIndex
        /// of 0 gives it first focus.
        /// </summary>
        internal TextBox txtHeight;

        #endregion フィールド

        #region コンストラクタ

        public Edit(int iEdit)
        {
            InitializeComponent();
            // iEdit is zero-based, so index 0 shows as 建物1.
            Text = "建物" + (iEdit + 1).ToString() + " 編集";
        }

        #endregion コンストラクタ

        #region コンポーネント デザイナー生成のコード

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeight = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(40, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 35);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(160, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(20, 20);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Text = "高さ[m]：";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(120, 17);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(140, 30);
            this.txtHeight.TabIndex = 0;
            // 
            // Edit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 115);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Edit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
