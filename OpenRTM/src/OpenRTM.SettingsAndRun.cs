/*
 * Holds the main form's setup, settings persistence and launch logic. initialize puts every input
 * control back to a blank-document state. writeIni and readIni save and restore window placement,
 * capacity limits and view options as key=value lines. mnuOption_Click lets the user edit those
 * settings in a dialog. The click handlers write the parameter file `_tmp.ort` through writeFile,
 * then start the external programs and viewers. EditDelete_Click checks the selected target number
 * against the current data counts before calling EditTarget or DeleteTarget.
 */
namespace OpenRTM
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;

    public partial class OpenRTM : Form
    {
        /// <summary>
        /// Resets the form to a new, unsaved document: clears the file path, restores default
        /// analysis options, empties the material, antenna and placement data, and sets the plot
        /// options back to their defaults. Any exception stops the remaining resets without a
        /// message, because the catch is empty.
        /// </summary>
        private void initialize()
        {
            try
            {
                //*** 変数初期化 ***//
                pathFile = string.Empty;
                mnuSave.Enabled = false;
                // showTitleBar reads pathFile, so it must run after the path is cleared. With an
                // empty path the title is the product name followed by a trailing space.
                showTitleBar();

                //*** 初期設定 ***//
                txtTitle.Text = string.Empty;
                chkComponent0.Checked = chkComponent1.Checked = chkComponent2.Checked = chkComponent3.Checked = true;
                chkComponent2a.Checked = false;
                nudLaunch0.Value = 3;
                nudLaunch1.Value = 180;
                txtFrequency.Text = "1";
                nudMaxPath.Value = 30;
                chkLog0.Checked = chkLog1.Checked = false;
                // Unchecks and disables every material row and writes its default values.
                initializeMaterial();
                bDrawT = bDrawR = false;

                // The panels are repainted only after bDrawT and bDrawR have been set false, so
                // the repaint sees the cleared state.
                picR.Invalidate();
                picT.Invalidate();
                initializeAntenna();

                // The angle counts are zeroed and iPlotAntenna is set to -1, outside any array
                // index, before the 3D antenna view is invalidated.
                Ntheta = Nphi = 0;
                iPlotAntenna = -1;
                picAntenna3d.Invalidate();

                rbnMode1.Checked = true;
                rbnTarget0.Checked = true;
                // All six object counts start at zero, the count labels read 0/0 and each selector
                // reads 1. On a fresh form, Edit or Delete therefore computes iDataid 0 >= count 0
                // and stops with the "exceeds" message.
                NPillar = NPolygon = NTx = NRx0d = NRx1d = NRx2d = 0;
                lblTarget0.Text = lblTarget1.Text = lblTarget2.Text = lblTarget3.Text = lblTarget4.Text = lblTarget5.Text = "0/0";
                nudTarget0.Value = nudTarget1.Value = nudTarget2.Value = nudTarget3.Value = nudTarget4.Value = nudTarget5.Value = 1;

                picMap.Invalidate();

                // Every result-plot option is unchecked. Only the 2D geometry radio button and the
                // automatic-scale check boxes default to on.
                chkRx0d_path.Checked = chkRx0d_profile.Checked = false;
                chkRx1d_path.Checked = chkRx1d_profile.Checked = chkRx1d_power.Checked = chkRx1d_delay.Checked = false;
                chkRx2d_path.Checked = chkRx2d_power0.Checked = chkRx2d_power1.Checked = false;
                chkRx2d_delay0.Checked = chkRx2d_delay1.Checked = false;
                chkRx2d_stat0.Checked = chkRx2d_stat1.Checked = chkRx2d_stat2.Checked = chkRx2d_stat3.Checked = false;
                chkRx2d_decay0.Checked = chkRx2d_decay1.Checked = false;
                rbnRx2d_geometry2.Checked = true;
                chkRx0d_profile_xscale.Checked = chkRx0d_profile_yscale.Checked = true;
                chkRx1d_power_scale.Checked = chkRx1d_delay_scale.Checked = true;
                chkRx2d_power_scale.Checked = chkRx2d_delay_scale.Checked = chkRx2d_decay_scale.Checked = true;
                // The 0d, 1d and 2d plots share the same default axis ranges: 0 to 1000 for delay
                // and -130 to -30 for power.
                txtRx0d_profile_xscale_min.Text = txtRx1d_delay_scale_min.Text = txtRx2d_delay_scale_min.Text = "0";
                txtRx0d_profile_xscale_max.Text = txtRx1d_delay_scale_max.Text = txtRx2d_delay_scale_max.Text = "1000";
                txtRx0d_profile_yscale_min.Text = txtRx1d_power_scale_min.Text = txtRx2d_power_scale_min.Text = "-130";
                txtRx0d_profile_yscale_max.Text = txtRx1d_power_scale_max.Text = txtRx2d_power_scale_max.Text = "-30";
                txtRx2d_decay_scale_min.Text = "1"; txtRx2d_decay_scale_max.Text = "1000";
                nudRx0d_profile_xscale_div.Value = nudRx1d_delay_scale_div.Value = 10;
                nudRx0d_profile_yscale_div.Value = nudRx1d_power_scale_div.Value = 10;
                nudRx2d_delay_scale_div.Value = nudRx2d_power_scale_div.Value = 50;

                // Runs last, after the counts and labels above have been reset.
                showNumberOfData();
            }
            catch
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Unchecks every material row, disables all of its input controls and fills in the
        /// defaults: relative permittivity 1, conductivity 0 and thickness 0.
        /// </summary>
        private void initializeMaterial()
        {
            // The loop length comes from chkMaterialNo. Every other per-row control array must
            // therefore have at least as many elements, or indexing throws.
            for (int i = 0; i < chkMaterialNo.Length; i++)
            {
                chkMaterialNo[i].Checked = false;
                // A row's controls stay disabled while its check box is off.
                cboMaterialType[i].Enabled = txtMaterialComment[i].Enabled = txtEpsr[i].Enabled = txtSigma[i].Enabled = txtThick[i].Enabled = btnMaterialFile[i].Enabled = txtMaterialFile[i].Enabled = btnMaterialPlot[i].Enabled = false;
                txtEpsr[i].Text = "1";
                txtSigma[i].Text = txtThick[i].Text = "0";
                txtMaterialFile[i].Text = txtMaterialComment[i].Text = string.Empty;
            }
        }

        /// <summary>
        /// Same pattern as initializeMaterial, applied to the antenna rows. The loop is bounded by
        /// chkAntennaNo, so the other antenna control arrays must be at least that long.
        /// </summary>
        private void initializeAntenna()
        {
            for (int i = 0; i < chkAntennaNo.Length; i++)
            {
                chkAntennaNo[i].Checked = false;
                cboAntennaType[i].Enabled = cboPol[i].Enabled = txtTheta[i].Enabled = txtPhi[i].Enabled = txtBw[i].Enabled = txtBwTheta[i].Enabled = txtBwPhi[i].Enabled = btnAntennaFile[i].Enabled = txtAntennaFile[i].Enabled = txtAntennaComment[i].Enabled = btnAntennaPlot[i].Enabled = false;
                txtTheta[i].Text = txtPhi[i].Text = "0";
                // Default pointing angles are 0 and default beam widths are 90 in each field.
                txtBw[i].Text = txtBwTheta[i].Text = txtBwPhi[i].Text = "90";
                txtAntennaFile[i].Text = txtAntennaComment[i].Text = string.Empty;
            }
        }

        /// <summary>
        /// Only the file name part of pathFile is shown. For example, "dir\a.ort" gives the product
        /// name, a space and "a.ort".
        /// </summary>
        private void showTitleBar()
        {
            this.Text = Application.ProductName + " " + Path.GetFileName(pathFile);
        }

        /// <summary>
        /// Writes one key=value line per setting, with multi-part values separated by commas, in
        /// the layout readIni parses. The file is recreated on each call. An error while writing
        /// shows a message box, and the stream is still closed by the using block.
        /// </summary>
        private void writeIni()
        {
            using (StreamWriter sw = new StreamWriter(pathIni))
            {
                try
                {
                    // Only the major and minor parts of the product version are written.
                    Version vrs = new Version(Application.ProductVersion);

                    sw.WriteLine("Program={0}", Application.ProductName);
                    sw.WriteLine("Version={0},{1}", vrs.Major, vrs.Minor);
                    // Negative positions are clamped to 0, so a window at -8,-8 is saved as 0,0.
                    // Width and height are client-area sizes, matching readIni, which restores
                    // ClientSize rather than the outer size.
                    sw.WriteLine("Window={0},{1},{2},{3}", Math.Max(this.Left, 0), Math.Max(this.Top, 0), this.ClientSize.Width, this.ClientSize.Height);
                    sw.WriteLine("MaxMaterial={0}", MaxMaterial);
                    sw.WriteLine("MaxAntenna={0}", MaxAntenna);
                    sw.WriteLine("MaxPillar={0}", MaxPillar);
                    sw.WriteLine("MaxPlane={0}", MaxPolygon);
                    sw.WriteLine("MaxTx={0}", MaxTx);
                    sw.WriteLine("MaxRx0d={0}", MaxRx0d);
                    sw.WriteLine("MaxRx1d={0}", MaxRx1d);
                    sw.WriteLine("MaxRx2d={0}", MaxRx2d);
                    sw.WriteLine("MaxMaterialAngle={0}", MaxMaterialAngle);
                    sw.WriteLine("MaxVertex={0}", MaxVertex);
                    sw.WriteLine("Resolution={0}", iResolution);
                    // Decimals are written with a dot, since readIni also splits on ','.
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "ScaleFactor={0:0.000}", dScale));
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "Xleft={0:0.000}", Xleft));
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "Ybottom={0:0.000}", Ybottom));
                    sw.WriteLine("NearPixel={0}", NearPixel);
                    sw.WriteLine("PointSize={0}", PointSize);
                    // These are NumericUpDown decimal values. readIni reads them back with
                    // int.TryParse, so only whole-number values restore.
                    sw.WriteLine("AntennaView={0},{1}", nudAntennaView1.Value, nudAntennaView2.Value);
                    sw.WriteLine("DataNumber={0}", chkDataNumber.Checked ? 1 : 0);
                    // The stored flag is the inverse of bClose: true is written as 0. readIni maps
                    // "0" back to true, so the value round-trips.
                    sw.WriteLine("Prompt={0}", bClose ? 0 : 1);   // 逆論理
                    sw.WriteLine("Thread={0}", nThread);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("writeIni : " + pathIni + "\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Restores the settings that writeIni saved, one line at a time. Lines with unknown keys,
        /// or with too few fields for their key, are skipped. An exception stops reading at that
        /// line and shows a message box. Settings already applied from earlier lines stay in
        /// effect.
        /// </summary>
        private void readIni()
        {
            if (!File.Exists(pathIni)) return;       // ファイルが見つからない場合はIgnore

            using (StreamReader sr = new StreamReader(pathIni))
            {
                try
                {
                    char[] cSep = { '=', ',' };
                    string[] sValues;

                    string strLine;
                    while ((strLine = sr.ReadLine()) != null)
                    {
                        // The line is split on both '=' and ','. For example,
                        // "Window=10,20,800,600" becomes [Window, 10, 20, 800, 600], which has 5
                        // parts and so passes the Length > 4 test below.
                        sValues = strLine.Trim().Split(cSep);
                        // A blank line yields the single key "" and matches no case.
                        switch (sValues[0])
                        {
                            case "Program":
                                if (sValues.Length > 1)
                                {
                                    // A different program name ends reading at once. writeIni puts
                                    // this key on the first line, so a settings file from another
                                    // program normally changes nothing.
                                    if (sValues[1] != Application.ProductName) return;   // Program情報
                                }
                                break;

                            case "Version":
                                if (sValues.Length > 2)
                                {
                                    int.TryParse(sValues[1], out int iMajor);
                                    int.TryParse(sValues[2], out int iMinor);
                                }
                                break;

                            case "Window":
                                if (sValues.Length > 4)
                                {
                                    // int.Parse throws on bad text, unlike the TryParse calls
                                    // below. The catch then reports it, and no later lines are
                                    // read.
                                    this.Left = int.Parse(sValues[1]);
                                    this.Top = int.Parse(sValues[2]);
                                    this.ClientSize = new Size(int.Parse(sValues[3]), int.Parse(sValues[4]));   // ウィンドウ位置とサイズ
                                }
                                break;

                            case "MaxMaterial":
                                // When int.TryParse fails, it stores 0 in the out field. A
                                // malformed value therefore sets the limit to 0 instead of keeping
                                // the previous value. The same applies to every TryParse key
                                // below.
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxMaterial);
                                break;

                            case "MaxAntenna":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxAntenna);
                                break;

                            case "MaxPillar":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxPillar);
                                break;

                            case "MaxPlane":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxPolygon);
                                break;

                            case "MaxTx":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxTx);
                                break;

                            case "MaxRx0d":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxRx0d);
                                break;

                            case "MaxRx1d":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxRx1d);
                                break;

                            case "MaxRx2d":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxRx2d);
                                break;

                            case "MaxMaterialAngle":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxMaterialAngle);
                                break;

                            case "MaxVertex":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out MaxVertex);
                                break;

                            case "Resolution":
                                if (sValues.Length > 1)
                                {
                                    int.TryParse(sValues[1], out iResolution);
                                    // The status text is rebuilt from the new index. An index
                                    // outside dResolution throws and ends reading through the
                                    // catch.
                                    tssResolution.Text = dResolution[iResolution].ToString() + "m/div";
                                }
                                break;

                            case "ScaleFactor":
                                // Invariant-culture parsing matches the dot-decimal format used by
                                // writeIni, whatever the current locale.
                                if (sValues.Length > 1) double.TryParse(sValues[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dScale);
                                break;

                            case "Xleft":
                                if (sValues.Length > 1) double.TryParse(sValues[1], NumberStyles.Float, CultureInfo.InvariantCulture, out Xleft);
                                break;

                            case "Ybottom":
                                if (sValues.Length > 1) double.TryParse(sValues[1], NumberStyles.Float, CultureInfo.InvariantCulture, out Ybottom);
                                break;

                            case "NearPixel":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out NearPixel);
                                break;

                            case "PointSize":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out PointSize);
                                break;

                            case "AntennaView":
                                if (sValues.Length > 2)
                                {
                                    int.TryParse(sValues[1], out int iTheta);
                                    int.TryParse(sValues[2], out int iPhi);
                                    // Setting a NumericUpDown value outside its Minimum or Maximum
                                    // throws, which ends reading through the catch.
                                    nudAntennaView1.Value = iTheta;
                                    nudAntennaView2.Value = iPhi;
                                }
                                break;

                            case "DataNumber":
                                // Any value other than "1" unchecks the box.
                                if (sValues.Length > 1) chkDataNumber.Checked = sValues[1] == "1";
                                break;

                            case "Prompt":
                                // bClose becomes true only for "0", the inverted form written by
                                // writeIni.
                                if (sValues.Length > 1) bClose = sValues[1] == "0";
                                break;

                            case "Thread":
                                if (sValues.Length > 1) int.TryParse(sValues[1], out nThread);
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("readIni : " + pathIni + "\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows the option dialog preloaded with the current settings. The values are copied back
        /// only when the dialog returns OK.
        /// </summary>
        private void mnuOption_Click(object sender, EventArgs e)
        {
            try
            {
                frmOption frm = new frmOption();

                // Each value is clamped into its control's range first, because setting a
                // NumericUpDown Value outside Minimum to Maximum throws. For example, with Minimum
                // 1, a MaxMaterial of 0 read from a bad settings line shows as 1.
                frm.nudMaxMaterial.Value = Math.Max(frm.nudMaxMaterial.Minimum, Math.Min(frm.nudMaxMaterial.Maximum, MaxMaterial));
                frm.nudMaxAntenna.Value = Math.Max(frm.nudMaxAntenna.Minimum, Math.Min(frm.nudMaxAntenna.Maximum, MaxAntenna));
                frm.nudMaxPillar.Value = Math.Max(frm.nudMaxPillar.Minimum, Math.Min(frm.nudMaxPillar.Maximum, MaxPillar));
                frm.nudMaxPolygon.Value = Math.Max(frm.nudMaxPolygon.Minimum, Math.Min(frm.nudMaxPolygon.Maximum, MaxPolygon));
                frm.nudMaxTx.Value = Math.Max(frm.nudMaxTx.Minimum, Math.Min(frm.nudMaxTx.Maximum, MaxTx));
                frm.nudMaxRx0d.Value = Math.Max(frm.nudMaxRx0d.Minimum, Math.Min(frm.nudMaxRx0d.Maximum, MaxRx0d));
                frm.nudMaxRx1d.Value = Math.Max(frm.nudMaxRx1d.Minimum, Math.Min(frm.nudMaxRx1d.Maximum, MaxRx1d));
                frm.nudMaxRx2d.Value = Math.Max(frm.nudMaxRx2d.Minimum, Math.Min(frm.nudMaxRx2d.Maximum, MaxRx2d));
                frm.nudMaxMaterialAngle.Value = Math.Max(frm.nudMaxMaterialAngle.Minimum, Math.Min(frm.nudMaxMaterialAngle.Maximum, MaxMaterialAngle));
                frm.nudMaxVertex.Value = Math.Max(frm.nudMaxVertex.Minimum, Math.Min(frm.nudMaxVertex.Maximum, MaxVertex));
                // The resolution index is clamped to 0 through Items.Count - 1 for the same
                // reason.
                frm.cboResolution.SelectedIndex = Math.Max(0, Math.Min(frm.cboResolution.Items.Count - 1, iResolution));
                frm.nudNearPixel.Value = Math.Max(frm.nudNearPixel.Minimum, Math.Min(frm.nudNearPixel.Maximum, NearPixel));
                frm.nudPointSize.Value = Math.Max(frm.nudPointSize.Minimum, Math.Min(frm.nudPointSize.Maximum, PointSize));
                frm.nudThread.Value = Math.Max(frm.nudThread.Minimum, Math.Min(frm.nudThread.Maximum, nThread));

                frm.chkClose.Checked = bClose;

                // Modal dialog: this line blocks until the user closes it.
                bool bOK = frm.ShowDialog() == DialogResult.OK;

                // On Cancel, every setting keeps its old value.
                if (bOK)
                {
                    MaxMaterial = (int)frm.nudMaxMaterial.Value;
                    MaxAntenna = (int)frm.nudMaxAntenna.Value;
                    MaxPillar = (int)frm.nudMaxPillar.Value;
                    MaxPolygon = (int)frm.nudMaxPolygon.Value;
                    MaxTx = (int)frm.nudMaxTx.Value;
                    MaxRx0d = (int)frm.nudMaxRx0d.Value;
                    MaxRx1d = (int)frm.nudMaxRx1d.Value;
                    MaxRx2d = (int)frm.nudMaxRx2d.Value;
                    MaxMaterialAngle = (int)frm.nudMaxMaterialAngle.Value;
                    MaxVertex = (int)frm.nudMaxVertex.Value;
                    iResolution = frm.cboResolution.SelectedIndex;
                    NearPixel = (int)frm.nudNearPixel.Value;
                    PointSize = (int)frm.nudPointSize.Value;
                    nThread = (int)frm.nudThread.Value;

                    bClose = frm.chkClose.Checked;
                    // The status bar is refreshed because iResolution may have changed.
                    tssResolution.Text = dResolution[iResolution].ToString() + "m/div";
                }
            }
            catch
            {
                // Nothing to do;
            }
        }

        /// <summary>
        /// One handler for all six run buttons, selected by sender. Every branch that runs a
        /// program first writes `_tmp.ort` through writeFile. Any exception, including one from a
        /// missing executable, is reported in a single message box.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            try
            {
                // The parameter file is written in the working directory, where ort.exe looks for
                // its bare name and where the output files named below are found.
                string outfile = "_tmp.ort";

                // The geometry and ray branches delete the previous viewer file before running, so
                // the viewer never opens a stale file.
                if (sender == btnGeom3d)
                {
                    string geomfile = "geom.ev3";
                    if (File.Exists(geomfile)) File.Delete(geomfile);

                    // The mode arguments select what ort.exe writes: (2, 0) here and (0, 1) for
                    // rays, while the solver and post branches pass (0, 0).
                    writeFile(outfile, 2, 0);   // mode3D=2, mode=0

                    Process oProcess = Process.Start(new ProcessStartInfo { WindowStyle = ProcessWindowStyle.Minimized, FileName = "ort.exe", Arguments = outfile });
                    // WaitForExit blocks the UI thread until ort.exe finishes. The viewer is
                    // therefore started only after the .ev3 file has been written.
                    oProcess.WaitForExit();

                    Process.Start(new ProcessStartInfo { FileName = "ev3d_otk.exe", Arguments = geomfile });
                }
                else if (sender == btnRay3d)
                {
                    string rayfile = "ray.ev3";
                    if (File.Exists(rayfile)) File.Delete(rayfile);

                    writeFile(outfile, 0, 1);   // mode3D=0, mode=1

                    Process oProcess = Process.Start(new ProcessStartInfo { WindowStyle = ProcessWindowStyle.Minimized, FileName = "ort.exe", Arguments = outfile });
                    oProcess.WaitForExit();

                    Process.Start(new ProcessStartInfo { FileName = "ev3d_otk.exe", Arguments = rayfile });
                }
                else if (sender == btnSolver)
                {
                    // 出力ファイルを削除する
                    string[] sFiles = { "ort.out", "ort.log", "field.log", "path.log" };
                    // Old result and log files are removed first. Until the new run writes them,
                    // cmdProcess_Click reports them as not produced instead of opening an old
                    // run's logs.
                    foreach (string file in sFiles)
                    {
                        if (File.Exists(file)) File.Delete(file);
                    }

                    // パラメータファイルを作成する
                    writeFile(outfile, 0, 0);

                    // 電波伝搬解析（ort.exe）を実行する
                    Process runProcess = new Process();
                    runProcess.StartInfo.FileName = "ort.exe";
                    // For example, with nThread = 4 and bClose false, the arguments are "-n 4
                    // -prompt _tmp.ort". With bClose true, "-prompt " is left out.
                    string close = bClose ? "" : "-prompt ";
                    runProcess.StartInfo.Arguments = "-n " + nThread.ToString() + " " + close + outfile;

                    // Not waited on: the solver runs while the form stays responsive.
                    runProcess.Start();
                }
                else if (sender == btnPost)
                {
                    // 電波伝搬解析結果ファイルを削除する
                    string[] sFiles = { "ev.ev2", "ev.ev3" };
                    // Removing ev.ev2 and ev.ev3 means the 2D and 3D view buttons fail until
                    // ort_post.exe writes them again.
                    foreach (string file in sFiles)
                    {
                        if (File.Exists(file)) File.Delete(file);
                    }

                    // パラメータファイルを作成する
                    writeFile(outfile, 0, 0);

                    // 解析結果を編集する（ort_post.exe）
                    Process postProcess = new Process { StartInfo = { FileName = "ort_post.exe", Arguments = outfile } };
                    postProcess.Start();
                }
                else if (sender == btnEv2d)
                {
                    // ev2dファイルの存在を確認する
                    string ev2file = "ev.ev2";
                    // FileInfo.Length throws FileNotFoundException when the file does not exist. A
                    // zero-length file raises the explicit exception below. Both cases end in the
                    // catch's message box.
                    FileInfo fInfo = new FileInfo(ev2file);
                    if (fInfo.Length == 0) throw (new Exception("ファイル " + ev2file + " にデータがありません。"));

                    // 2D表示を行う
                    Process ev2Process = new Process { StartInfo = { FileName = "ev2d.exe", Arguments = ev2file } };
                    ev2Process.Start();
                }
                else if (sender == btnEv3d)
                {
                    // ev3dファイルの存在を確認する
                    string ev3file = "ev.ev3";
                    FileInfo fInfo = new FileInfo(ev3file);
                    if (fInfo.Length == 0) throw (new Exception("ファイル " + ev3file + " にデータがありません。"));

                    // 3D表示を行う
                    Process ev3Process = new Process { StartInfo = { FileName = "ev3d_otk.exe", Arguments = ev3file } };
                    ev3Process.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Opens one of the three solver logs, or strURL for the web menu item. A missing log
        /// throws an exception whose message is just the file name. The catch inserts that name
        /// into its "file … has not been output" sentence.
        /// </summary>
        private void cmdProcess_Click(object sender, EventArgs e)
        {
            try
            {
                string exefile = string.Empty;

                if (sender == mnuortlog)
                {
                    exefile = "ort.log";
                    if (!File.Exists(exefile)) { throw (new Exception(exefile)); }
                }
                else if (sender == mnufieldlog)
                {
                    exefile = "field.log";
                    if (!File.Exists(exefile)) { throw (new Exception(exefile)); }
                }
                else if (sender == mnupathlog)
                {
                    exefile = "path.log";
                    if (!File.Exists(exefile)) { throw (new Exception(exefile)); }
                }
                else if (sender == mnuWeb) exefile = strURL;

                // This single call serves all four menu items once the target has been chosen
                // above.
                Process.Start(exefile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ファイル " + ex.Message + " は出力されていません。", Application.ProductName);
            }
        }

        /// <summary>
        /// Makes the tab area fill the client height left after the menu, status bar, run buttons
        /// and a 20-pixel margin. For example, 700 - 24 - 22 - 30 - 20 = 604. The map takes the tab
        /// width minus the mode group and 20 pixels, then repaints.
        /// </summary>
        private void OpenRTM_Resize(object sender, EventArgs e)
        {
            tabPage.Height = this.ClientSize.Height - menuStrip.Height - statusStrip.Height - btnSolver.Height - 20;
            picMap.Width = tabPage.Width - grpMode.Width - 20;
            picMap.Invalidate();
        }

        /// <summary>
        /// Edits or deletes the object selected by the target radio buttons and number boxes, then
        /// repaints the map. Only the Edit and Delete buttons validate the number here. The menu
        /// items go straight to EditTarget or DeleteTarget.
        /// </summary>
        private void EditDelete_Click(object sender, EventArgs e)
        {
            if ((sender == btnEdit) || (sender == btnDelete))
            {
                // The first checked radio button gives the target kind from 0 to 5. The matching
                // number box gives a zero-based index. For example, rbnTarget2 with nudTarget2 = 3
                // yields iTarget 2 and iDataid 2. With no radio button checked, both are -1.
                iTarget = rbnTarget0.Checked ? 0 : rbnTarget1.Checked ? 1 : rbnTarget2.Checked ? 2 : rbnTarget3.Checked ? 3 : rbnTarget4.Checked ? 4 : rbnTarget5.Checked ? 5 : -1;
                iDataid = rbnTarget0.Checked ? (int)nudTarget0.Value - 1 : rbnTarget1.Checked ? (int)nudTarget1.Value - 1 : rbnTarget2.Checked ? (int)nudTarget2.Value - 1 : rbnTarget3.Checked ? (int)nudTarget3.Value - 1 : rbnTarget4.Checked ? (int)nudTarget4.Value - 1 : rbnTarget5.Checked ? (int)nudTarget5.Value - 1 : -1;

                // Returns when no target is selected or the number box reads 0 or less.
                if (iDataid < 0) return;   // 指定ＮＯが負の場合はCancel

                string strMsg1 = "データ番号=" + (iDataid + 1).ToString() + "がデータ数=";
                string strMsg2 = "を超えています。";
                // sender is btnEdit or btnDelete here, so the cast supplies that button's caption
                // for the message title.
                string strMsg3 = ((Button)sender).Text;

                // The index must be below the count for its kind. For example, with NTx = 2,
                // entering 3 gives iDataid 2 >= 2, so the message reports 3 against 2 and nothing
                // is edited.
                if (rbnTarget0.Checked && iDataid >= NPillar)
                {
                    string strMsg = strMsg1 + NPillar.ToString() + strMsg2;
                    string strCap = strMsg3 + " " + rbnTarget0.Text;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (rbnTarget1.Checked && iDataid >= NPolygon)
                {
                    string strMsg = strMsg1 + NPolygon.ToString() + strMsg2;
                    string strCap = strMsg3 + " " + rbnTarget1.Text;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (rbnTarget2.Checked && iDataid >= NTx)
                {
                    string strMsg = strMsg1 + NTx.ToString() + strMsg2;
                    string strCap = strMsg3 + " " + rbnTarget2.Text;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (rbnTarget3.Checked && iDataid >= NRx0d)
                {
                    string strMsg = strMsg1 + NRx0d.ToString() + strMsg2;
                    string strCap = strMsg3 + " " + rbnTarget3.Text;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (rbnTarget4.Checked && iDataid >= NRx1d)
                {
                    string strMsg = strMsg1 + NRx1d.ToString() + strMsg2;
                    string strCap = strMsg3 + " " + rbnTarget4.Text;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (rbnTarget5.Checked && iDataid >= NRx2d)
                {
                    string strMsg = strMsg1 + NRx2d.ToString() + strMsg2;
                    string strCap = strMsg3 + " " + rbnTarget5.Text;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Only reached when validation passed or the sender is a menu item.
            if (sender == mnuEdit || sender == btnEdit)
            {
                EditTarget();
            }
            else if (sender == mnuDelete || sender == btnDelete)
            {
                DeleteTarget();
            }

            // The map is repainted after either action. It is also repainted when the sender
            // matched neither branch.
            picMap.Invalidate();
        }
    }
}
