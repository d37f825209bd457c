/*
 * Drives the GML2ort form end to end. Each test writes small GSI and PLATEAU inputs into the
 * working folder, opens them through the form's members by name, then checks the status counts,
 * the fields the form fills and the records of the saved .ort file. Dem, Bldl and Plateau supply
 * the inputs. Save writes out.ort and Records splits it back into tokens. Comma reruns the reading
 * under a comma-decimal culture, while Field and Area pull numbers out of the form and the saved
 * pillars for the height checks.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class GML2ortTests
    {
        // A 5 m (or 10 m) DEM tile at 12.5 m, a GSI building inside it and a PLATEAU file with one
        // building of two surfaces and a ground square of two triangles.
        static string Dem(string dir, string name = "FG-GML-5235-00-00-DEM5A-20230101.xml", bool tenMetre = false)
        {
            // The tile spans 0.00833333 degrees of latitude by 0.0125 of longitude with 150 by 225
            // points, a step of about 5.6e-5 degrees both ways. The tenMetre variant spans ten
            // times the extent with 750 by 1125 points, so its step is twice as large.
            var sb = new StringBuilder();
            sb.AppendLine("<gml:lowerCorner>35.0 135.0</gml:lowerCorner>");
            sb.AppendLine(tenMetre ? "<gml:upperCorner>35.08333333 135.125</gml:upperCorner>" : "<gml:upperCorner>35.00833333 135.0125</gml:upperCorner>");
            sb.AppendLine("<gml:tupleList>");
            // Every point gets the same height of 12.5, so any building on this tile gets a base
            // height of 12.5, which the pillar tests assert.
            for (int i = 0; i < (tenMetre ? 750 * 1125 : 150 * 225); i++) sb.AppendLine("地表面,12.5");
            sb.AppendLine("</gml:tupleList>");
            sb.AppendLine("<gml:startPoint>0 0</gml:startPoint>");
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        static string Bldl(string dir)
        {
            string path = Path.Combine(dir, "FG-GML-5235-00-bldl.xml");
            // A closed ring of five latitude-longitude pairs, with the first repeated last, around
            // a square 0.0001 degrees on a side. At 35 degrees north that is about 11.1 m by 9.1
            // m, near 101 m², which is why the pillar area is checked between 90 and 110. The
            // square lies inside the tile written by Dem.
            File.WriteAllText(path, "<gml:posList>\n35.004 135.006\n35.0041 135.006\n35.0041 135.0061\n35.004 135.0061\n35.004 135.006\n</gml:posList>\n");
            return path;
        }

        internal static string Plateau(string dir)
        {
            // Each ring is a closed square 0.0001 degrees on a side at the constant height h,
            // written as latitude, longitude, height triples.
            string ring(double h) => $"35.01 135.01 {h} 35.0101 135.01 {h} 35.0101 135.0101 {h} 35.01 135.0101 {h} 35.01 135.01 {h}";
            string surface(double h) => "<gml:surfaceMember><gml:Polygon><gml:exterior><gml:LinearRing><gml:posList>" + ring(h) + "</gml:posList></gml:LinearRing></gml:exterior></gml:Polygon></gml:surfaceMember>";
            string tri(string p) => "<gml:Triangle><gml:exterior><gml:LinearRing><gml:posList>" + p + "</gml:posList></gml:LinearRing></gml:exterior></gml:Triangle>";
            // The two surfaces share one footprint at heights 5 and 15 and count as two buildings.
            // The two ground triangles split the square from 35.009 to 35.011 and from 135.009 to
            // 135.011. Their height depends only on longitude: 4 on the west edge and 6 on the
            // east.
            string xml = "<core:CityModel xmlns:core=\"c\" xmlns:bldg=\"b\" xmlns:gml=\"g\" xmlns:dem=\"d\"><core:cityObjectMember><bldg:Building>"
                + "<bldg:lod1Solid><gml:Solid><gml:exterior><gml:CompositeSurface>" + surface(5) + surface(15) + "</gml:CompositeSurface></gml:exterior></gml:Solid></bldg:lod1Solid>"
                + "</bldg:Building></core:cityObjectMember><core:cityObjectMember><dem:ReliefFeature><gml:trianglePatches>"
                + tri("35.009 135.009 4 35.011 135.009 4 35.011 135.011 6 35.009 135.009 4")
                + tri("35.009 135.009 4 35.011 135.011 6 35.009 135.011 6 35.009 135.009 4")
                + "</gml:trianglePatches></dem:ReliefFeature></core:cityObjectMember></core:CityModel>";
            string path = Path.Combine(dir, "53394611_bldg_6697.gml");
            File.WriteAllText(path, xml);
            return path;
        }

        internal static string[][] Records(string path, string key)
        {
            // Each line is split on single spaces and kept when its first token is key, so t[1] is
            // the "=" and the values start at t[2]. For a polygon t[2] is the material number; for
            // a pillar t[3] and t[4] are its bottom and top heights.
            return File.ReadAllLines(path).Select(l => l.Split(' ')).Where(t => t[0] == key).ToArray();
        }

        /// <summary>
        /// Parses with the invariant culture, so the dot decimals of the .ort file read the same
        /// whatever culture the thread is running under.
        /// </summary>
        static double D(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        // Runs action under a culture whose decimal separator is a comma.
        static void Comma(Action action)
        {
            // The current culture is saved first and restored in finally, so a failing assertion
            // inside action cannot leave later code on this thread in a culture where 1.5 is
            // written 1,5.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        static T Field<T>(GML2ort.GML2ort f, string array, string field)
        {
            // Reads the named array off the form, takes its first element and reads one of its
            // fields by reflection. GetField without binding flags finds only public fields, so
            // the element must expose that field publicly.
            object item = f.Get<Array>(array).GetValue(0);
            return (T)item.GetType().GetField(field).GetValue(item);
        }

        static double Area(string[] pillar)
        {
            // A pillar record has five leading tokens followed by x,y pairs, so n is the vertex
            // count. The shoelace sum gives the area, with j wrapping the last vertex back to the
            // first and Abs making the winding irrelevant. For example, "pillar = 1 0 10 0 0 10 0
            // 10 10" has 11 tokens, so n = 3. The terms are 0, 10·10 − 10·0 = 100 and 0, which
            // gives an area of 50.
            int n = (pillar.Length - 5) / 2;
            double a = 0;
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                a += D(pillar[5 + 2 * i]) * D(pillar[6 + 2 * j]) - D(pillar[5 + 2 * j]) * D(pillar[6 + 2 * i]);
            }
            return Math.Abs(a) / 2;
        }

        static string Save(GML2ort.GML2ort f, string dir)
        {
            // Every save overwrites the same out.ort, so each test reads the records it needs
            // before saving again.
            string path = Path.Combine(dir, "out.ort");
            f.Call("WriteOpenRTM", path);
            return path;
        }

        [Fact]
        public void StartShowsTheWindowAndKeepsSettingsInTheIni()
        {
            // The ini is looked for in the folder WorkDir returns.
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            f.Show();
            Application.DoEvents();
            Assert.True(f.Visible);
            Assert.Equal(4, f.Get<MenuStrip>("menuStrip").Items.Count);
            Assert.Equal("建物数=0/0", f.Get<ToolStripStatusLabel>("tssBld").Text);
            f.Set("hRx2d", 2.5);
            f.Set("GSIDemMesh", 2);
            // The closing handler is called directly rather than closing the form, and it is what
            // writes GML2ort.ini. The second form g then reads hRx2d and the mesh back from that
            // file at construction.
            f.Call("GML2ort_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false));
            f.Dispose();
            Assert.Contains("Program=GML2ort", File.ReadAllText(Path.Combine(dir, "GML2ort.ini")));
            var g = new GML2ort.GML2ort();
            Assert.Equal(2.5, g.Get<double>("hRx2d"));
            // The 10 m mesh read back from the ini sizes the tiles: 750/5 by 1125/5 quads.
            string dem10 = Dem(dir, "FG-GML-5235-00-DEM10B-20230101.xml", true);
            // The same DEM10B name is refused in a later test under the default mesh. Here it is
            // accepted because the mesh value 2 came back from the ini, giving 150 × 225 = 33750
            // ground pieces.
            Assert.Equal("", Form_.Answer(DialogResult.OK, () => g.Call("OpenGML", (object)new[] { dem10 })));
            Assert.Equal("地面数=33750/33750", g.Get<ToolStripStatusLabel>("tssDem").Text);
        }

        [Fact]
        public void PlateauBuildingsAndGroundAreCountedAndSaved()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            // The cast to object keeps the string array as a single argument. Because string[]
            // converts to object[] by array covariance, a params object[] parameter would
            // otherwise take the array as the whole argument list.
            f.Call("OpenGML", (object)new[] { Plateau(dir) });
            Assert.Equal("建物数=2/2", f.Get<ToolStripStatusLabel>("tssBld").Text);
            Assert.Equal("地面数=49/49", f.Get<ToolStripStatusLabel>("tssDem").Text);
            string ort = Save(f, dir);
            Assert.StartsWith("OpenRTM 1 0", File.ReadAllText(ort));
            // Material 2 marks the building surfaces. Each five-point PLATEAU ring is written with
            // four vertices, dropping the repeated closing point, which gives 3 + 4 × 3 = 15
            // tokens.
            var walls = Records(ort, "polygon").Where(t => t[2] == "2").ToArray();
            Assert.Equal(2, walls.Length);
            Assert.Equal(3 + 4 * 3, walls[0].Length);
            // Material 3 marks the ground polygons built from the two triangles.
            Assert.Equal(49, Records(ort, "polygon").Count(t => t[2] == "3"));
            // The dot decimals of the file are read the same under a comma culture.
            Comma(() =>
            {
                var g = new GML2ort.GML2ort();
                g.Call("OpenGML", (object)new[] { Plateau(dir) });
                Assert.Equal("地面数=49/49", g.Get<ToolStripStatusLabel>("tssDem").Text);
                // The first longitude of the first PLATEAU building must parse to exactly 135.01,
                // not a number misread under the comma culture.
                Assert.Equal(135.01, Field<double[]>(g, "BldPLA", "lon")[0]);
            });
        }

        [Fact]
        public void GsiBuildingBecomesAPillarOnTheDem()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            // The building and the DEM are opened in one batch, so the building's base comes from
            // the tile height.
            f.Call("OpenGML", (object)new[] { Bldl(dir), Dem(dir) });
            var pillar = Records(Save(f, dir), "pillar").Single();
            // Four x,y pairs remain, because the closing point of the five-point ring is dropped.
            Assert.Equal(5 + 2 * 4, pillar.Length);
            Assert.Equal(12.5, D(pillar[3]), 1);
            // The building height is 3 plus 0.05 per square metre of footprint. For the roughly
            // 101 m² square that is about 8.05 m above the base of 12.5.
            Assert.Equal(3 + 0.05 * Area(pillar), D(pillar[4]) - D(pillar[3]), 2);
            Assert.InRange(Area(pillar), 90, 110);
            Comma(() =>
            {
                var g = new GML2ort.GML2ort();
                g.Call("OpenGML", (object)new[] { Bldl(dir), Dem(dir) });
                // Under the comma culture the first GSI longitude and the base height must still
                // read as 135.006 and 12.5.
                Assert.Equal(135.006, Field<double[]>(g, "BldGSI", "lon")[0]);
                Assert.Equal(12.5, Field<double>(g, "BldGSI", "hgt"));
            });
        }

        [Fact]
        public void DemWhoseNameDoesNotFitTheMeshIsRefused()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            f.Show();
            // The name marks a 10 m DEM, which does not fit the default mesh, even though the
            // content is the 5 m tile.
            string dem10 = Dem(dir, "FG-GML-5235-00-DEM10B-20230101.xml");
            string seen = Form_.Answer(DialogResult.OK, () => f.Call("OpenGML", (object)new[] { dem10, Bldl(dir) }));
            Assert.Equal("GSI DEM\n", seen);
            // Refusing the first file of the batch also keeps the building after it from being
            // read, so both counts stay 0.
            Assert.Equal(0, f.Get<int>("NDemFileGSI"));
            Assert.Equal(0, f.Get<int>("NBldGSI"));
            // In a batch the refusal stops the files after it; those read before it are rebuilt.
            seen = Form_.Answer(DialogResult.OK, () => f.Call("OpenGML", (object)new[] { Bldl(dir), dem10, Dem(dir) }));
            Assert.Equal("GSI DEM\n", seen);
            Assert.Equal(0, f.Get<int>("NDemFileGSI"));
            // Only the building read before the refused DEM remains, and it still saves as a
            // single pillar with no DEM loaded.
            Assert.Single(Records(Save(f, dir), "pillar"));
            f.Dispose();
        }

        [Fact]
        public void CutExcludesWhatLiesOutsideAndUncutBringsItBack()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            f.Call("OpenGML", (object)new[] { Plateau(dir), Bldl(dir) });
            Assert.Equal("建物数=3/3", f.Get<ToolStripStatusLabel>("tssBld").Text);
            // The GSI building lies about 700 m south-west of the PLATEAU data.
            double x = Field<double[]>(f, "BldGSI", "x")[0];
            double y = Field<double[]>(f, "BldGSI", "y")[0];
            f.Fire("mnuCut_Click", "mnuCut");
            // The cut box is set straight into Xcut1 to Ycut2, 100 m on a side and centred on the
            // first GSI vertex. The left-button mouse-up then applies it.
            f.Set("Xcut1", x - 50); f.Set("Ycut1", y - 50);
            f.Set("Xcut2", x + 50); f.Set("Ycut2", y + 50);
            f.Call("picGML_MouseUp", f, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // The counts read as shown over total. After the cut one of three buildings and none
            // of the 49 ground pieces are shown, and only what is shown is saved.
            Assert.Equal("建物数=1/3", f.Get<ToolStripStatusLabel>("tssBld").Text);
            Assert.Equal("地面数=0/49", f.Get<ToolStripStatusLabel>("tssDem").Text);
            string ort = Save(f, dir);
            Assert.Single(Records(ort, "pillar"));
            Assert.Empty(Records(ort, "polygon"));
            f.Fire("mnuUncut_Click", "mnuUncut");
            Assert.Equal("建物数=3/3", f.Get<ToolStripStatusLabel>("tssBld").Text);
            // Uncut brings back all 51 polygons: the two PLATEAU surfaces and the 49 ground
            // pieces.
            Assert.Equal(51, Records(Save(f, dir), "polygon").Length);
        }

        [Fact]
        public void DeletingBuildingsOrGroundEmptiesTheirCountsAndTheSave()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            f.Call("OpenGML", (object)new[] { Plateau(dir), Bldl(dir) });
            // One handler serves both delete items. The sender decides whether buildings or ground
            // go, and OK confirms. Buildings from both sources go together, leaving the 49 ground
            // polygons.
            Form_.Answer(DialogResult.OK, () => f.Fire("mnuDelete_Click", "mnuDeleteBld"));
            Assert.Equal("建物数=0/0", f.Get<ToolStripStatusLabel>("tssBld").Text);
            string ort = Save(f, dir);
            Assert.Empty(Records(ort, "pillar"));
            Assert.Equal(49, Records(ort, "polygon").Length);
            // Cancelling the confirmation leaves the ground untouched.
            Form_.Answer(DialogResult.Cancel, () => f.Fire("mnuDelete_Click", "mnuDeleteDem"));
            Assert.Equal("地面数=49/49", f.Get<ToolStripStatusLabel>("tssDem").Text);
            Form_.Answer(DialogResult.OK, () => f.Fire("mnuDelete_Click", "mnuDeleteDem"));
            Assert.Equal("地面数=0/0", f.Get<ToolStripStatusLabel>("tssDem").Text);
            Assert.Empty(Records(Save(f, dir), "polygon"));
        }

        [Fact]
        public void OptionsChangeHeightsMeshAndReceiverPlanes()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            f.Call("OpenGML", (object)new[] { Bldl(dir), Dem(dir) });
            Form_.Answer(DialogResult.OK, () => f.Fire("mnuOption_Click", "mnuOption"), dlg =>
            {
                // Sets the constant term of the GSI height to 10 in place of 3, picks mesh index
                // 3, and turns on area receivers with 2 divisions.
                dlg.Get<TextBox>("txtGSIBldC0").Text = "10";
                dlg.Get<ComboBox>("cboDemMesh").SelectedIndex = 3;
                dlg.Get<CheckBox>("chkRx2d").Checked = true;
                dlg.Get<NumericUpDown>("nudDRx2d").Value = 2;
            });
            string ort = Save(f, dir);
            var pillar = Records(ort, "pillar").Single();
            Assert.Equal(10 + 0.05 * Area(pillar), D(pillar[4]) - D(pillar[3]), 2);
            // Every 15th node: 150/15 by 225/15 quads, one receiver plane 1.5 m above each.
            var rx2d = Records(ort, "rx2d");
            Assert.Equal(10 * 15, Records(ort, "polygon").Length);
            Assert.Equal(150, rx2d.Length);
            // Tokens 3 to 5 are the x, y and z of the first receiver corner, so token 5 is the
            // ground height of 12.5 plus the offset.
            Assert.Equal(12.5 + 1.5, D(rx2d[0][5]), 1);
            // The four corners fill tokens 3 to 14, so tokens 15 and 16 are the two division
            // counts, both equal to the 2 set in the dialog.
            Assert.Equal(new[] { "2", "2" }, rx2d[0].Skip(15).ToArray());

            // A mesh change regrids the ground: a building on the north-east of PLATEAU ground
            // gridded for the 10 m mesh keeps its base height on the 5 m grid.
            var g = new GML2ort.GML2ort();
            // g is switched to mesh 0 before any file is read, so the PLATEAU ground is first
            // gridded with that mesh.
            Form_.Answer(DialogResult.OK, () => g.Fire("mnuOption_Click", "mnuOption"), dlg => dlg.Get<RadioButton>("rbnGSIDemMesh0").Checked = true);
            string bldl = Path.Combine(dir, "NE-bldl.xml");
            // Four corners without a repeated closing point, 0.0001 degrees on a side, near the
            // north-east corner of the PLATEAU ground square.
            File.WriteAllText(bldl, "<gml:posList>\n35.0105 135.0105\n35.0106 135.0105\n35.0106 135.0106\n35.0105 135.0106\n</gml:posList>\n");
            g.Call("OpenGML", (object)new[] { Plateau(dir), bldl });
            Form_.Answer(DialogResult.OK, () => g.Fire("mnuOption_Click", "mnuOption"), dlg => dlg.Get<RadioButton>("rbnGSIDemMesh1").Checked = true);
            // After the switch to mesh 1, the base of 5.0 lies within the 4 to 6 range of the
            // ground loaded earlier.
            Assert.Equal(5.0, D(Records(Save(g, dir), "pillar").Single()[3]), 1);
        }

        [Fact]
        public void EditedHeightIsSavedAndSurvivesRecomputing()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            f.Call("OpenGML", (object)new[] { Bldl(dir), Dem(dir) });
            double[] x = Field<double[]>(f, "BldGSI", "x");
            double[] y = Field<double[]>(f, "BldGSI", "y");
            // pos is filled in place. The midpoint of opposite corners 0 and 2 goes in, and
            // xy2winpos writes the window coordinates as floats into slots 2 and 3, which is why
            // those slots start as 0f.
            object[] pos = { (x[0] + x[2]) / 2, (y[0] + y[2]) / 2, 0f, 0f };
            f.Call("xy2winpos", pos);
            // The right click at the building's centre selects building 0. The context menu it
            // opens is then closed so it does not stay up for the rest of the test.
            f.Call("picGML_MouseDown", f, new MouseEventArgs(MouseButtons.Right, 1, (int)(float)pos[2], (int)(float)pos[3], 0));
            Assert.Equal(0, f.Get<int>("iEdit"));
            f.Get<ContextMenuStrip>("contextMenuStrip").Close();
            string title = "";
            // The edit dialog's title carries the number 1 for the building held at index 0, and
            // its height box is set to 42.
            Form_.Answer(DialogResult.OK, () => f.Fire("tsmEdit_Click", "tsmEdit"), dlg => { title = dlg.Text; dlg.Get<TextBox>("txtHeight").Text = "42"; });
            Assert.Contains("1", title);
            // Confirming the options recomputes the heights, and the 42 m edit must still stand
            // afterwards in place of the area formula.
            Form_.Answer(DialogResult.OK, () => f.Fire("mnuOption_Click", "mnuOption"));
            var pillar = Records(Save(f, dir), "pillar").Single();
            Assert.Equal(42, D(pillar[4]) - D(pillar[3]), 2);
        }

        [Fact]
        public void Geometry3dFileHoldsBuildingsAndGround()
        {
            string dir = Form_.WorkDir();
            var f = new GML2ort.GML2ort();
            f.Call("OpenGML", (object)new[] { Plateau(dir), Bldl(dir) });
            f.Call("SaveGeometry3d");
            // The file is written to the working folder as ev.ev3: a first line of -1 followed by
            // one line per face.
            string[] lines = File.ReadAllLines(Path.Combine(dir, "ev.ev3"));
            Assert.Equal("-1", lines[0]);
            // 2 PLATEAU surfaces, 4 walls and 2 caps of the GSI building, 49 ground quads.
            Assert.Equal(2 + 6 + 49, lines.Length - 1);
            // Ground faces are picked out by their fixed prefix and suffix, and all 49 must carry
            // them.
            Assert.Equal(49, lines.Count(l => l.StartsWith("4 0 ") && l.EndsWith(" 180 180 120")));
        }
    }
}
