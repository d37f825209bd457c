/*
 * Handles the antenna pattern editor on the main form and its 3D wireframe preview, plus scale
 * check boxes, hit tests, the drawing extent and import of a ZENTEDOR-RTM text file. A plot click
 * records the row in iPlotAntenna and fills Rantenna on an (Ntheta+1)×(Nphi+1) grid. The grid is
 * either computed for types 0–2 or read from a file under data/antenna. It then resizes Xantenna
 * and Yantenna to the same grid and repaints. Each paint first runs makeProjection, which maps
 * every grid point and the three axes to screen coordinates for the view angles Theta and Phi;
 * mouse drags and the view up-downs change those angles. Rantenna, Xantenna and Yantenna must
 * always share one size, because the projection and the paint index all three with the same
 * bounds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OpenRTM
{
    public partial class OpenRTM : Form
    {

        /// <summary>
        /// Only the bare file name goes into the row's text box. The plot handler later rebuilds
        /// the full path under data/antenna, so a file picked from any other folder is looked for
        /// there. Cancelling the dialog changes nothing.
        /// </summary>
        private void btnAntennaFile_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Application.StartupPath + Path.DirectorySeparatorChar + "data" + Path.DirectorySeparatorChar + "antenna";
            openFileDialog.Filter = "すべてのファイル (*.*)|*.*";
            openFileDialog.FileName = string.Empty;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < btnAntennaFile.Length; i++)
                {
                    if (sender == btnAntennaFile[i])
                    {
                        this.txtAntennaFile[i].Text = Path.GetFileName(openFileDialog.FileName);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If the sender is not one of the plot buttons, i stays 0 and row 0 is plotted. The chosen
        /// row is kept in iPlotAntenna so that makeAntennaPattern and the division up-down work on
        /// the same row.
        /// </summary>
        private void btnAntennaPlot_Click(object sender, System.EventArgs e)
        {

            int i = 0;
            for (int k = 0; k < btnAntennaPlot.Length; k++)
            {
                if (sender == btnAntennaPlot[k])
                {
                    i = k;
                    break;
                }
            }
            iPlotAntenna = i;

            // Computed types use Nphi = 2·Ntheta, so theta (0–180°) and phi (0–360°) share one
            // angular step. For example, 18 divisions give a 19×37 array in 10° steps.
            if (cboAntennaType[i].SelectedIndex < 3)
            {
                Ntheta = (int)nudNdivAntenna.Value;
                Nphi = 2 * Ntheta;
                Rantenna = new double[Ntheta + 1, Nphi + 1];
                makeAntennaPattern();
            }
            else
            {
                string strPath = Application.StartupPath + Path.DirectorySeparatorChar + "data" + Path.DirectorySeparatorChar + "antenna" + Path.DirectorySeparatorChar + txtAntennaFile[i].Text;
                // The file reader sets Ntheta, Nphi and Rantenna by reference. On failure the
                // method returns before resizing or repainting, so the previous pattern stays on
                // screen.
                if (!Utils.readAntennaFile(strPath, ref Ntheta, ref Nphi, ref Rantenna))
                    return;
            }
            // The screen-coordinate arrays are reallocated to the new grid size, because
            // makeProjection writes them with the same bounds as Rantenna.
            Xantenna = new double[Ntheta + 1, Nphi + 1];
            Yantenna = new double[Ntheta + 1, Nphi + 1];
            double gain = Utils.gain(Ntheta, Nphi, Rantenna);
            lblAntennaGain.Text = "利得=" + gain.ToString("0.000") + "dB";
            picAntenna3d.Invalidate();
        }

        /// <summary>
        /// Fills the already allocated Rantenna for the row in iPlotAntenna and does nothing for
        /// file-based types or before any plot (i = -1). Any text box that fails to parse leaves
        /// its parameter at 0. Grid index j maps to theta = 180·j/Ntheta and k to phi = 360·k/Nphi.
        /// With Ntheta = 18 and Nphi = 36, j = 9 and k = 9 both give 90°.
        /// </summary>
        private void makeAntennaPattern()
        {
            int i = iPlotAntenna;
            int n = cboAntennaType[i].SelectedIndex;
            if (i >= 0 && n < 3)
            {
                double.TryParse(txtTheta[i].Text, out double theta0);
                double.TryParse(txtPhi[i].Text, out double phi0);
                double.TryParse(txtBw[i].Text, out double bw);
                double.TryParse(txtBwTheta[i].Text, out double bw_theta);
                double.TryParse(txtBwPhi[i].Text, out double bw_phi);
                for (int j = 0; j <= Ntheta; j++)
                {
                    for (int k = 0; k <= Nphi; k++)
                    {
                        double theta = 180.0 * j / Ntheta;
                        double phi = 360.0 * k / Nphi;
                        Rantenna[j, k] = Utils.rantenna(theta, phi,
                            n, theta0, phi0, bw, bw_theta, bw_phi);
                    }
                }
            }
        }

        /// <summary>
        /// The view angles are taken as whole degrees from the up-downs, and a repaint projects the
        /// pattern again with them.
        /// </summary>
        private void nudAntennaView_ValueChanged(object sender, EventArgs e)
        {
            Theta = (int)nudAntennaView1.Value;
            Phi = (int)nudAntennaView2.Value;
            picAntenna3d.Invalidate();
        }

        /// <summary>
        /// Preset views, traced through makeProjection. X gives screen horizontal +y and vertical
        /// +z. Y gives horizontal +x and vertical +z. Z gives horizontal +x and vertical +y, which
        /// is looking down the z axis.
        /// </summary>
        private void btnXYZ_Click(object sender, System.EventArgs e)
        {
            //btnAntennaX->上から anlge1=90  angle2=  0
            //btnAntennaY->上から anlge1=90  angle2=270
            //btnAntennaZ->上から anlge1= 0  angle2=270
            if (sender == btnAntennaX) {
                nudAntennaView1.Value = 90; nudAntennaView2.Value =   0; return;
            }
            if(sender ==btnAntennaY) {
                nudAntennaView1.Value = 90; nudAntennaView2.Value = 270; return;
            }
            if(sender ==btnAntennaZ) {
                nudAntennaView1.Value =  0; nudAntennaView2.Value = 270; return;
            } 
        }

        private void nudNdivAntenna_ValueChanged(object sender, System.EventArgs e)
        {
            int i = iPlotAntenna;
            // Only computed types are rebuilt on a division change. A file pattern keeps its own
            // grid size. Before any plot (i = -1) there is nothing to rebuild.
            if (i >= 0 && cboAntennaType[i].SelectedIndex < 3) {
                // This is the same rebuild sequence as the plot button's computed branch. Rantenna
                // has to be resized before makeAntennaPattern fills it, and the projection arrays
                // afterwards.
                Ntheta = (int)nudNdivAntenna.Value;
                Nphi   = 2*Ntheta;
                Rantenna = new double[Ntheta+1, Nphi+1];
                makeAntennaPattern();
                Xantenna = new double[Ntheta + 1, Nphi + 1];
                Yantenna = new double[Ntheta + 1, Nphi + 1];
                double gain = Utils.gain(Ntheta, Nphi, Rantenna);
                lblAntennaGain.Text = "利得=" + gain.ToString("0.000") + "dB";
                picAntenna3d.Invalidate();
            }
        }

        /// <summary>
        /// The press position is stored so that the first move measures its offset from here. bDrag
        /// is set for any mouse button, but only left-button moves rotate the view.
        /// </summary>
        private void picAntenna_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bDrag = true; //mouse drag 開始
            Xold = e.X; Yold = e.Y;
        }

        private void picAntenna_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                if (bDrag) {
                    // Pixel offsets are scaled to degrees by the control size. In a 400×300 box, k
                    // = 500/700 ≈ 0.714, so a 70-pixel drag turns the view about 50°.
                    double k =  500.0/(picAntenna3d.Width + picAntenna3d.Height);
                        Theta -= k*(e.Y - Yold);
                        Phi -= k * (e.X - Xold);
                    // Theta is clamped to the 0–180° polar range, while Phi wraps around by one
                    // turn in either direction.
                    if (Theta < 0) Theta = 0;
                    if (Theta > 180) Theta = 180;
                    if (Phi < 0) Phi += 360;
                    if (Phi > 360) Phi -= 360;
                    // The new position becomes the reference, so each move applies only the change
                    // since the previous event.
                    Xold = e.X;
                    Yold = e.Y;
                    // The angles are written back to the up-downs truncated to whole degrees.
                    nudAntennaView1.Value = (int)Theta;
                    nudAntennaView2.Value = (int)Phi;
                }
            }
        }

        private void picAntenna_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bDrag = false; //mouse drag 終了
        }

        private void picAntenna3d_Paint(object sender, PaintEventArgs e)
        {

            // The projection is recomputed on every paint, so it follows both the current view
            // angles and any resize of the picture box.
            makeProjection();

            Graphics g = e.Graphics;
            g.Clear(((PictureBox)sender).BackColor);
            // Before any pattern exists the grid size is 0, and only the cleared background is
            // shown.
            if (Ntheta <= 0 || Nphi <= 0) return;
            // Lines along theta are drawn for each phi column except j = Nphi, which is phi 360°
            // and duplicates column 0. Screen y is flipped with Height − Y because the
            // projection's y grows upward while GDI+ y grows downward.
            for (int i = 0; i < Ntheta; i++)
            {
                for (int j = 0; j < Nphi; j++)
                {
                    float x01 = (float)Xantenna[i, j];
                    float x02 = (float)Xantenna[i + 1, j];
                    float y01 = (float)(picAntenna3d.Height - Yantenna[i, j]);
                    float y02 = (float)(picAntenna3d.Height - Yantenna[i + 1, j]);
                    g.DrawLine(Pens.Black, x01, y01, x02, y02);
                }
            }
            // Rings of constant theta leave out rows i = 0 and i = Ntheta, the 0° and 180° poles.
            for (int i = 1; i < Ntheta; i++)
            {
                for (int j = 0; j < Nphi; j++)
                {
                    float x01 = (float)Xantenna[i, j];
                    float x02 = (float)Xantenna[i, j + 1];
                    float y01 = (float)(picAntenna3d.Height - Yantenna[i, j]);
                    float y02 = (float)(picAntenna3d.Height - Yantenna[i, j + 1]);
                    g.DrawLine(Pens.Black, x01, y01, x02, y02);
                }
            }
            // The axes are drawn from the projected origin Xaxis[0]: red for x, green for y and
            // blue for z. Each pen is disposed after its single line.
            for (int i = 1; i < 4; i++)
            {
                Pen p = (i == 1) ? new Pen(Color.Red, 2) :
                        (i == 2) ? new Pen(Color.Green, 2) :
                                   new Pen(Color.Blue, 2);
                float x01 = (float)Xaxis[0];
                float x02 = (float)Xaxis[i];
                float y01 = (float)(picAntenna3d.Height - Yaxis[0]);
                float y02 = (float)(picAntenna3d.Height - Yaxis[i]);
                g.DrawLine(p, x01, y01, x02, y02);
                p.Dispose();
            }
            // The label shows the row number from 1. Before any plot, iPlotAntenna + 1 gives 0.
            string strPlot = "No." + (iPlotAntenna + 1).ToString();
            g.DrawString(strPlot, this.Font, Brushes.Black, 5.0f, 5.0f);
        }

        /// <summary>
        /// Orthographic projection: n is the screen-horizontal unit vector and m the
        /// screen-vertical one, both perpendicular to the view direction (sinθcosφ, sinθsinφ,
        /// cosθ). Each grid point is converted to xyz with radius Rantenna[i, j] and then dotted
        /// with n and m. Xaxis and Yaxis must hold at least four entries.
        /// </summary>
        private void makeProjection()
        {
            if (Ntheta <= 0 || Nphi <= 0) return;
            double stheta = Math.Sin(Theta * Utils.Deg2Rad);
            double ctheta = Math.Cos(Theta * Utils.Deg2Rad);
            double sphi = Math.Sin(Phi * Utils.Deg2Rad);
            double cphi = Math.Cos(Phi * Utils.Deg2Rad);

            double[] n = new double[3] { -sphi, cphi, 0 };//横軸方向の単位ベクトル
            double[] m = new double[3] { -ctheta*cphi, -ctheta*sphi, stheta };//縦軸方向の単位ベクトル

            // The scale d puts a point at distance 1 at 48% of the smaller side from the centre.
            // For a 400×300 box, d = 144 and the centre is (200, 150); the 1.2-long axes reach
            // 172.8 pixels out.
            double d = 0.48 * Math.Min(picAntenna3d.Width, picAntenna3d.Height);
            double x0 = picAntenna3d.Width / 2;
            double y0 = picAntenna3d.Height / 2;

            double[] r = new double[3];
            for (int i = 0; i <= Ntheta; i++)
            {
                for (int j = 0; j <= Nphi; j++)
                {
                    double theta = 180.0 * i / Ntheta;
                    double phi   = 360.0 * j / Nphi;
                    Utils.polar2xyz(Rantenna[i, j], theta, phi, r);
                    double xp = Utils.vector_innerprod(n, r);
                    double yp = Utils.vector_innerprod(m, r);
                    Xantenna[i, j] = x0 + d * xp;
                    Yantenna[i, j] = y0 + d * yp;
                }
            }
            double[][] ra = new double[4][] { new double[] { 0, 0, 0 },
                                             new double[] { 1.2, 0, 0 },
                                             new double[] { 0, 1.2, 0 },
                                             new double[] { 0, 0, 1.2 } };
            for (int i = 0; i < 4; i++)
            {
                double xp = Utils.vector_innerprod(n, ra[i]);
                double yp = Utils.vector_innerprod(m, ra[i]);
                Xaxis[i] = x0 + d * xp;
                Yaxis[i] = y0 + d * yp;
            }
        }

        private void chkRx0d_profile_xscale_CheckedChanged(object sender, System.EventArgs e)
        {
           // While the box is checked, the manual min, max and division controls are disabled, and
           // unchecking enables them again; the other scale boxes below follow the same pattern.
           txtRx0d_profile_xscale_max.Enabled = nudRx0d_profile_xscale_div.Enabled = txtRx0d_profile_xscale_min.Enabled = lblRx0d_profile_xscale_div.Enabled = lblRx0d_profile_xscale_max.Enabled = lblRx0d_profile_xscale_min.Enabled = !((CheckBox)sender).Checked;
        }

        private void chkRx0d_profile_yscale_CheckedChanged(object sender, System.EventArgs e)
        {
            txtRx0d_profile_yscale_max.Enabled = nudRx0d_profile_yscale_div.Enabled = txtRx0d_profile_yscale_min.Enabled = lblRx0d_profile_yscale_div.Enabled = lblRx0d_profile_yscale_max.Enabled = lblRx0d_profile_yscale_min.Enabled = !((CheckBox)sender).Checked;
        }

        private void chkRx1d_power_scale_CheckedChanged(object sender, System.EventArgs e)
        {
            txtRx1d_power_scale_max.Enabled = nudRx1d_power_scale_div.Enabled = txtRx1d_power_scale_min.Enabled = lblRx1d_power_scale_div.Enabled = lblRx1d_power_scale_max.Enabled = lblRx1d_power_scale_min.Enabled = !((CheckBox)sender).Checked;
        }

        private void chkRx1d_delay_scale_CheckedChanged(object sender, System.EventArgs e)
        {
            txtRx1d_delay_scale_max.Enabled = nudRx1d_delay_scale_div.Enabled = txtRx1d_delay_scale_min.Enabled = lblRx1d_delay_scale_div.Enabled = lblRx1d_delay_scale_max.Enabled = lblRx1d_delay_scale_min.Enabled = !((CheckBox)sender).Checked;
        }

        private void chkRx2d_power_scale_CheckedChanged(object sender, System.EventArgs e)
        {
            txtRx2d_power_scale_max.Enabled = nudRx2d_power_scale_div.Enabled = txtRx2d_power_scale_min.Enabled = lblRx2d_power_scale_div.Enabled = lblRx2d_power_scale_max.Enabled = lblRx2d_power_scale_min.Enabled = !((CheckBox)sender).Checked;
        }

        private void chkRx2d_delay_scale_CheckedChanged(object sender, System.EventArgs e)
        {
            txtRx2d_delay_scale_max.Enabled = nudRx2d_delay_scale_div.Enabled = txtRx2d_delay_scale_min.Enabled = lblRx2d_delay_scale_div.Enabled = lblRx2d_delay_scale_max.Enabled = lblRx2d_delay_scale_min.Enabled = !((CheckBox)sender).Checked;
        }

        private void chkComponent2_CheckedChanged(object sender, System.EventArgs e)
        {
            // The dependent check box can only be used while its parent box is checked.
            chkComponent2a.Enabled = chkComponent2.Checked;
        }

        private void chkRx2d_decay_scale_CheckedChanged(object sender, System.EventArgs e)
        {
            // This scale has no division control, so only the min and max entries and their labels
            // are toggled.
            txtRx2d_decay_scale_min.Enabled = txtRx2d_decay_scale_max.Enabled = lblRx2d_decay_scale_max.Enabled = lblRx2d_decay_scale_min.Enabled = !((CheckBox)sender).Checked;
        }

        private void mnuVersion_Click(object sender, EventArgs e)
        {
            // Only the major, minor and build parts of the product version are shown; the revision
            // is dropped.
            Version v = new Version(Application.ProductVersion);
            MessageBox.Show(Application.ProductName + "\nVersion " + v.Major + "." + v.Minor + "." + v.Build + "\n(C) 2023-2025\n" + strURL,
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Rounds the parsed value to the nearest multiple of the current resolution step, with
        /// halves rounding up. With a step of 0.5, "1.3" gives floor(2.6 + 0.5) = 3, so 1.5.
        /// Unparsable text becomes 0.
        /// </summary>
        private double number_resolution(string str)
        {
            double.TryParse(str, out double x);
            double delta = dResolution[iResolution];
            return delta * Math.Floor(x / delta + 0.5);
        }

        /// <summary>
        /// Tests whether (x, y) lies within NearPixel screen pixels of the segment. d0/d12 is the
        /// perpendicular distance to the line, and d &lt; 0 means the point projects strictly
        /// between the endpoints. Points near either endpoint also count. For the segment
        /// (0,0)–(10,0) and the point (5, 0.1): d0 = 1, d12 = 10 and d = −24.99, so the distance is
        /// 0.1 model units, which is 1 pixel at dScale 10. A zero-length segment fails the first
        /// test and can only match through the endpoint checks.
        /// </summary>
        private bool nearline(double x, double y, double x1, double y1, double x2, double y2)
        {
            double d12 = Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2));
            double d0 = Math.Abs((y - y1) * (x - x2) - (y - y2) * (x - x1));
            double d = (x1 - x) * (x2 - x) + (y1 - y) * (y2 - y);
            double d1 = Math.Sqrt((x - x1) * (x - x1) + (y - y1) * (y - y1));
            double d2 = Math.Sqrt((x - x2) * (x - x2) + (y - y2) * (y - y2));
            if ((d0 * dScale < NearPixel * d12 && d < 0) || d1 * dScale < NearPixel || d2 * dScale < NearPixel) return true;
            return false;
        }

        /// <summary>
        /// This is a square box test rather than a circle: each axis offset must be under half of
        /// PointSize, with PointSize in pixels converted to model units by dScale.
        /// </summary>
        private bool nearpoint(double x, double y, double x0, double y0)
        {
            double dx = Math.Abs(x - x0);
            double dy = Math.Abs(y - y0);
            return (dx < PointSize / 2 / dScale) && (dy < PointSize / 2 / dScale);
        }

        /// <summary>
        /// Collects only x and y from pillar and polygon vertices (without a pillar's closing
        /// copy), transmitter and point-receiver positions, the two ends of each line receiver and
        /// the four corners of each area receiver. If nothing is defined, the ±1e10 starting values
        /// come back unchanged with min greater than max.
        /// </summary>
        private void getXYSpan(out double xmin, out double ymin, out double xmax, out double ymax)
        {
            xmin = ymin = 1.0E+10;
            xmax = ymax = -1.0E+10;
            for (int n = 0; n < NPillar; n++)
            {
                for (int i = 0; i < Pillar[n].nvertex; i++)
                {
                    double x = Pillar[n].x[i];
                    double y = Pillar[n].y[i];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
            for (int n = 0; n < NPolygon; n++)
            {
                for (int i = 0; i < Polygon[n].nvertex; i++)
                {
                    double x = Polygon[n].x[i];
                    double y = Polygon[n].y[i];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
            for (int n = 0; n < NTx; n++)
            {
                double x = Tx[n].pos[0];
                double y = Tx[n].pos[1];
                xmin = Math.Min(xmin, x);
                xmax = Math.Max(xmax, x);
                ymin = Math.Min(ymin, y);
                ymax = Math.Max(ymax, y);
            }
            for (int n = 0; n < NRx0d; n++)
            {
                double x = Rx0d[n].pos[0];
                double y = Rx0d[n].pos[1];
                xmin = Math.Min(xmin, x);
                xmax = Math.Max(xmax, x);
                ymin = Math.Min(ymin, y);
                ymax = Math.Max(ymax, y);
            }
            for (int n = 0; n < NRx1d; n++)
            {
                for (int m = 0; m < 2; m++)
                {
                    double x = Rx1d[n].pos[m, 0];
                    double y = Rx1d[n].pos[m, 1];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
            for (int n = 0; n < NRx2d; n++)
            {
                for (int m = 0; m < 4; m++)
                {
                    double x = Rx2d[n].pos[m, 0];
                    double y = Rx2d[n].pos[m, 1];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
        }
        /// <summary>
        /// Reads the file line by line in a fixed order: header, one ignored line, title and
        /// frequency, then the MATERIAL, GEOMETRY, TX, RX0, RX1 and RX2 sections. Within each
        /// section a line whose first token is "0" ends the list. A missing file returns silently.
        /// </summary>
        private void readFile_ZENTEDOR(string path)
        {
            if (!File.Exists(path)) return;
            Regex rgx = new Regex(@"\s+");
            using (StreamReader fr = new StreamReader(path))
            {
                try
                {
                    string[] strA;
                    // Antenna rows 0–2 are reset to preset types and angles before the header is
                    // checked, so even a rejected file changes them.
                    chkAntennaNo[0].Checked = chkAntennaNo[1].Checked = chkAntennaNo[2].Checked = true;
                    cboAntennaType[0].SelectedIndex = 0;
                    txtTheta[0].Text = "0"; txtPhi[0].Text = "0"; txtBw[0].Text = "0";
                    cboAntennaType[1].SelectedIndex = 1;
                    txtTheta[1].Text = "0"; txtPhi[1].Text = "0"; txtBw[1].Text = "90";
                    cboAntennaType[2].SelectedIndex = 2;
                    txtTheta[2].Text = "90"; txtPhi[2].Text = "0"; txtBwTheta[2].Text = "90"; txtBwPhi[2].Text = "90";
                    if (fr.ReadLine().Trim() != "ZENTEDOR-RTM")
                        throw new Exception("*** not ZENTEDOR-RTM data.");
                    fr.ReadLine();
                    txtTitle.Text = fr.ReadLine();
                    // The file's frequency value is multiplied by 1e-9 for display, so 2.4e9
                    // becomes 2.4.
                    txtFrequency.Text = (double.Parse(fr.ReadLine()) * 1.0E-9).ToString();
                    if (fr.ReadLine() != "====MATERIAL====")
                        throw new Exception("*** invalid MATERIAL section.");
                    int nMat = 0;
                    while (true)
                    {
                        // Each material line is "kind values… comment". Kind 1 carries relative
                        // permittivity and conductivity, kind 2 adds a thickness, and kind 3 names
                        // a file. The list-box index is kind − 1, and the comment loses its
                        // surrounding quotes.
                        strA = rgx.Split(fr.ReadLine());
                        if (strA[0] == "0") break;
                        int.TryParse(strA[0], out int kind);
                        chkMaterialNo[nMat].Checked = true;
                        cboMaterialType[nMat].SelectedIndex = kind - 1;
                        if (kind == 1 && strA.Length > 2)
                        {
                            this.txtEpsr[nMat].Text = strA[1];
                            this.txtSigma[nMat].Text = strA[2];
                            this.txtMaterialComment[nMat].Text = (strA.Length > 3) ? strA[3].Trim('\"') : string.Empty;
                        }
                        else if (kind == 2 && strA.Length > 3)
                        {
                            this.txtEpsr[nMat].Text = strA[1];
                            this.txtSigma[nMat].Text = strA[2];
                            this.txtThick[nMat].Text = strA[3];
                            this.txtMaterialComment[nMat].Text = (strA.Length > 4) ? strA[4].Trim('\"') : string.Empty;
                        }
                        else if(kind == 3)
                        {
                            this.txtMaterialFile[nMat].Text = strA[1];
                            this.txtMaterialComment[nMat].Text = (strA.Length > 2) ? strA[2].Trim('\"') : string.Empty;
                        }
                        nMat++;
                    }
                    if (fr.ReadLine() != "====GEOMETRY====")
                        throw new Exception("*** invalid GEOMETRY section.");
                    NPillar = NPolygon = 0;
                    while (true)
                    {
                        strA = rgx.Split(fr.ReadLine());
                        if (strA[0] == "0") break;
                        int.TryParse(strA[0], out int kind);
                        int.TryParse(strA[1], out int material);
                        // A pillar entry is followed by a vertex-count line, one x-y line per
                        // vertex and a line with the bottom and top z. With three or more
                        // vertices, vertex 0 is also copied into slot nvertex to close the
                        // outline.
                        if (kind == 1)
                        {
                            strA = rgx.Split(fr.ReadLine());
                            int.TryParse(strA[0], out int nvertex);
                            Pillar[NPillar] = new Pillar_t(nvertex);
                            Pillar[NPillar].nvertex = nvertex;
                            Pillar[NPillar].material = material;
                            for (int i = 0; i < nvertex; i++)
                            {
                                strA = rgx.Split(fr.ReadLine());
                                double.TryParse(strA[0], out Pillar[NPillar].x[i]);
                                double.TryParse(strA[1], out Pillar[NPillar].y[i]);
                                if (nvertex > 2)
                                {
                                    Pillar[NPillar].x[nvertex] = Pillar[NPillar].x[0];
                                    Pillar[NPillar].y[nvertex] = Pillar[NPillar].y[0];
                                }
                            }
                            strA = rgx.Split(fr.ReadLine());
                            double.TryParse(strA[0], out Pillar[NPillar].z[0]);
                            double.TryParse(strA[1], out Pillar[NPillar].z[1]);
                            Pillar[NPillar].defined = true;
                            NPillar++;
                        }
                        else if (kind == 2)
                        {
                            int nvertex = 4;
                            Polygon[NPolygon] = new Polygon_t(nvertex);
                            Polygon[NPolygon].nvertex = nvertex;
                            Polygon[NPolygon].material = material;
                            for (int i = 0; i < nvertex; i++)
                            {
                                strA = rgx.Split(fr.ReadLine());
                                double.TryParse(strA[0], out Polygon[NPolygon].x[i]);
                                double.TryParse(strA[1], out Polygon[NPolygon].y[i]);
                                double.TryParse(strA[2], out Polygon[NPolygon].z[i]);
                            }
                            Polygon[NPolygon].defined = true;
                            NPolygon++;
                        }
                    }
                    if (fr.ReadLine() != "====TX====")
                        throw new Exception("*** invalid TX section.");
                    NTx = 0;
                    while (true)
                    {
                        strA = rgx.Split(fr.ReadLine());
                        if (strA[0] == "0") break;
                        // Each transmitter has an entry line, a line with x, y, z, power and
                        // phase, and one further line that is skipped. Antenna row 0 is assigned
                        // to every transmitter.
                        strA = rgx.Split(fr.ReadLine());
                        Tx[NTx] = new Tx_t();
                        Tx[NTx].antenna = 0;
                        double.TryParse(strA[0], out Tx[NTx].pos[0]);
                        double.TryParse(strA[1], out Tx[NTx].pos[1]);
                        double.TryParse(strA[2], out Tx[NTx].pos[2]);
                        double.TryParse(strA[3], out Tx[NTx].power);
                        double.TryParse(strA[4], out Tx[NTx].phase);
                        Tx[NTx].defined = true;
                        fr.ReadLine();
                        NTx++;
                    }
                    if (fr.ReadLine() != "====RX0====")
                        throw new Exception("*** invalid RX0 section.");
                    NRx0d = 0;
                    while (true)
                    {
                        strA = rgx.Split(fr.ReadLine());
                        if (strA[0] == "0") break;
                        // A point receiver is an entry line, a position line and a skipped line.
                        Rx0d[NRx0d] = new Rx0d_t();
                        strA = rgx.Split(fr.ReadLine());
                        double.TryParse(strA[0], out Rx0d[NRx0d].pos[0]);
                        double.TryParse(strA[1], out Rx0d[NRx0d].pos[1]);
                        double.TryParse(strA[2], out Rx0d[NRx0d].pos[2]);
                        Rx0d[NRx0d].antenna = 0;
                        Rx0d[NRx0d].defined = true;
                        fr.ReadLine();
                        NRx0d++;
                    }
                    if (fr.ReadLine() != "====RX1====")
                        throw new Exception("*** invalid RX1 section.");
                    NRx1d = 0;
                    while (true)
                    {
                        strA = rgx.Split(fr.ReadLine());
                        if (strA[0] == "0") break;
                        // A line receiver has two endpoint lines followed by a line with its
                        // division count.
                        Rx1d[NRx1d] = new Rx1d_t();
                        for (int i = 0; i < 2; i++)
                        {
                            strA = rgx.Split(fr.ReadLine());
                            double.TryParse(strA[0], out Rx1d[NRx1d].pos[i, 0]);
                            double.TryParse(strA[1], out Rx1d[NRx1d].pos[i, 1]);
                            double.TryParse(strA[2], out Rx1d[NRx1d].pos[i, 2]);
                        }
                        strA = rgx.Split(fr.ReadLine());
                        int.TryParse(strA[0], out Rx1d[NRx1d].div);
                        Rx1d[NRx1d].antenna = 0;
                        Rx1d[NRx1d].defined = true;
                        fr.ReadLine();
                        NRx1d++;
                    }
                    if (fr.ReadLine() != "====RX2====")
                        throw new Exception("*** invalid RX2 section.");
                    NRx2d = 0;
                    while (true)
                    {
                        strA = rgx.Split(fr.ReadLine());
                        if (strA[0] == "0") break;
                        // An area receiver has four corner lines followed by a line with two
                        // division counts.
                        Rx2d[NRx2d] = new Rx2d_t();
                        for (int i = 0; i < 4; i++)
                        {
                            strA = rgx.Split(fr.ReadLine());
                            double.TryParse(strA[0], out Rx2d[NRx2d].pos[i, 0]);
                            double.TryParse(strA[1], out Rx2d[NRx2d].pos[i, 1]);
                            double.TryParse(strA[2], out Rx2d[NRx2d].pos[i, 2]);
                        }
                        strA = rgx.Split(fr.ReadLine());
                        int.TryParse(strA[0], out Rx2d[NRx2d].div[0]);
                        int.TryParse(strA[1], out Rx2d[NRx2d].div[1]);
                        Rx2d[NRx2d].antenna = 0;
                        Rx2d[NRx2d].defined = true;
                        fr.ReadLine();
                        NRx2d++;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "readFile_ZENTEDOR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// クリーンアップ処理等を行います
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
