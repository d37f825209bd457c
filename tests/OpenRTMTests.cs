/*
 * Exercises the OpenRTM form: reading and writing .ort files, importing an .rtm file, drawing and
 * editing shapes on the map, zooming and panning, material and antenna plots, and the options and
 * ini file it keeps. Load writes text to in.ort in the working folder and reads it into a fresh
 * form, so most tests begin from Sample. Save writes the form back out and returns the text. Rows
 * reaches the form's row controls and shape arrays, while Screen and Press turn physical map
 * points into mouse events on the map.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class OpenRTMTests
    {
        /// <summary>
        /// Each line is a keyword, "=" and its values, and the file is closed by end. Material 3
        /// and antenna 4 name data files, with the last token as the comment. The pillar spans
        /// heights 0 to 10 over the triangle (0,0), (10,0), (10,10), and rx2d ends with the
        /// division counts 4 and 5.
        /// </summary>
        internal const string Sample = @"OpenRTM 1 0
title = test room
material = 1 5 0.01 wall
material = 2 4 0.02 0.1 glass
material = 3 concrete.txt file
antenna = 1 1 iso
antenna = 2 1 0 0 90 dipole
antenna = 3 2 90 0 60 30 beam
antenna = 4 dipole.txt pattern
pillar = 1 0 10 0 0 10 0 10 10
polygon = 2 0 0 0 10 0 0 10 10 5
tx = 2 1 2 3 1 0
rx0d = 1 5 5 1.5
rx1d = 1 0 0 1.5 10 0 1.5 20
rx2d = 1 0 0 1.5 10 0 1.5 10 10 1.5 0 10 1.5 4 5
frequency = 2.4e09
maxpath = 20
maxref = 2
ndivlaunch = 90
component = 1 1 2 0
ndivantenna = 18
log = 1 0
end
";

        internal static OpenRTM.OpenRTM Load(string dir, string text = Sample)
        {
            // Every Load overwrites in.ort, so text saved from one form can be loaded into the
            // next from the same folder.
            string path = Path.Combine(dir, "in.ort");
            File.WriteAllText(path, text);
            var f = new OpenRTM.OpenRTM();
            f.Call("readFile", path);
            return f;
        }

        static string Save(OpenRTM.OpenRTM f, string dir, string name)
        {
            string path = Path.Combine(dir, name);
            f.Call("writeFile", path, 0, 0);
            return File.ReadAllText(path);
        }

        static T[] Rows<T>(OpenRTM.OpenRTM f, string name) => f.Get<T[]>(name);

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children, so
        /// controls nested inside a dialog's panels are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void StartShowsTheTabsAndKeepsTheIni()
        {
            Form_.WorkDir();
            var f = new OpenRTM.OpenRTM();
            f.Show();
            Application.DoEvents();
            Assert.Equal(5, f.Get<TabControl>("tabPage").TabCount);
            Assert.Equal("1m/div", f.Get<ToolStripStatusLabel>("tssResolution").Text);
            f.Set("NearPixel", 7);
            f.Set("dScale", 3.5);
            f.Set("Xleft", -12.25);
            // The closing handler, called directly, writes the ini; g then reads the three changed
            // values back at construction.
            f.Call("OpenRTM_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false));
            f.Dispose();
            // This ini lives beside the program in Application.StartupPath, not in the working
            // folder.
            Assert.Contains("Program=OpenRTM", File.ReadAllText(Path.Combine(Application.StartupPath, "OpenRTM.ini")));
            var g = new OpenRTM.OpenRTM();
            Assert.Equal(7, g.Get<int>("NearPixel"));
            Assert.Equal(3.5, g.Get<double>("dScale"));
            Assert.Equal(-12.25, g.Get<double>("Xleft"));
        }

        [Fact]
        public void NewResetsTheFormAndTheModel()
        {
            string dir = Form_.WorkDir();
            // The extra rx2d_geometry line gives the loaded model a value that New must reset.
            var f = Load(dir, Sample.Replace("log = 1 0", "log = 1 0\nrx2d_geometry = 1"));
            Assert.Equal(1, f.Get<int>("NPillar"));
            Form_.Answer(DialogResult.OK, () => f.Fire("mnuNew_Click", "mnuNew"));
            // After New the saved file carries rx2d_geometry = 2 again, and the counts, title,
            // first material check and frequency box return to their starting values.
            Assert.Contains("rx2d_geometry = 2", Save(f, dir, "new.ort"));
            Assert.Equal(0, f.Get<int>("NPillar") + f.Get<int>("NPolygon") + f.Get<int>("NTx") + f.Get<int>("NRx2d"));
            Assert.Equal("", f.Get<TextBox>("txtTitle").Text);
            Assert.False(Rows<CheckBox>(f, "chkMaterialNo")[0].Checked);
            Assert.Equal("1", f.Get<TextBox>("txtFrequency").Text);
        }

        [Fact]
        public void SavedFileReadsBackTheSame()
        {
            string dir = Form_.WorkDir();
            var f = Load(dir);
            Assert.Equal("test room", f.Get<TextBox>("txtTitle").Text);
            string first = Save(f, dir, "a.ort");
            // Skips the header and title lines and takes every line up to frequency, each of which
            // must reappear verbatim in the save. The frequency is written in another exponent
            // form, so only its 2.4e prefix is checked.
            foreach (string line in Sample.Split('\n').Skip(2).TakeWhile(l => !l.StartsWith("frequency")))
                Assert.Contains(line.Trim(), first);
            Assert.Contains("frequency = 2.4e", first);
            // Loading the saved text and saving it again must give identical text, so a second
            // round trip changes nothing.
            Assert.Equal(first, Save(Load(dir, first), dir, "b.ort"));
            // Data file names keep their spaces.
            Rows<TextBox>(f, "txtMaterialFile")[2].Text = "wet concrete.txt";
            Rows<TextBox>(f, "txtAntennaFile")[3].Text = "my dipole.txt";
            var g = Load(dir, Save(f, dir, "c.ort"));
            Assert.Equal(new[] { "wet concrete.txt", "file" }, new[] { Rows<TextBox>(g, "txtMaterialFile")[2].Text, Rows<TextBox>(g, "txtMaterialComment")[2].Text });
            Assert.Equal(new[] { "my dipole.txt", "pattern" }, new[] { Rows<TextBox>(g, "txtAntennaFile")[3].Text, Rows<TextBox>(g, "txtAntennaComment")[3].Text });
            OpenRTM.OpenRTM other = null;
            // A file whose header is not OpenRTM is refused with a box from readFile, and none of
            // its shapes are loaded.
            Assert.Equal("readFile\n", Form_.Answer(DialogResult.OK, () => other = Load(dir, "GML2ort 1 0\npillar = 1 0 10 0 0 10 0 10 10\nend\n")));
            Assert.Equal(0, other.Get<int>("NPillar"));
        }

        [Fact]
        public void FileSavedByGML2ortOpensWithItsShapes()
        {
            // Neither antenna line carries a comment, and the pillar runs from 12.5 to 20.5; each
            // shape type still loads exactly once.
            var f = Load(Form_.WorkDir(), "OpenRTM 1 0\ntitle = GML2ort\nmaterial = 1 5 0.01 建物\nmaterial = 1 3 0.01 地面\nantenna = 1 1\nantenna = 2 1 0 0 90\n"
                + "pillar = 2 12.5 20.5 0 0 10 0 10 10\npolygon = 3 0 0 1 10 0 1 10 10 1 0 10 1\n"
                + "rx2d = 1 0 0 2.5 10 0 2.5 10 10 2.5 0 10 2.5 1 1\nfrequency = 1e9\nmaxpath = 30\nmaxref = 3\nndivlaunch = 90\ncomponent = 1 1 2 0\nend\n");
            Assert.Equal(new[] { 1, 1, 1 }, new[] { f.Get<int>("NPillar"), f.Get<int>("NPolygon"), f.Get<int>("NRx2d") });
            Assert.Equal("建物", Rows<TextBox>(f, "txtMaterialComment")[0].Text);
        }

        [Fact]
        public void RtmImportReadsEverySectionAndRefusesOtherFiles()
        {
            string dir = Form_.WorkDir();
            string rtm = Path.Combine(dir, "room.rtm");
            // The title is the third line and the frequency in hertz is the fourth, which the
            // frequency box shows in gigahertz, so 2.4e9 becomes 2.4. In the geometry section the
            // pillar's four x,y corners are followed by 0 3, which gives the height z[1] = 3.
            File.WriteAllText(rtm, "ZENTEDOR-RTM\nx\nroom\n2.4e9\n====MATERIAL====\n1 5 0.01 \"wall\"\n0\n====GEOMETRY====\n1 1\n4\n0 0\n10 0\n10 10\n0 10\n0 3\n"
                + "2 1\n0 0 0\n10 0 0\n10 10 0\n0 10 0\n0\n====TX====\n1\n1 2 3 1 0\nx\n0\n====RX0====\n1\n5 5 1.5\nx\n0\n"
                + "====RX1====\n1\n0 0 1.5\n10 0 1.5\n20\nx\n0\n====RX2====\n1\n0 0 1.5\n10 0 1.5\n10 10 1.5\n0 10 1.5\n4 5\nx\n0\n");
            var f = new OpenRTM.OpenRTM();
            f.Call("readFile_ZENTEDOR", rtm);
            Assert.Equal("room", f.Get<TextBox>("txtTitle").Text);
            Assert.Equal("2.4", f.Get<TextBox>("txtFrequency").Text);
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, new[] { "NPillar", "NPolygon", "NTx", "NRx0d", "NRx1d", "NRx2d" }.Select(n => f.Get<int>(n)));
            // z[1] is the upper height of the pillar, read from the second of the two numbers
            // after its corners.
            Assert.Equal(3.0, Rows<OpenRTM.Pillar_t>(f, "Pillar")[0].z[1]);
            Assert.Equal(new[] { 4, 5 }, Rows<OpenRTM.Rx2d_t>(f, "Rx2d")[0].div);
            // Opened from the menu, the imported file is not offered for Save in the .ort format.
            var h = new OpenRTM.OpenRTM();
            // The dialog starts here, not in the folder Mono remembers from an earlier run.
            h.Get<OpenFileDialog>("openFileDialog").InitialDirectory = dir;
            Form_.Answer(DialogResult.OK, () => h.Fire("mnuOpen_Click", "mnuOpen"), dlg =>
            {
                All(dlg).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = rtm;
                dlg.AcceptButton.PerformClick();
            });
            // h holding one pillar shows that the file chosen in the dialog was read.
            Assert.Equal(1, h.Get<int>("NPillar"));
            Assert.False(h.Get<ToolStripMenuItem>("mnuSave").Enabled);

            // Overwriting room.rtm with .ort text leaves no rtm header, so the import is refused
            // with a box and g stays empty.
            File.WriteAllText(rtm, "OpenRTM 1 0\nend\n");
            var g = new OpenRTM.OpenRTM();
            Assert.Equal("readFile_ZENTEDOR\n", Form_.Answer(DialogResult.OK, () => g.Call("readFile_ZENTEDOR", rtm)));
            Assert.Equal(0, g.Get<int>("NPillar"));
        }

        static object[] Screen(OpenRTM.OpenRTM f, double x, double y)
        {
            // Slots 0 and 1 carry the physical point in; physical2screen fills slots 2 and 3 with
            // pixel coordinates as floats, hence the 0f start values.
            object[] a = { x, y, 0f, 0f };
            f.Call("physical2screen", a);
            return a;
        }

        static void Press(OpenRTM.OpenRTM f, MouseButtons b, double x, double y)
        {
            object[] s = Screen(f, x, y);
            // The float pixels are cast to int for the event, so a point can land up to a pixel
            // off before snapping.
            f.Call("picMap_MouseDown", f.Get<PictureBox>("picMap"), new MouseEventArgs(b, 1, (int)(float)s[2], (int)(float)s[3], 0));
        }

        [Fact]
        public void DrawingOnTheMapAddsShapesSnappedToTheGrid()
        {
            Form_.WorkDir();
            var f = new OpenRTM.OpenRTM();
            // In draw mode left clicks add vertices and a right click adds the last one and ends
            // the shape. Points snap to the 1 m grid of the default resolution: 0.2 and 0.1 go to
            // 0, 3.8 to 4, and 4.1 and 2.9 to 4 and 3.
            f.Get<RadioButton>("rbnMode0").Checked = true;
            Press(f, MouseButtons.Left, 0.2, 0.1);
            Press(f, MouseButtons.Left, 3.8, 0.2);
            Press(f, MouseButtons.Right, 4.1, 2.9);
            var p = Rows<OpenRTM.Pillar_t>(f, "Pillar")[0];
            Assert.Equal(1, f.Get<int>("NPillar"));
            Assert.Equal(new double[] { 0, 4, 4, 0 }, p.x);
            Assert.Equal(new double[] { 0, 0, 3, 0 }, p.y);

            f.Get<RadioButton>("rbnTarget1").Checked = true;
            Press(f, MouseButtons.Left, 1, 1);
            Press(f, MouseButtons.Left, 2, 1);
            Press(f, MouseButtons.Right, 2, 2);
            // Two left clicks and the closing right click give a three-vertex polygon.
            Assert.Equal(3, Rows<OpenRTM.Polygon_t>(f, "Polygon")[0].nvertex);

            f.Get<RadioButton>("rbnTarget2").Checked = true;
            // A transmitter takes a single click; -2.4 and 1.6 snap to -2 and 2, and the height is
            // 0.
            Press(f, MouseButtons.Left, -2.4, 1.6);
            Assert.Equal(new double[] { -2, 2, 0 }, Rows<OpenRTM.Tx_t>(f, "Tx")[0].pos);
            f.Get<RadioButton>("rbnTarget3").Checked = true;
            Press(f, MouseButtons.Left, 3, -3);
            Assert.Equal(1, f.Get<int>("NRx0d"));

            // Line receivers count against their own limit, not the point receivers'.
            f.Set("MaxRx0d", 1);
            f.Get<RadioButton>("rbnTarget4").Checked = true;
            Press(f, MouseButtons.Left, 0, 0);
            Press(f, MouseButtons.Left, 4, 0);
            // MaxRx0d = 1 is already reached by the point receiver, yet the line receiver is still
            // added after its second click.
            Assert.Equal(1, f.Get<int>("NRx1d"));
            // pos[1, 0] is the x of the second point, 4.
            Assert.Equal(4.0, Rows<OpenRTM.Rx1d_t>(f, "Rx1d")[0].pos[1, 0]);

            // Area receivers count against their own limit, not the line receivers'.
            f.Set("MaxRx1d", 1);
            f.Get<RadioButton>("rbnTarget5").Checked = true;
            foreach (var xy in new[] { (0, 0), (2, 0), (2, 2), (0, 2) }) Press(f, MouseButtons.Left, xy.Item1, xy.Item2);
            Assert.Equal(1, f.Get<int>("NRx2d"));
            // pos[2, 1] is the y of the third corner, 2.
            Assert.Equal(2.0, Rows<OpenRTM.Rx2d_t>(f, "Rx2d")[0].pos[2, 1]);
        }

        [Fact]
        public void EditModeEditsDeletesAndRefusesNumbersPastTheCount()
        {
            var f = Load(Form_.WorkDir());
            // Edit and delete act on the shape type chosen by the target radio button and on the
            // number in that type's box.
            f.Get<RadioButton>("rbnTarget0").Checked = true;
            f.Get<NumericUpDown>("nudTarget0").Value = 1;
            // The first height box maps to z[1], the top of the pillar, which was 10 in Sample.
            Form_.Answer(DialogResult.OK, () => f.Fire("EditDelete_Click", "btnEdit"), dlg => dlg.Get<TextBox[]>("txtZ")[0].Text = "25");
            Assert.Equal(25.0, Rows<OpenRTM.Pillar_t>(f, "Pillar")[0].z[1]);
            Form_.Answer(DialogResult.OK, () => f.Fire("EditDelete_Click", "btnDelete"));
            Assert.Equal(0, f.Get<int>("NPillar"));

            f.Get<RadioButton>("rbnTarget1").Checked = true;
            // Number 3 is past the single remaining polygon, so the delete does nothing and the
            // count stays 1.
            f.Get<NumericUpDown>("nudTarget1").Value = 3;
            Form_.Answer(DialogResult.OK, () => f.Fire("EditDelete_Click", "btnDelete"));
            Assert.Equal(1, f.Get<int>("NPolygon"));

            f.Get<RadioButton>("rbnTarget2").Checked = true;
            // Edit-all sets one value on every transmitter, and txtTx1 carries the power.
            Form_.Answer(DialogResult.OK, () => f.Fire("btnEditAll_Click", "btnEditAll"), dlg => dlg.Get<TextBox>("txtTx1").Text = "2");
            Assert.Equal(2.0, Rows<OpenRTM.Tx_t>(f, "Tx")[0].power);
            f.Get<RadioButton>("rbnTarget3").Checked = true;
            Form_.Answer(DialogResult.OK, () => f.Fire("btnDeleteAll_Click", "btnDeleteAll"));
            Assert.Equal(0, f.Get<int>("NRx0d"));
        }

        [Fact]
        public void ZoomKeepsTheCentreAndFitFramesTheData()
        {
            var f = Load(Form_.WorkDir());
            f.Call("initializeScale");
            var map = f.Get<PictureBox>("picMap");
            double scale = f.Get<double>("dScale");
            // The map's pixel centre goes in as floats, and screen2physical returns the physical
            // point in slots 2 and 3 as doubles.
            object[] c = { map.Width / 2f, map.Height / 2f, 0.0, 0.0 };
            f.Call("screen2physical", c);
            f.Fire("btnZoom", "btnZoomIn");
            // One zoom-in multiplies the scale by the square root of two, and the centre pixel
            // must still map to the same physical x.
            Assert.Equal(scale * Math.Sqrt(2), f.Get<double>("dScale"), 6);
            object[] c2 = { map.Width / 2f, map.Height / 2f, 0.0, 0.0 };
            f.Call("screen2physical", c2);
            Assert.Equal((double)c[2], (double)c2[2], 3);
            // A negative wheel delta of one notch divides the scale by 1.1.
            f.Call("btnZoom", map, new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
            Assert.Equal(scale * Math.Sqrt(2) / 1.1, f.Get<double>("dScale"), 6);
            // A fine wheel sends less than a notch, which still zooms in.
            f.Call("btnZoom", map, new MouseEventArgs(MouseButtons.None, 0, 10, 10, 20));
            Assert.Equal(scale * Math.Sqrt(2), f.Get<double>("dScale"), 6);
            // Panning in edit mode keeps the grabbed point under the cursor over several moves.
            f.Get<RadioButton>("rbnMode1").Checked = true;
            double left = f.Get<double>("Xleft");
            f.Call("picMap_MouseDown", map, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            f.Call("picMap_MouseMove", map, new MouseEventArgs(MouseButtons.Left, 0, 110, 100, 0));
            f.Call("picMap_MouseMove", map, new MouseEventArgs(MouseButtons.Left, 0, 120, 100, 0));
            // A 20 pixel drag to the right, made as two moves of 10, moves Xleft by 20 / dScale,
            // so with dScale = 10 Xleft falls by 2. Each move must add only its own step, not the
            // total distance from the press.
            Assert.Equal(left - 20 / f.Get<double>("dScale"), f.Get<double>("Xleft"), 6);
            f.Fire("btnZoomInitialize_Click", "btnZoomInitialize");
            // Restores the scale that initializeScale set.
            Assert.Equal(scale, f.Get<double>("dScale"), 6);
        }

        [Fact]
        public void MaterialPlotComputesReflectionAndTransmission()
        {
            var f = Load(Form_.WorkDir());
            // Material 1 has relative permittivity 4 and no conductivity at 1 GHz, so its
            // refractive index is √4 = 2. At normal incidence both polarisations reflect |(1 − 2)
            // / (1 + 2)| = 1/3.
            Rows<TextBox>(f, "txtEpsr")[0].Text = "4";
            Rows<TextBox>(f, "txtSigma")[0].Text = "0";
            f.Get<TextBox>("txtFrequency").Text = "1";
            f.Call("btnMaterialPlot_Click", Rows<Button>(f, "btnMaterialPlot")[0], EventArgs.Empty);
            var r = f.Get<Complex[][]>("Ref");
            Assert.Equal(1 / 3.0, r[0][0].Magnitude, 6);
            Assert.Equal(1 / 3.0, r[0][1].Magnitude, 6);
            // Brewster angle atan(2) = 63.4 degrees: no V reflection.
            Assert.True(r[63][0].Magnitude < 0.01 && r[63][1].Magnitude > 0.5);
            // A material without a thickness has no transmission to draw.
            Assert.False(f.Get<bool>("bDrawT"));

            // A lossless half-wave slab reflects nothing at normal incidence.
            Rows<TextBox>(f, "txtEpsr")[1].Text = "4";
            Rows<TextBox>(f, "txtSigma")[1].Text = "0";
            // The thickness is a quarter of the 1 GHz free-space wavelength, about 0.0749, which
            // is half a wavelength inside a medium of index 2. The two surface reflections then
            // cancel and all the power passes through.
            Rows<TextBox>(f, "txtThick")[1].Text = (299792458.0 / 1e9 / 4).ToString();
            f.Call("btnMaterialPlot_Click", Rows<Button>(f, "btnMaterialPlot")[1], EventArgs.Empty);
            Assert.True(f.Get<Complex[][]>("Ref")[0][0].Magnitude < 1e-6);
            Assert.Equal(1.0, f.Get<Complex[][]>("Trs")[0][1].Magnitude, 6);
            Assert.True(f.Get<bool>("bDrawT"));

            // The third row is the material that names concrete.txt in Sample.
            f.Call("btnMaterialPlot_Click", Rows<Button>(f, "btnMaterialPlot")[2], EventArgs.Empty);
            Assert.Equal(19, f.Get<int>("NAngle"));
            Assert.Equal(0.3821, f.Get<Complex[][]>("Ref")[0][0].Real, 4);
            f.Get<PictureBox>("picR").Refresh();
        }

        [Fact]
        public void AntennaPlotShowsThePatternAndItsGain()
        {
            var f = Load(Form_.WorkDir());
            var gain = f.Get<Label>("lblAntennaGain");
            f.Call("btnAntennaPlot_Click", Rows<Button>(f, "btnAntennaPlot")[0], EventArgs.Empty);
            // The gain label has a three-character prefix, so Substring(3, 5) picks out the
            // number: "利得=0.000dB" gives "0.000". The isotropic antenna 1 shows 0 dB.
            Assert.Equal("利得=0.000dB", gain.Text);
            f.Call("btnAntennaPlot_Click", Rows<Button>(f, "btnAntennaPlot")[1], EventArgs.Empty);
            // The dipole's gain must lie between 1.70 and 1.80 dB, a range that holds
            // 10·log10(1.5) ≈ 1.76 dB.
            Assert.InRange(double.Parse(gain.Text.Substring(3, 5)), 1.70, 1.80);
            // Changing the division box updates Ntheta at once. Plotting antenna 4, which names
            // dipole.txt, then sets it to 6.
            f.Get<NumericUpDown>("nudNdivAntenna").Value = 90;
            Assert.Equal(90, f.Get<int>("Ntheta"));
            f.Call("btnAntennaPlot_Click", Rows<Button>(f, "btnAntennaPlot")[3], EventArgs.Empty);
            Assert.Equal(6, f.Get<int>("Ntheta"));
            Assert.InRange(double.Parse(gain.Text.Substring(3, 5)), 1.5, 2.1);

            // The X view button sets the view angle Theta to 90, and a 20 pixel drag downward then
            // lowers it.
            f.Fire("btnXYZ_Click", "btnAntennaX");
            Assert.Equal(90.0, f.Get<double>("Theta"));
            var pic = f.Get<PictureBox>("picAntenna3d");
            f.Call("picAntenna_MouseDown", pic, new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));
            f.Call("picAntenna_MouseMove", pic, new MouseEventArgs(MouseButtons.Left, 0, 50, 70, 0));
            Assert.True(f.Get<double>("Theta") < 90);
            pic.Refresh();
        }

        [Fact]
        public void OptionsChangeTheSettingsAndTheIniKeepsThem()
        {
            Form_.WorkDir();
            var f = new OpenRTM.OpenRTM();
            Form_.Answer(DialogResult.OK, () => f.Fire("mnuOption_Click", "mnuOption"), dlg =>
            {
                // Resolution index 4 shows as 0.1 m per division. MaxPillar 20000 also sizes the
                // Pillar array, as the new form g shows.
                dlg.Get<ComboBox>("cboResolution").SelectedIndex = 4;
                dlg.Get<NumericUpDown>("nudNearPixel").Value = 20;
                dlg.Get<NumericUpDown>("nudMaxPillar").Value = 20000;
                dlg.Get<NumericUpDown>("nudThread").Value = 2;
                dlg.Get<CheckBox>("chkClose").Checked = true;
            });
            Assert.Equal("0.1m/div", f.Get<ToolStripStatusLabel>("tssResolution").Text);
            // writeIni is called directly instead of closing the form, and g reads every changed
            // setting back at construction.
            f.Call("writeIni");
            var g = new OpenRTM.OpenRTM();
            Assert.Equal(new[] { 4, 20, 20000, 2 }, new[] { "iResolution", "NearPixel", "MaxPillar", "nThread" }.Select(n => g.Get<int>(n)));
            Assert.True(g.Get<bool>("bClose"));
            Assert.Equal(20000, g.Get<OpenRTM.Pillar_t[]>("Pillar").Length);
        }

        [Fact]
        public void VersionBoxNamesTheProgram()
        {
            Form_.WorkDir();
            var f = new OpenRTM.OpenRTM();
            // The caption of the version box is the program name.
            Assert.Equal("OpenRTM\n", Form_.Answer(DialogResult.OK, () => f.Fire("mnuVersion_Click", "mnuVersion")));
        }
    }
}
