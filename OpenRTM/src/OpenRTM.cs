/*
 * Main window of a WinForms program that builds rows of material and antenna input controls at run
 * time, holds fixed-capacity arrays of pillars, polygons, transmitters and receivers, and handles
 * the New, Open, Save, Save As and Exit menus. The constructor runs in a set order: designer
 * controls, view fitting, ini settings, then array allocation, sized by whatever the capacity
 * fields hold at that point, then row building and data reset. The open, save and save-as handlers
 * share pathFile, and mnuSave.Enabled decides when Save may write to it. Closing the form writes
 * the ini file back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Numerics;
using System.Windows.Forms;

namespace OpenRTM
{
    public partial class OpenRTM : Form
    {
        /// <summary>
        /// Per-row control arrays for the material table. The constructor allocates them with
        /// MaxMaterial slots and setDesign fills them, so index i in every one of these arrays
        /// belongs to the same screen row.
        /// </summary>
        private CheckBox[] chkMaterialNo;
        private ComboBox[] cboMaterialType;
        private TextBox[] txtEpsr;
        private TextBox[] txtSigma;
        private TextBox[] txtThick;
        private TextBox[] txtMaterialFile;
        private TextBox[] txtMaterialComment;
        private Button[] btnMaterialFile;
        private Button[] btnMaterialPlot;
        /// <summary>
        /// Per-row control arrays for the antenna table, sized by MaxAntenna and filled by
        /// setDesign in the same way as the material arrays.
        /// </summary>
        private CheckBox[] chkAntennaNo;
        private ComboBox[] cboAntennaType;
        private ComboBox[] cboPol;
        private TextBox[] txtTheta;
        private TextBox[] txtPhi;
        private TextBox[] txtBw;
        private TextBox[] txtBwTheta;
        private TextBox[] txtBwPhi;
        private TextBox[] txtAntennaFile;
        private TextBox[] txtAntennaComment;
        private Button[] btnAntennaFile;
        private Button[] btnAntennaPlot;
        private ToolStripMenuItem mnuSave;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private PictureBox picMap;
        private Button btnZoomOut;
        private Button btnZoomIn;
        private Button btnZoomInitialize;
        private Button btnRay3d;
        private Button btnSolver;
        private Button btnPost;
        private Button btnEv2d;
        private Panel pnlMaterialData;
        private Panel pnlAntennaData;
        private ToolTip toolTip;
        private Button btnEv3d;
        private RadioButton rbnMode1;
        private RadioButton rbnMode0;
        private Button btnDelete;
        private Button btnEdit;
        private NumericUpDown nudTarget5;
        private NumericUpDown nudTarget4;
        private NumericUpDown nudTarget3;
        private NumericUpDown nudTarget2;
        private NumericUpDown nudTarget1;
        private NumericUpDown nudTarget0;
        private Button btnDeleteAll;
        private Button btnEditAll;
        private Button btnGeom3d;

        /// <summary>
        /// Capacities of the shape and receiver arrays, read when the constructor allocates them
        /// and when setDesign sets the target spinners' maxima.
        /// </summary>
        private int MaxPillar = 10000;
        private int MaxPolygon = 10000;
        private int MaxTx = 1000;
        private int MaxRx0d = 1000;
        private int MaxRx1d = 1000;
        private int MaxRx2d = 10000;

        // 最大数と設定 (初期値は frmOption の各 Minimum)
        private int MaxMaterial = 10;
        private int MaxAntenna = 10;
        private int MaxMaterialAngle = 1000;
        private int MaxVertex = 100;
        /// <summary>
        /// Index into dResolution: the default 2 selects 1, shown in the status bar as "1m/div".
        /// </summary>
        private int iResolution = 2;
        private int NearPixel = 10;
        private int PointSize = 10;
        private int nThread = 8;
        private bool bClose = false;
        /// <summary>
        /// Grid spacings in metres, from coarsest to finest; iResolution must stay within 0..6.
        /// </summary>
        private readonly double[] dResolution = { 10, 5, 1, 0.5, 0.1, 0.05, 0.01 };   // cboResolution の順 [m]
        /// <summary>
        /// Both paths sit beside the executable, built from Application.StartupPath and the
        /// platform separator.
        /// </summary>
        private readonly string pathIni = Application.StartupPath + Path.DirectorySeparatorChar + "OpenRTM.ini";
        private readonly string strURL = Application.StartupPath + Path.DirectorySeparatorChar + "README.md";

        // 形状データ
        private Pillar_t[] Pillar;
        /// <summary>
        /// Fixed-size stores allocated once in the constructor; the N counters beside them are kept
        /// separately from the array lengths.
        /// </summary>
        private Polygon_t[] Polygon;
        private Tx_t[] Tx;
        private Rx0d_t[] Rx0d;
        private Rx1d_t[] Rx1d;
        private Rx2d_t[] Rx2d;
        private int NPillar, NPolygon, NTx, NRx0d, NRx1d, NRx2d;
        private int iTarget, iDataid;
        private int nClicked;
        /// <summary>
        /// Buffers for up to MaxVertex coordinates, allocated with the other arrays after readIni.
        /// </summary>
        private double[] PolygonX, PolygonY;

        // 表示
        private double dScale = 1;
        private double Xleft, Ybottom;
        private double Xold, Yold;
        private bool bDrag;

        // アンテナパターン
        private int Ntheta, Nphi;
        private double[,] Rantenna, Xantenna, Yantenna;
        private double[] Xaxis = new double[4];
        private double[] Yaxis = new double[4];
        private double Theta, Phi;
        /// <summary>
        /// Starts at -1, a value no antenna row index takes.
        /// </summary>
        private int iPlotAntenna = -1;

        // 反射・透過係数
        private int NAngle;
        private double[] Angle;
        /// <summary>
        /// Jagged arrays of complex reflection and transmission values, paired with the NAngle
        /// angles in Angle.
        /// </summary>
        private Complex[][] Ref, Trs;
        private bool bDrawR, bDrawT;

        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread, which the common file
        /// dialogs used here rely on.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, so it comes before Application.Run
            // builds the form.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new OpenRTM());
        }

        public OpenRTM()
        {
            InitializeComponent();
            // The view is fitted to the empty map first, so that a view stored in the ini replaces it.
            initializeScale();
            // readIni runs before any array below is allocated, so the array sizes follow whatever
            // values the Max fields hold once it returns.
            readIni();

            Pillar = new Pillar_t[MaxPillar];
            Polygon = new Polygon_t[MaxPolygon];
            Tx = new Tx_t[MaxTx];
            Rx0d = new Rx0d_t[MaxRx0d];
            Rx1d = new Rx1d_t[MaxRx1d];
            Rx2d = new Rx2d_t[MaxRx2d];
            PolygonX = new double[MaxVertex];
            PolygonY = new double[MaxVertex];

            chkMaterialNo = new CheckBox[MaxMaterial];
            cboMaterialType = new ComboBox[MaxMaterial];
            txtEpsr = new TextBox[MaxMaterial];
            txtSigma = new TextBox[MaxMaterial];
            txtThick = new TextBox[MaxMaterial];
            txtMaterialFile = new TextBox[MaxMaterial];
            txtMaterialComment = new TextBox[MaxMaterial];
            btnMaterialFile = new Button[MaxMaterial];
            btnMaterialPlot = new Button[MaxMaterial];
            chkAntennaNo = new CheckBox[MaxAntenna];
            cboAntennaType = new ComboBox[MaxAntenna];
            cboPol = new ComboBox[MaxAntenna];
            txtTheta = new TextBox[MaxAntenna];
            txtPhi = new TextBox[MaxAntenna];
            txtBw = new TextBox[MaxAntenna];
            txtBwTheta = new TextBox[MaxAntenna];
            txtBwPhi = new TextBox[MaxAntenna];
            txtAntennaFile = new TextBox[MaxAntenna];
            txtAntennaComment = new TextBox[MaxAntenna];
            btnAntennaFile = new Button[MaxAntenna];
            btnAntennaPlot = new Button[MaxAntenna];

            // setDesign fills arrays that were only allocated above, so it must follow the
            // allocations; initialize comes after it and starts the data in its reset state.
            setDesign();
            initialize();
            // Shows the spacing for the current iResolution, for example "1m/div" at the default
            // index 2.
            tssResolution.Text = dResolution[iResolution].ToString() + "m/div";
        }

        /// <summary>
        /// A minimized WinForms window reports placeholder bounds, so the form is restored first;
        /// any size or position writeIni reads is then the normal window's.
        /// </summary>
        private void OpenRTM_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            writeIni();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setDesign()
        {
            // Row pitch in pixels: with a 12-pixel font each row is 22 pixels tall, so rows start
            // at 10, 32, 54 and so on.
            int height = Font.Height + 10;
            int num = 10;
            // Builds one material row per slot. Columns run left to right with 5-pixel gaps: the
            // check box at 15, then 70, 280, 385, 490, 595, 640, 785 and the plot button at 910.
            for (int i = 0; i < chkMaterialNo.Length; i++)
            {
                chkMaterialNo[i] = new CheckBox();
                cboMaterialType[i] = new ComboBox();
                txtEpsr[i] = new TextBox();
                txtSigma[i] = new TextBox();
                txtThick[i] = new TextBox();
                btnMaterialFile[i] = new Button();
                txtMaterialFile[i] = new TextBox();
                txtMaterialComment[i] = new TextBox();
                btnMaterialPlot[i] = new Button();
                pnlMaterialData.Controls.Add(chkMaterialNo[i]);
                pnlMaterialData.Controls.Add(cboMaterialType[i]);
                pnlMaterialData.Controls.Add(txtEpsr[i]);
                pnlMaterialData.Controls.Add(txtSigma[i]);
                pnlMaterialData.Controls.Add(txtThick[i]);
                pnlMaterialData.Controls.Add(btnMaterialFile[i]);
                pnlMaterialData.Controls.Add(txtMaterialFile[i]);
                pnlMaterialData.Controls.Add(txtMaterialComment[i]);
                pnlMaterialData.Controls.Add(btnMaterialPlot[i]);
                // The check box sits 2 pixels below the other controls in its row.
                chkMaterialNo[i].Top = num + 2;
                cboMaterialType[i].Top = txtEpsr[i].Top = txtSigma[i].Top = txtThick[i].Top = btnMaterialFile[i].Top
                    = txtMaterialFile[i].Top = txtMaterialComment[i].Top = btnMaterialPlot[i].Top = num;
                num += height;
                chkMaterialNo[i].Width = 50;
                cboMaterialType[i].Width = 205;
                txtEpsr[i].Width = 100;
                txtSigma[i].Width = 100;
                txtThick[i].Width = 100;
                btnMaterialFile[i].Width = 40;
                txtMaterialFile[i].Width = 140;
                txtMaterialComment[i].Width = 120;
                btnMaterialPlot[i].Width = 50;
                chkMaterialNo[i].Left = 15;
                cboMaterialType[i].Left = chkMaterialNo[i].Left + chkMaterialNo[i].Width + 5;
                txtEpsr[i].Left = cboMaterialType[i].Left + cboMaterialType[i].Width + 5;
                txtSigma[i].Left = txtEpsr[i].Left + txtEpsr[i].Width + 5;
                txtThick[i].Left = txtSigma[i].Left + txtSigma[i].Width + 5;
                btnMaterialFile[i].Left = txtThick[i].Left + txtThick[i].Width + 5;
                txtMaterialFile[i].Left = btnMaterialFile[i].Left + btnMaterialFile[i].Width + 5;
                txtMaterialComment[i].Left = txtMaterialFile[i].Left + txtMaterialFile[i].Width + 5;
                btnMaterialPlot[i].Left = txtMaterialComment[i].Left + txtMaterialComment[i].Width + 5;
                // The two buttons take the combo box's height so they line up with it.
                btnMaterialFile[i].Height = btnMaterialPlot[i].Height = cboMaterialType[i].Height;
                // DropDownList restricts the choice to the listed items, so SelectedIndex is
                // always one of them or -1.
                cboMaterialType[i].DropDownStyle = ComboBoxStyle.DropDownList;
                txtThick[i].TextAlign = txtSigma[i].TextAlign = txtEpsr[i].TextAlign = HorizontalAlignment.Right;
                // Row i is labelled i + 2, so the first material row shows "2"; antenna rows below
                // use j + 1.
                chkMaterialNo[i].Text = (i + 2).ToString();
                btnMaterialFile[i].Text = "->";
                btnMaterialPlot[i].Text = "plot";
                cboMaterialType[i].Items.Clear();
                // Item order fixes the index the type combo reports: 0 is numeric entry without
                // thickness, 1 is numeric entry with thickness, 2 is file.
                cboMaterialType[i].Items.Add("数値入力、厚さなし");
                cboMaterialType[i].Items.Add("数値入力、厚さあり");
                cboMaterialType[i].Items.Add("ファイル");
                // Every row's control is wired to the same handler for each event, so a handler
                // gets the row's control as sender.
                chkMaterialNo[i].CheckedChanged += chkMaterialNo_CheckedChanged;
                cboMaterialType[i].SelectedIndexChanged += cboMaterialType_SelectedIndexChanged;
                btnMaterialFile[i].Click += btnMaterialFile_Click;
                btnMaterialPlot[i].Click += btnMaterialPlot_Click;
            }

            // Antenna rows restart from the same top offset because they sit in a separate panel.
            num = 10;
            // Antenna columns with 5-pixel gaps: 15, 70, 185, then the five 70-pixel angle and
            // beam-width boxes at 300, 375, 450, 525 and 600, the file button at 675, the file
            // name at 720, the comment at 845 and the plot button at 970.
            for (int j = 0; j < chkAntennaNo.Length; j++)
            {
                chkAntennaNo[j] = new CheckBox();
                cboAntennaType[j] = new ComboBox();
                cboPol[j] = new ComboBox();
                txtTheta[j] = new TextBox();
                txtPhi[j] = new TextBox();
                txtBw[j] = new TextBox();
                txtBwTheta[j] = new TextBox();
                txtBwPhi[j] = new TextBox();
                btnAntennaFile[j] = new Button();
                txtAntennaFile[j] = new TextBox();
                txtAntennaComment[j] = new TextBox();
                btnAntennaPlot[j] = new Button();
                pnlAntennaData.Controls.Add(chkAntennaNo[j]);
                pnlAntennaData.Controls.Add(cboAntennaType[j]);
                pnlAntennaData.Controls.Add(cboPol[j]);
                pnlAntennaData.Controls.Add(txtTheta[j]);
                pnlAntennaData.Controls.Add(txtPhi[j]);
                pnlAntennaData.Controls.Add(txtBw[j]);
                pnlAntennaData.Controls.Add(txtBwTheta[j]);
                pnlAntennaData.Controls.Add(txtBwPhi[j]);
                pnlAntennaData.Controls.Add(btnAntennaFile[j]);
                pnlAntennaData.Controls.Add(txtAntennaFile[j]);
                pnlAntennaData.Controls.Add(txtAntennaComment[j]);
                pnlAntennaData.Controls.Add(btnAntennaPlot[j]);
                chkAntennaNo[j].Top = num + 2;
                cboAntennaType[j].Top = cboPol[j].Top = txtTheta[j].Top = txtPhi[j].Top = txtBw[j].Top = txtBwTheta[j].Top
                    = txtBwPhi[j].Top = btnAntennaFile[j].Top = txtAntennaFile[j].Top = txtAntennaComment[j].Top = btnAntennaPlot[j].Top = num;
                num += height;
                chkAntennaNo[j].Width = 50;
                cboAntennaType[j].Width = 110;
                cboPol[j].Width = 110;
                txtBwPhi[j].Width = txtBwTheta[j].Width = txtBw[j].Width = txtPhi[j].Width = txtTheta[j].Width = 70;
                btnAntennaFile[j].Width = 40;
                txtAntennaFile[j].Width = 120;
                txtAntennaComment[j].Width = 120;
                btnAntennaPlot[j].Width = 50;
                chkAntennaNo[j].Left = 15;
                cboAntennaType[j].Left = chkAntennaNo[j].Left + chkAntennaNo[j].Width + 5;
                cboPol[j].Left = cboAntennaType[j].Left + cboAntennaType[j].Width + 5;
                txtTheta[j].Left = cboPol[j].Left + cboPol[j].Width + 5;
                txtPhi[j].Left = txtTheta[j].Left + txtTheta[j].Width + 5;
                txtBw[j].Left = txtPhi[j].Left + txtPhi[j].Width + 5;
                txtBwTheta[j].Left = txtBw[j].Left + txtBw[j].Width + 5;
                txtBwPhi[j].Left = txtBwTheta[j].Left + txtBwTheta[j].Width + 5;
                btnAntennaFile[j].Left = txtBwPhi[j].Left + txtBwPhi[j].Width + 5;
                txtAntennaFile[j].Left = btnAntennaFile[j].Left + btnAntennaFile[j].Width + 5;
                txtAntennaComment[j].Left = txtAntennaFile[j].Left + txtAntennaFile[j].Width + 5;
                btnAntennaPlot[j].Left = txtAntennaComment[j].Left + txtAntennaComment[j].Width + 5;
                btnAntennaFile[j].Height = btnAntennaPlot[j].Height = cboAntennaType[j].Height;
                cboAntennaType[j].DropDownStyle = ComboBoxStyle.DropDownList;
                cboPol[j].DropDownStyle = ComboBoxStyle.DropDownList;
                txtBwPhi[j].TextAlign = txtBwTheta[j].TextAlign = txtBw[j].TextAlign = txtPhi[j].TextAlign = txtTheta[j].TextAlign = HorizontalAlignment.Right;
                chkAntennaNo[j].Text = (j + 1).ToString();
                btnAntennaFile[j].Text = "->";
                btnAntennaPlot[j].Text = "plot";
                cboAntennaType[j].Items.Clear();
                // Type indices: 0 omnidirectional, 1 dipole, 2 beam, 3 file.
                cboAntennaType[j].Items.Add("無指向性");
                cboAntennaType[j].Items.Add("ダイポール");
                cboAntennaType[j].Items.Add("ビーム");
                cboAntennaType[j].Items.Add("ファイル");
                cboPol[j].Items.Clear();
                // Polarisation indices: 0 vertical, 1 horizontal, 2 right-hand circular, 3
                // left-hand circular.
                cboPol[j].Items.Add("垂直偏波");
                cboPol[j].Items.Add("水平偏波");
                cboPol[j].Items.Add("右旋円偏波");
                cboPol[j].Items.Add("左旋円偏波");
                chkAntennaNo[j].CheckedChanged += chkAntennaNo_CheckedChanged;
                cboAntennaType[j].SelectedIndexChanged += cboAntennaType_SelectedIndexChanged;
                btnAntennaFile[j].Click += btnAntennaFile_Click;
                btnAntennaPlot[j].Click += btnAntennaPlot_Click;
            }

            // Each target spinner's upper limit is set from its matching capacity, in the order
            // pillar, polygon, transmitter, then the three receiver kinds.
            nudTarget0.Maximum = MaxPillar;
            nudTarget1.Maximum = MaxPolygon;
            nudTarget2.Maximum = MaxTx;
            nudTarget3.Maximum = MaxRx0d;
            nudTarget4.Maximum = MaxRx1d;
            nudTarget5.Maximum = MaxRx2d;
            toolTip.SetToolTip(btnGeom3d, "形状データを3D図形表示します");
            toolTip.SetToolTip(btnRay3d, "レイを3D図形表示します");
            toolTip.SetToolTip(btnSolver, "計算を実行します");
            toolTip.SetToolTip(btnPost, "計算結果をev.ev2,ev.ev3に出力します");
            toolTip.SetToolTip(btnEv2d, "ev.ev2を2D図形表示します");
            toolTip.SetToolTip(btnEv3d, "ev.ev3を3D図形表示します");
            toolTip.SetToolTip(rbnMode0, "形状を入力します");
            toolTip.SetToolTip(rbnMode1, "形状を編集します");
            toolTip.SetToolTip(btnEdit, "指定した対象の指定したデータ番号を編集します");
            toolTip.SetToolTip(btnDelete, "指定した対象の指定したデータ番号を削除します");
            toolTip.SetToolTip(btnEditAll, "指定した対象のすべてのデータを編集します");
            toolTip.SetToolTip(btnDeleteAll, "指定した対象のすべてのデータを削除します");
            toolTip.SetToolTip(btnZoomIn, "拡大");
            toolTip.SetToolTip(btnZoomOut, "縮小");
            toolTip.SetToolTip(btnZoomInitialize, "大きさを初期化します");
        }

        /// <summary>
        /// Asks for confirmation first; the data is reset only when the user presses OK.
        /// </summary>
        private void mnuNew_Click(object sender, EventArgs e)
        {
            string text = "新規作成します。現在のデータは消去されます。";
            string caption = "新規作成";
            if (MessageBox.Show(text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                initialize();
            }
        }

        /// <summary>
        /// Path of the current file, shared by Open, Save and Save As; it stays null until one of
        /// them sets it.
        /// </summary>
        private string pathFile;
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            // The filter order makes .ort the default type in the dialog.
            openFileDialog.Filter = "OpenRTMファイル (*.ort)|*.ort|EEM-RTMファイル (*.rtm)|*.rtm|すべてのファイル (*.*)|*.*";
            openFileDialog.FileName = string.Empty;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Existing data is cleared before reading, so the readers start from the reset
                // state rather than adding to the old data.
                initialize();
                pathFile = openFileDialog.FileName;
                // Lower-casing the extension makes the check case-insensitive, so ".ORT" is read
                // the same way as ".ort".
                if (Path.GetExtension(pathFile).ToLower() == ".ort")
                {
                    readFile(pathFile);
                }
                else if (Path.GetExtension(pathFile).ToLower() == ".rtm")
                {
                    // .rtm files go through a separate reader; any other extension reads nothing
                    // and leaves the reset data in place.
                    readFile_ZENTEDOR(pathFile);
                }

                // These steps run even when no reader ran. Save writes pathFile in the .ort
                // format, so it is enabled only for an opened .ort file; any other file is kept
                // from being overwritten, and Save As names the new file.
                showTitleBar();
                mnuSave.Enabled = Path.GetExtension(pathFile).ToLower() == ".ort";
                showNumberOfData();
                // The view is refitted after loading, so it covers the newly read data instead of
                // the previous view.
                initializeScale();
                picMap.Invalidate();
            }
        }

        /// <summary>
        /// This writes straight to pathFile without asking the user. Whether it can run depends on
        /// mnuSave being enabled, which happens only after opening an .ort file or Save As.
        /// </summary>
        private void mnuSave_Click(object sender, EventArgs e)
        {
            writeFile(pathFile, 0, 0);
        }

        /// <summary>
        /// Always asks for a path and then writes .ort data there, whatever the chosen extension.
        /// </summary>
        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "OpenRTM files (*.ort)|*.ort|all files (*.*)|*.*";
            // Before any file is opened pathFile is null; Path.GetFileName returns null for that,
            // so the dialog then starts with no file name.
            saveFileDialog.FileName = Path.GetFileName(pathFile);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // pathFile is updated before writing, so a later Save writes to this new file.
                pathFile = saveFileDialog.FileName;
                writeFile(pathFile, 0, 0);
                showTitleBar();
                // After a successful Save As the file is in .ort format, so Save is enabled even
                // when the opened file was a .rtm file.
                mnuSave.Enabled = true;
            }
        }
    }
}
