/*
 * Backs a modal settings dialog whose OK and Cancel buttons close it with the matching
 * DialogResult, while other code in the assembly fills and reads its internal controls. The reset
 * button, after an OK/Cancel confirmation, returns every field to a default. The help button shows
 * a text built partly from the current label captions.
 */
using System;
using System.Windows.Forms;

namespace OpenRTM
{
    public partial class frmOption : Form
    {
        public frmOption()
        {
            InitializeComponent();
        }

        private void btnInitialize_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("すべての設定を初期化します", btnInitialize.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Each maximum resets to its designer Minimum, such as 10 for materials or 10000
                // for polygons, so these defaults follow the designer.
                nudMaxMaterial.Value = nudMaxMaterial.Minimum;
                nudMaxAntenna.Value = nudMaxAntenna.Minimum;
                nudMaxPillar.Value = nudMaxPillar.Minimum;
                nudMaxPolygon.Value = nudMaxPolygon.Minimum;
                nudMaxTx.Value = nudMaxTx.Minimum;
                nudMaxRx0d.Value = nudMaxRx0d.Minimum;
                nudMaxRx1d.Value = nudMaxRx1d.Minimum;
                nudMaxRx2d.Value = nudMaxRx2d.Minimum;
                nudMaxMaterialAngle.Value = nudMaxMaterialAngle.Minimum;
                nudMaxVertex.Value = nudMaxVertex.Minimum;

                // Index 2 depends on the designer's item order, so adding items before "1m"
                // changes what this selects.
                cboResolution.SelectedIndex = 2;    // 1.0 m
                // 10 lies inside the 1–30 range; a value outside Minimum..Maximum makes the Value
                // setter throw.
                nudNearPixel.Value = 10;
                nudPointSize.Value = 10;

                nudThread.Value = 8;
                chkClose.Checked = false;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Label captions are concatenated in, so the headings track those labels' Text.
            string strMsg = "●最大数" + "\n"
                          + "データの数がここの値を超えるときは十分大きな数を入力してOpenRTMを再起動してください。"
                          + "\n"
                          + "\n"
                          + "●" + lblResolution.Text + "\n"
                          + "[物体形状]入力時の最小分解能です。グリッド表示の間隔になります。"
                          + "\n"
                          + "\n"
                          + "●" + lblNearPixel.Text + "\n"
                          + "[物体形状]編集時にマウスと線分の距離がこれ以下になると形状が選択されます。"
                          + "\n"
                          + "\n"
                          + "●" + lblPointLength.Text + "\n"
                          + "[物体形状]の送信点と観測点を表す正方形の大きさです。"
                          + "\n"
                          + "\n"
                          + "●" + lblThread.Text + "\n"
                          + "計算のスレッド数です。論理コア数を推奨します。(4コア8スレッドのときは8)"
                          + "\n"
                          + "\n"
                          + "(注意)" + "\n"
                          + "ここの設定はアプリケーション単位で管理され、個々のデータには保存されません。";

            MessageBox.Show(strMsg, Text);
        }
    }
}
