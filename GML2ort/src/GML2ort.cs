/*
 * Loads building footprints and ground heights from PLATEAU .gml files and GSI .xml files into
 * shared arrays, turns the ground into one regular lat/lon grid (Dem), and projects everything to
 * local metres around an origin. It draws a zoomable, pannable plan view in which a dragged
 * rectangle can exclude data. After files are read, OpenGML runs one fixed chain: grid setup, cut
 * reset, counts, origin, CalcXYZ, window scale and GSI building heights. Later steps read the x/y
 * that CalcXYZ fills, so that order matters. Kept data is written to an .ort text file or to
 * ev.ev3 for an external 3D viewer, and settings are loaded from GML2ort.ini in the constructor
 * and saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Globalization;

namespace GML2ort
{
    public class GML2ort : Form
    {
        /// <summary>
        /// The ini name has no folder, so File.Exists, ReadIni and WriteIni resolve it against the
        /// process's current directory, the same place where ev.ev3 is written.
        /// </summary>
        const string FileIni = "GML2ort.ini";
        /// <summary>
        /// Passed unchanged to PLATEAU.ReadGML for every .gml file and saved as the third field of
        /// the Dem ini line; the options dialog's checkbox sets it.
        /// </summary>
        bool bDemRegex = false;
        /// <summary>
        /// Index into Mesh that picks the step m, in grid nodes, of the ground quads that are
        /// counted, drawn and exported. The default 2 picks Mesh[2] = 5, so each quad spans 5 x 5
        /// grid steps; the value comes from the options combo box index and from the ini.
        /// </summary>
        int DemMeshID = 2;
        /// <summary>
        /// Quad steps offered for DemMeshID. A larger step gives fewer, coarser quads: on a grid of
        /// 150 steps, a step of 5 makes 30 quads along that axis and a step of 15 makes 10.
        /// </summary>
        int[] Mesh = new int[] { 1, 3, 5, 15 };

//      建物の形状が取得できない場合に 平屋のボックスとして作成する変数
//      高さ = BldC[0] + BldC[1] * 面積
        double[] BldC = new double[] { 3.0, 0.05 };

//      データに含まれる建物数
        int NBldPLA = 0;
        /// <summary>
        /// PLATEAU buildings with per-vertex lat, lon and hgt, from which CalcXYZ fills x, y and z.
        /// Every loop runs to NBldPLA, not to the array length, so deleteData hides all of them by
        /// setting the count to zero while the array stays allocated.
        /// </summary>
        bldPLA_t[] BldPLA = null;

        /// <summary>
        /// Count of GSI buildings in use; like NBldPLA it bounds every loop and is set to zero to
        /// remove them.
        /// </summary>
        int NBldGSI = 0;
        /// <summary>
        /// GSI buildings: a lat/lon footprint plus one base height hgt, one base z and an extrusion
        /// height tall. btall marks a tall the user typed in, which CalcBldGSIHeight then leaves
        /// alone.
        /// </summary>
        bldGSI_t[] BldGSI = null;

        /// <summary>
        /// Number of PLATEAU ground triangles; SetupDemPLA runs only when it is above zero.
        /// </summary>
        int NDemTriPLA = 0;
        /// <summary>
        /// Each entry is a 3 x 3 array with one row per vertex: column 0 is latitude, 1 is
        /// longitude and 2 is height, as SetupDemPLA and plot3dDemTriPLA read it.
        /// </summary>
        double[][,] DemTriPLA = null;

        /// <summary>
        /// Number of GSI DEM tiles read so far; each OpenGML call adds to it through GSI.ReadDem.
        /// </summary>
        int NDemFileGSI = 0;
        /// <summary>
        /// Each tile carries its lat/lon extent, a LatDiv x LonDiv height array hgt, and a meshname
        /// drawn as its label.
        /// </summary>
        demfile_t[] DemFileGSI = null;

        /// <summary>
        /// Ground grid of (NDemLat+1) x (NDemLon+1) nodes, rebuilt by SetupDemGSI or SetupDemPLA.
        /// Code tests NDemLat + NDemLon &gt; 0 rather than testing Dem for null, so a grid with
        /// zeroed counts counts as absent.
        /// </summary>
        dem_t[,] Dem = null;
        /// <summary>
        /// Grid steps along latitude and longitude; the node count along each axis is one more than
        /// this.
        /// </summary>
        int NDemLat = 0;
        int NDemLon = 0;
        /// <summary>
        /// Extent of the grid nodes in degrees. Node (i, j) sits at DemLatMin + i*lat_grid,
        /// DemLonMin + j*lon_grid, and Elevation uses the same minimums to find the nearest node.
        /// </summary>
        double DemLatMin, DemLatMax;
        double DemLonMin, DemLonMax;

        /// <summary>
        /// RGB for buildings in the plan view and in the ev3 file; the options dialog and the ini
        /// Color line set it.
        /// </summary>
        byte[] BldColor = new byte[] { 0, 0, 255 };
        /// <summary>
        /// RGB for kept ground quads, also written into the ev3 file.
        /// </summary>
        byte[] DemColor = new byte[] { 180, 180, 120 };
        /// <summary>
        /// RGB used to draw buildings and ground quads that a cut has excluded; it is neither saved
        /// to the ini nor offered in the options.
        /// </summary>
        byte[] ExtColor = new byte[] { 200, 200, 200 };

        /// <summary>
        /// When true, GetLatLon0 moves the origin to the centre of the loaded data after each load,
        /// option change or deletion. When false, Lat0 and Lon0 stay as typed in the options
        /// dialog.
        /// </summary>
        bool bLatLon0 = true;
        /// <summary>
        /// Origin latitude in degrees: points at Lat0 get y = 0 in geopos2xyz.
        /// </summary>
        double Lat0 = 35.0;
        /// <summary>
        /// Origin longitude in degrees: points at Lon0 get x = 0.
        /// </summary>
        double Lon0 = 135.0;
        /// <summary>
        /// Earth circumference in metres. geopos2xyz divides it by 2π to get the radius, about
        /// 6,366,198 m for the default 40,000 km; the options dialog shows it in kilometres.
        /// </summary>
        double Learth = 40.0E6;

        /// <summary>
        /// Height stored in GSI grid cells that no tile covers. SetupDemGSI marks a node as sea
        /// when the mean of its four cells is below GSIDEMSEA/16 = -624.9375. One such cell among
        /// three land cells of height h gives (-9999 + 3h)/4, which falls below that mark when h is
        /// under 2499.75 m.
        /// </summary>
        readonly double GSIDEMSEA = -9999.0;

        /// <summary>
        /// GSI DEM mesh chosen in the options: 2 accepts files named with dem10, and 3 accepts
        /// files named with dem5. setGSIDemMesh derives the four tile sizes below from it.
        /// </summary>
        int GSIDemMesh = 3;
        /// <summary>
        /// Cells per GSI tile along latitude. Together with LatLng this fixes the grid step
        /// lat_grid = LatLng / LatDiv used by both grid builders and by Elevation.
        /// </summary>
        int LatDiv = 150;
        /// <summary>
        /// Cells per tile along longitude, giving lon_grid = LonLng / LonDiv.
        /// </summary>
        int LonDiv = 225;
        /// <summary>
        /// Tile height in degrees of latitude. With the mesh-3 defaults, (1/120)/150 = 1/18000
        /// degree per grid step.
        /// </summary>
        double LatLng = 1.0 / 120.0;
        /// <summary>
        /// Tile width in degrees of longitude. (1.5/120)/225 is also 1/18000 degree, so both axes
        /// use the same step in degrees.
        /// </summary>
        double LonLng = 1.5 / 120.0;

        /// <summary>
        /// Zoom, in pixels per metre, above which the plan view labels each building with its
        /// 1-based index and vertex count.
        /// </summary>
        double BldNumberFactor = 5;

        /// <summary>
        /// Pixels per metre for xy2winpos and winpos2xy. GetWinScale sets it to fit the data, and
        /// the mouse wheel multiplies it by 1.2 or 1/1.2.
        /// </summary>
        double dFactor = 1.0;

        /// <summary>
        /// Index in BldGSI of the building under the last right click, or -1 when none was hit;
        /// tsmEdit_Click edits this building.
        /// </summary>
        int iEdit = -1;

        /// <summary>
        /// Height in metres added to each ground quad's corner z values for the rx2d planes in the
        /// .ort file.
        /// </summary>
        double hRx2d = 1.5;
        /// <summary>
        /// Integer written twice at the end of every rx2d line.
        /// </summary>
        int dRx2d = 1;
        /// <summary>
        /// Tolerance used for grid index rounding in SetupDemPLA, and for treating a footprint's
        /// first and last vertex as the same point in WriteOpenRTM.
        /// </summary>
        readonly double EPS = 0.0001;
        
    //  Cut Parameters
        bool bCut = false;
        /// <summary>
        /// True between a left button press and its release in the picture box. While it holds,
        /// pointer moves either pan the view or stretch the cut rectangle.
        /// </summary>
        bool bDrag = false;
        /// <summary>
        /// Screen position in pixels of the metre origin (x = 0, y = 0); Cy is the pixel row of y =
        /// 0, with y growing upwards.
        /// </summary>
        double Cx = 0.0;
        double Cy = 0.0;
        /// <summary>
        /// Last pointer position in pixels, so each pan step moves the view by the difference since
        /// the previous move.
        /// </summary>
        double Xold = 0.0;
        double Yold = 0.0;
        /// <summary>
        /// Cut rectangle corners in metre x/y: corner 1 comes from the button press and corner 2
        /// from the latest move. All four are zero after ResetCut, which plot3dDemTriPLA reads as
        /// no cut.
        /// </summary>
        double Xcut1, Xcut2;
        double Ycut1, Ycut2;

        /// <summary>
        /// Holds the components that are disposed with the form, such as the context menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.PictureBox picGML;
        private System.Windows.Forms.ToolStripMenuItem mnuTool;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuVersion;
        private System.Windows.Forms.ToolStripMenuItem mnuOption;
        private System.Windows.Forms.ToolStripStatusLabel tssLat;
        private System.Windows.Forms.ToolStripStatusLabel tssLon;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbCut;
        private System.Windows.Forms.ToolStripButton tsbPlot3d;
        private System.Windows.Forms.ToolStripStatusLabel tssBld;
        private System.Windows.Forms.ToolStripStatusLabel tssDem;
        private System.Windows.Forms.ToolStripStatusLabel tssX;
        private System.Windows.Forms.ToolStripStatusLabel tssY;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuCut;
        private System.Windows.Forms.ToolStripMenuItem mnuUncut;
        private System.Windows.Forms.ToolStripMenuItem mnuPlot3d;
        private System.Windows.Forms.ToolStripStatusLabel tssEle;
        private System.Windows.Forms.ToolStripStatusLabel tssZ;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuPLATEAUDEM3D;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteBld;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteDem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until the form closes; by then ReadIni has already run inside
            // the constructor.
            Application.Run(new GML2ort());
        }

        /// <summary>
        /// Builds the controls and then applies the saved settings, which can move and resize the
        /// window before it is shown.
        /// </summary>
        public GML2ort()
        {
            InitializeComponent();
            // Without an ini file, the field defaults above stay in force.
            if (File.Exists(FileIni)) ReadIni();
            // The tile size follows the GSIDemMesh read from the ini.
            setGSIDemMesh();
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the settings on close. A minimized window is restored first, so the position and
        /// size that WriteIni stores are those of the normal window.
        /// </summary>
        private void GML2ort_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            WriteIni();
        }

        /// <summary>
        /// Keeps picGML at full width and sets its height to leave room for the tool and status
        /// strips plus 30 pixels. It then fits the data to the new size, which drops any pan or
        /// zoom.
        /// </summary>
        private void GML2ort_Resize(object sender, EventArgs e)
        {
            int dGML = 0;

            picGML.Left = dGML;
            picGML.Width = ClientSize.Width - dGML * 2;
            picGML.Top = menuStrip.Height + toolStrip.Height + dGML;
            picGML.Height = ClientSize.Height - toolStrip.Height - statusStrip.Height - 30 - dGML * 2;
            GetWinScale();
            picGML.Invalidate();
        }

        /// <summary>
        /// Several files can be picked at once; OpenGML reads them all before the view is rebuilt a
        /// single time.
        /// </summary>
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "GML/XML files (*.gml *.xml)|*.gml; *.xml|all files (*.*)|*.*";
            openFileDialog.Multiselect = true;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                OpenGML(openFileDialog.FileNames);
            }
        }

        /// <summary>
        /// The .ort file is written from the current state, so buildings and ground quads excluded
        /// by a cut are left out.
        /// </summary>
        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "OpenRTMデータ (*.ort)|*.ort";
            saveFileDialog.FileName = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                WriteOpenRTM(path);
            }
        }

        /// <summary>
        /// Reads the chosen files into the shared arrays, adding to what is already loaded, then
        /// rebuilds the grid, the projection and the view. The file name picks the reader: .xml
        /// names containing bldl go to GSI.ReadBld; names with dem10 or dem5 go to GSI.ReadDem only
        /// when they match GSIDemMesh; any other .xml name is refused. .gml files go to
        /// PLATEAU.ReadGML, and other extensions are skipped without a message.
        /// </summary>
        private void OpenGML(string[] fn)
        {
            Cursor = Cursors.WaitCursor;

            // A refused DEM stops the batch: it and the files after it are not read.
            string refused = null;
            foreach (string path in fn)
            {
                // bldl is checked first, so a name that contains both bldl and a DEM tag is read
                // as buildings. In the DEM test && binds tighter than ||, so it reads as (dem10
                // and mesh 2) or (dem5 and mesh 3).
                if (Path.GetExtension(path).ToLower() == ".xml")
                {
                    if (path.ToLower().Contains("bldl"))
                    {
                        GSI.ReadBld(path, ref NBldGSI, ref BldGSI);
                    }
                    else if (
                        path.ToLower().Contains("dem10")
                        && GSIDemMesh == 2
                        || path.ToLower().Contains("dem5")
                        && GSIDemMesh == 3)
                    {
                        // LatDiv and LonDiv come from the current mesh, so each tile's height
                        // array has the size that SetupDemGSI later copies from it.
                        GSI.ReadDem(path, ref NDemFileGSI, ref DemFileGSI, LatDiv, LonDiv);
                    }
                    else
                    {
                        refused = path;
                        break;
                    }
                }
                else if (Path.GetExtension(path).ToLower() == ".gml")
                {
                    // One GML file can add both buildings and ground triangles.
                    PLATEAU.ReadGML(path, ref NBldPLA, ref BldPLA, ref NDemTriPLA, ref DemTriPLA, bDemRegex);
                }
            }

            // The files read before a refused one still go through the rebuild. When the first
            // file is refused nothing new was read, and what is shown stays as it was.
            if (refused != fn[0])
            {
                // The grid must exist before the steps below: ResetCut clears exclusion flags over
                // the grid's new size, and CalcXYZ reads it for the GSI building bases. When both
                // GSI tiles and PLATEAU triangles are loaded, SetupDemPLA runs second and its grid
                // replaces the GSI one.
                if (NDemFileGSI > 0) SetupDemGSI();
                if (NDemTriPLA > 0) SetupDemPLA();
                // A new load clears any cut, since the old flags would not match the new data.
                ResetCut();
                ShowNumberOfData();
                // The origin has to be set before CalcXYZ projects with it.
                if (bLatLon0) GetLatLon0();
                CalcXYZ();
                // GetWinScale reads the x/y that CalcXYZ has just filled, and CalcBldGSIHeight
                // needs the same x/y for footprint areas.
                GetWinScale();
                if (NBldGSI > 0) CalcBldGSIHeight();
                picGML.Invalidate();
            }
            Cursor = Cursors.Default;
            // The warning waits for the rebuild, so nothing half-built is painted while it is up.
            if (refused != null)
                MessageBox.Show("ファイル名とDEMメッシュが合っていません。\n[オプション]メニューを確認してください。",
                    "GSI DEM", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Resamples the PLATEAU triangles onto a regular grid with the same step as the GSI grid.
        /// Each triangle adds the mean of its three vertex heights to every node inside its lat/lon
        /// bounding box, widened outward to whole grid steps. Each node then takes the mean of what
        /// it received, and nodes that no triangle reaches are marked sea with height 0.
        /// </summary>
        private void SetupDemPLA()
        {
            // Sentinels that the first real coordinate replaces at once.
            DemLatMin = DemLonMin = 1.0E+10;
            DemLatMax = DemLonMax = -1.0E+10;
            for (int itri = 0; itri < NDemTriPLA; itri++)
            {
                for (int i = 0; i < 3; i++)
                {
                    double lat = DemTriPLA[itri][i, 0];
                    double lon = DemTriPLA[itri][i, 1];
                    DemLatMin = Math.Min(DemLatMin, lat);
                    DemLatMax = Math.Max(DemLatMax, lat);
                    DemLonMin = Math.Min(DemLonMin, lon);
                    DemLonMax = Math.Max(DemLonMax, lon);
                }
            }

            double lat_grid = LatLng / LatDiv;
            double lon_grid = LonLng / LonDiv;

            // Steps are rounded to the nearest whole number: a span of 0.01 degree with a step of
            // 1/18000 degree gives 180 steps and 181 nodes.
            NDemLat = (int)((DemLatMax - DemLatMin) / lat_grid + 0.5);
            NDemLon = (int)((DemLonMax - DemLonMin) / lon_grid + 0.5);

            // Running sums of heights and counts per node, averaged once all triangles are in.
            double[,] hgt = new double[NDemLat + 1, NDemLon + 1];
            int[,] num = new int[NDemLat + 1, NDemLon + 1];

            for (int itri = 0; itri < NDemTriPLA; itri++)
            {
                double minLat = Math.Min(DemTriPLA[itri][0, 0],
                                Math.Min(DemTriPLA[itri][1, 0],
                                DemTriPLA[itri][2, 0]));

                double maxLat = Math.Max(DemTriPLA[itri][0, 0],
                                Math.Max(DemTriPLA[itri][1, 0],
                                DemTriPLA[itri][2, 0]));

                double minLon = Math.Min(DemTriPLA[itri][0, 1],
                                Math.Min(DemTriPLA[itri][1, 1],
                                DemTriPLA[itri][2, 1]));

                double maxLon = Math.Max(DemTriPLA[itri][0, 1],
                                Math.Max(DemTriPLA[itri][1, 1],
                                DemTriPLA[itri][2, 1]));

                // The low index rounds down and the high one rounds up to the next node, so
                // offsets of 2.3 and 4.2 steps cover nodes 2 to 5. For a high offset of exactly
                // 4.0, EPS lowers it to 3.9999 so the box stops at node 4 instead of 5. The EPS
                // added to the low index lets 2.99995 count as 3.
                int minLatIndex = (int)((minLat - DemLatMin) / lat_grid + EPS);
                int maxLatIndex = (int)((maxLat - DemLatMin) / lat_grid - EPS) + 1;

                int minLonIndex = (int)((minLon - DemLonMin) / lon_grid + EPS);
                int maxLonIndex = (int)((maxLon - DemLonMin) / lon_grid - EPS) + 1;

                // The indices are clamped to the node range, since rounding the high index up can
                // reach one past the last node.
                minLatIndex = Math.Max(0, Math.Min(NDemLat, minLatIndex));
                maxLatIndex = Math.Max(0, Math.Min(NDemLat, maxLatIndex));
                minLonIndex = Math.Max(0, Math.Min(NDemLon, minLonIndex));
                maxLonIndex = Math.Max(0, Math.Min(NDemLon, maxLonIndex));

                // Each triangle counts with one height, the mean of its three vertices, whatever
                // its size.
                double hi = (DemTriPLA[itri][0, 2] + DemTriPLA[itri][1, 2] + DemTriPLA[itri][2, 2]) / 3.0;
                for (int ilat = minLatIndex; ilat <= maxLatIndex; ilat++)
                {
                    for (int ilon = minLonIndex; ilon <= maxLonIndex; ilon++)
                    {
                        hgt[ilat, ilon] += hi;
                        num[ilat, ilon] += 1;
                    }
                }               
            }

            int noncount = 0;

            Dem = new dem_t[NDemLat + 1, NDemLon + 1];
            for (int ilat = 0; ilat <= NDemLat; ilat++)
            {
                for (int ilon = 0; ilon <= NDemLon; ilon++)
                {
                    // A node that no triangle reached is flagged sea, which leaves every quad
                    // touching it out of drawing, counts and export.
                    Dem[ilat, ilon].sea = (num[ilat, ilon] == 0);
                    Dem[ilat, ilon].hgt = (num[ilat, ilon] > 0) ? hgt[ilat, ilon] / num[ilat, ilon] : 0.0;
                    Dem[ilat, ilon].lat = DemLatMin + ilat * lat_grid;
                    Dem[ilat, ilon].lon = DemLonMin + ilon * lon_grid;
                    Dem[ilat, ilon].exclude = false;
                    noncount += (num[ilat, ilon] > 0) ? 1 : 0;
                }
            }
            // Prints to the console the number of nodes that got at least one triangle, followed
            // by the total node count.
            Console.WriteLine("{0} {1}", noncount, ((NDemLat + 1) * (NDemLon + 1)));
        }

        /// <summary>
        /// Merges the loaded GSI tiles into one grid covering all of them. Tile cells are copied
        /// into a cell array hgt0 at their offset from the common corner, and cells that no tile
        /// covers keep GSIDEMSEA. Each node gets the mean of the four cells around it, and its sea
        /// flag comes from that mean.
        /// </summary>
        private void SetupDemGSI()
        {
            DemLatMin = DemLonMin = 1.0E+10;
            DemLatMax = DemLonMax = -1.0E+10;
            for (int ifile = 0; ifile < NDemFileGSI; ifile++)
            {
                DemLatMin = Math.Min(DemLatMin, DemFileGSI[ifile].latmin);
                DemLatMax = Math.Max(DemLatMax, DemFileGSI[ifile].latmax);
                DemLonMin = Math.Min(DemLonMin, DemFileGSI[ifile].lonmin);
                DemLonMax = Math.Max(DemLonMax, DemFileGSI[ifile].lonmax);
            }

            double lat_grid = LatLng / LatDiv;
            double lon_grid = LonLng / LonDiv;

            // For a single tile the span is LatLng, so NDemLat = LatLng / lat_grid = LatDiv, and
            // hgt0 below has exactly one cell per tile cell.
            NDemLat = (int)((DemLatMax - DemLatMin) / lat_grid + 0.5);
            NDemLon = (int)((DemLonMax - DemLonMin) / lon_grid + 0.5);

            Dem = new dem_t[NDemLat + 1, NDemLon + 1];
            for (int ilat = 0; ilat <= NDemLat; ilat++)
            {
                for (int ilon = 0; ilon <= NDemLon; ilon++)
                {
                    Dem[ilat, ilon].lat = DemLatMin + ilat * lat_grid;
                    Dem[ilat, ilon].lon = DemLonMin + ilon * lon_grid;
                    Dem[ilat, ilon].sea = false;
                    Dem[ilat, ilon].exclude = false;
                }
            }

            // hgt0 holds cells, one fewer than the nodes along each axis, and every cell starts as
            // GSIDEMSEA.
            double[,] hgt0 = new double[NDemLat, NDemLon];
            for (int i = 0; i < NDemLat; i++)
            {
                for (int j = 0; j < NDemLon; j++)
                {
                    hgt0[i, j] = GSIDEMSEA;
                }
            }
            for (int ifile = 0; ifile < NDemFileGSI; ifile++)
            {
                // Tile offset in cells, rounded to the nearest: a tile whose latmin lies 150 steps
                // above the grid's lowest latmin starts at row 150.
                int ilat0 = (int)((DemFileGSI[ifile].latmin - DemLatMin) / lat_grid + 0.5);
                int ilon0 = (int)((DemFileGSI[ifile].lonmin - DemLonMin) / lon_grid + 0.5);
                for (int i = 0; i < LatDiv; i++)
                {
                    for (int j = 0; j < LonDiv; j++)
                    {
                        hgt0[ilat0 + i, ilon0 + j] = DemFileGSI[ifile].hgt[i, j];
                    }
                }
            }
            for (int ilat = 0; ilat <= NDemLat; ilat++)
            {
                for (int ilon = 0; ilon <= NDemLon; ilon++)
                {
                    // Each node averages the cells (ilat-1, ilon-1), (ilat-1, ilon), (ilat,
                    // ilon-1) and (ilat, ilon). On the border the missing row or column is
                    // replaced by the nearest one, so at ilat = 0 both rows are 0 and at ilat =
                    // NDemLat both are NDemLat-1.
                    int ilat1 = (ilat > 0) ? (ilat - 1) : ilat;
                    int ilat2 = (ilat < NDemLat) ? (ilat) : (ilat - 1);
                    int ilon1 = (ilon > 0) ? (ilon - 1) : ilon;
                    int ilon2 = (ilon < NDemLon) ? (ilon) : (ilon - 1);
                    double h00 = hgt0[ilat1, ilon1];
                    double h01 = hgt0[ilat1, ilon2];
                    double h10 = hgt0[ilat2, ilon1];
                    double h11 = hgt0[ilat2, ilon2];

                    Dem[ilat, ilon].hgt = (h00 + h01 + h10 + h11) / 4.0;
                    // The threshold flags any node touching a GSIDEMSEA cell unless its other
                    // cells are very high; GSIDEMSEA gives the numbers.
                    Dem[ilat, ilon].sea = (Dem[ilat, ilon].hgt < GSIDEMSEA / 16.0);
                }
            }
        }

        /// <summary>
        /// Shows the building and ground counts in the status bar as "kept/total". Ground is
        /// counted in m-step quads, as it is drawn and exported, and quads touching sea are left
        /// out of both numbers.
        /// </summary>
        private void ShowNumberOfData()
        {
            int nBuild = 0;
            int nBuildKept = 0;
            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                nBuild++;
                nBuildKept += (BldPLA[ibld].exclude) ? 0 : 1;
            }
            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                nBuild++;
                nBuildKept += (BldGSI[ibld].exclude) ? 0 : 1;
            }

            // Ground is counted in quads of m grid steps, the same quads that picGML_Paint and
            // both writers use.
            int m = Mesh[DemMeshID];
            int nGround = 0;
            int nGroundKept = 0;
            // The loop stops at NDemLat - m so that ilat + m stays a valid node: with NDemLat =
            // 150 and m = 5, ilat runs 0, 5, ..., 145 and gives 30 rows. When there is no grid the
            // loop does not run, so Dem is not read.
            for (int ilat = 0; ilat <= NDemLat - m; ilat += m)
            {
                for (int ilon = 0; ilon <= NDemLon - m; ilon += m)
                {
                    bool bsea = (Dem[ilat, ilon].sea || Dem[ilat + m, ilon].sea ||
                                 Dem[ilat, ilon + m].sea || Dem[ilat + m, ilon + m].sea);
                    bool bexclude = (Dem[ilat, ilon].exclude || Dem[ilat + m, ilon].exclude ||
                                     Dem[ilat, ilon + m].exclude || Dem[ilat + m, ilon + m].exclude);
                    if (!bsea)
                    {
                        nGround++;
                        nGroundKept += (bsea || bexclude) ? 0 : 1;
                    }
                }
            }
            tssBld.Text = "建物数=" + nBuildKept.ToString() + "/" + nBuild.ToString();
            tssDem.Text = "地面数=" + nGroundKept.ToString() + "/" + nGround.ToString();
        }

        /// <summary>
        /// Projects every loaded object from lat/lon/height to metres around Lat0/Lon0 with
        /// geopos2xyz. PLATEAU buildings get x, y and z per vertex, GSI buildings get x and y per
        /// vertex plus a single base z, and grid nodes get all three. It has to run after the grid
        /// is built and after any origin change.
        /// </summary>
        private void CalcXYZ()
        {
            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                int nvtx = BldPLA[ibld].nvtx;
                BldPLA[ibld].x = new double[nvtx];
                BldPLA[ibld].y = new double[nvtx];
                BldPLA[ibld].z = new double[nvtx];
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    geopos2xyz(BldPLA[ibld].lat[ivtx], BldPLA[ibld].lon[ivtx], BldPLA[ibld].hgt[ivtx],
                         out BldPLA[ibld].x[ivtx], out BldPLA[ibld].y[ivtx], out BldPLA[ibld].z[ivtx]);
                }
            }

            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                int nvtx = BldGSI[ibld].nvtx;
                // The mean of the vertex coordinates stands for the footprint's centre, and the
                // grid height there becomes the building's base.
                double clat = 0.0;
                double clon = 0.0;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    clat += BldGSI[ibld].lat[ivtx];
                    clon += BldGSI[ibld].lon[ivtx];
                }
                double latc = clat / nvtx;
                double lonc = clon / nvtx;
                // Elevation returns 0 off the grid or on sea, so such a building stands at height
                // 0.
                BldGSI[ibld].hgt = Elevation(latc, lonc);
                // Only z is kept here. The base z includes the curvature drop at the centre point,
                // so the whole footprint sits on one level.
                geopos2xyz(latc, lonc, BldGSI[ibld].hgt, out _, out _, out BldGSI[ibld].z);
                BldGSI[ibld].x = new double[nvtx];
                BldGSI[ibld].y = new double[nvtx];
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    // Height is passed as 0 because only x and y are kept, and geopos2xyz computes
                    // them from lat/lon alone.
                    geopos2xyz(BldGSI[ibld].lat[ivtx], BldGSI[ibld].lon[ivtx], 0.0, 
                        out BldGSI[ibld].x[ivtx], out BldGSI[ibld].y[ivtx], out _);
                }
            }

            if (NDemLat + NDemLon > 0)
            {
                for (int ilat = 0; ilat <= NDemLat; ilat++)
                {
                    for (int ilon = 0; ilon <= NDemLon; ilon++)
                    {
                        geopos2xyz(Dem[ilat, ilon].lat, Dem[ilat, ilon].lon, Dem[ilat, ilon].hgt,
                            out Dem[ilat, ilon].x, out Dem[ilat, ilon].y, out Dem[ilat, ilon].z);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the height at the nearest of the (NDemLat+1) x (NDemLon+1) grid nodes. It
        /// returns 0 outside the grid or on sea, so buildings off the DEM sit at height 0.
        /// </summary>
        private double Elevation(double lat, double lon)
        {
            double lat_grid = LatLng / LatDiv;
            double lon_grid = LonLng / LonDiv;
 
            // Rounds to the nearest node: a point 3.6 steps north of DemLatMin gives ilat 4.
            int ilat = (int)((lat - DemLatMin) / lat_grid + 0.5);
            int ilon = (int)((lon - DemLonMin) / lon_grid + 0.5);
            if (NDemLat + NDemLon <= 0 || ilat < 0 || ilat > NDemLat || ilon < 0 || ilon > NDemLon || Dem[ilat, ilon].sea) return 0.0;
            return Dem[ilat, ilon].hgt;
        }

        /// <summary>
        /// Gives every GSI building whose height was not typed in by the user a height of BldC[0] +
        /// BldC[1] times its footprint area, which utils.area computes from the metre x/y. With the
        /// defaults, an area of 200 gives 3 + 0.05 × 200 = 13. It needs the x/y from CalcXYZ.
        /// </summary>
        private void CalcBldGSIHeight()
        {
            for (int i = 0; i < NBldGSI; i++)
            {
                if (BldGSI[i].btall) continue;
                BldGSI[i].tall = BldC[0] + BldC[1] * utils.area(BldGSI[i].nvtx, BldGSI[i].x, BldGSI[i].y);
            }
        }

        /// <summary>
        /// Paint events draw through the Graphics overload below.
        /// </summary>
        private void picGML_Paint(object sender, PaintEventArgs e)
        {
            picGML_Paint(e.Graphics);
        }

        /// <summary>
        /// Draws the plan view in this order: ground quads, GSI tile outlines with their names,
        /// building footprints, then the cut rectangle, all mapped with xy2winpos. Nothing is drawn
        /// when no data is loaded.
        /// </summary>
        private void picGML_Paint(Graphics g)
        {
            if (NDemLat <= 0 && NDemLon <= 0 &&
                NBldPLA <= 0 && NBldGSI <= 0) return;

            float WinWidth = picGML.Width;
            float WinHeight = picGML.Height;
            float FontSize = Font.Height;
            Pen PenBld = new Pen(Color.FromArgb(BldColor[0], BldColor[1], BldColor[2]));
            Pen PenDem = new Pen(Color.FromArgb(DemColor[0], DemColor[1], DemColor[2]));
            Pen PenExt = new Pen(Color.FromArgb(ExtColor[0], ExtColor[1], ExtColor[2]));

            if (NDemLat + NDemLon > 0)
            {
                // Quads of m grid steps, as in ShowNumberOfData and the writers.
                int m = Mesh[DemMeshID];
                PointF[] pnt = new PointF[4];
                for (int ilat = 0; ilat <= NDemLat - m; ilat += m)
                {
                    for (int ilon = 0; ilon <= NDemLon - m; ilon += m)
                    {
                        xy2winpos(Dem[ilat, ilon].x, Dem[ilat, ilon].y,
                            out float sx0, out float sy0);
                        xy2winpos(Dem[ilat + m, ilon].x, Dem[ilat + m, ilon].y,
                            out float sx1, out float sy1);
                        xy2winpos(Dem[ilat + m, ilon + m].x, Dem[ilat + m, ilon + m].y,
                            out float sx2, out float sy2);
                        xy2winpos(Dem[ilat, ilon + m].x, Dem[ilat, ilon + m].y,
                            out float sx3, out float sy3);

                        bool bsea = (Dem[ilat, ilon].sea || Dem[ilat + m, ilon].sea ||
                                     Dem[ilat + m, ilon + m].sea || Dem[ilat, ilon + m].sea);
                        // A quad is drawn only when none of its corners is sea and the tested
                        // corner coordinates lie within the picture box. Kept quads use DemColor,
                        // and quads outside the cut use ExtColor.
                        if (!bsea && sx0 > 0 && sx1 < WinWidth && sy0 > 0 && sy2 < WinHeight)
                        {
                            pnt[0].X = sx0; pnt[1].X = sx1; pnt[2].X = sx2; pnt[3].X = sx3;
                            pnt[0].Y = sy0; pnt[1].Y = sy1; pnt[2].Y = sy2; pnt[3].Y = sy3;
                            g.DrawPolygon(select_dem(ilat, ilon, m) ? PenDem : PenExt, pnt);
                        }
                    }
                }

                // Outlines each GSI tile's extent at height 0 and writes its meshname next to the
                // corner at latmin/lonmin.
                for (int ifile = 0; ifile < NDemFileGSI; ifile++)
                {
                    double x0, y0;
                    geopos2xyz(DemFileGSI[ifile].latmin, DemFileGSI[ifile].lonmin, 0.0,
                        out x0, out y0, out _);
                    double x1, y1;
                    geopos2xyz(DemFileGSI[ifile].latmax, DemFileGSI[ifile].lonmin, 0.0,
                        out x1, out y1, out _);
                    double x2, y2;
                    geopos2xyz(DemFileGSI[ifile].latmax, DemFileGSI[ifile].lonmax, 0.0,
                        out x2, out y2, out _);
                    double x3, y3;
                    geopos2xyz(DemFileGSI[ifile].latmin, DemFileGSI[ifile].lonmax, 0.0,
                        out x3, out y3, out _);

                    xy2winpos(x0, y0, out float tx0, out float ty0);
                    pnt[0].X = tx0; pnt[0].Y = ty0;
                    xy2winpos(x1, y1, out float tx1, out float ty1);
                    pnt[1].X = tx1; pnt[1].Y = ty1;
                    xy2winpos(x2, y2, out float tx2, out float ty2);
                    pnt[2].X = tx2; pnt[2].Y = ty2;
                    xy2winpos(x3, y3, out float tx3, out float ty3);
                    pnt[3].X = tx3; pnt[3].Y = ty3;
                    g.DrawPolygon(Pens.Gray, pnt);
                    // Moves the label up by 0.8 of the font height so it sits above that corner
                    // rather than on it.
                    pnt[0].Y -= 0.8f * Font.Height;
                    g.DrawString(DemFileGSI[ifile].meshname, Font, Brushes.Magenta, pnt[0]);
                }
            }
            // A footprint is drawn only when every vertex lands inside the picture box; a single
            // vertex outside skips the whole building.
            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                int nvtx = BldPLA[ibld].nvtx;
                PointF[] pnt = new PointF[nvtx];
                bool bInside = true;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    xy2winpos(BldPLA[ibld].x[ivtx], BldPLA[ibld].y[ivtx], out float px, out float py);
                    if (px < 0 || px > WinWidth || py < 0 || py > WinHeight)
                    {
                        bInside = false;
                        break;
                    }
                    pnt[ivtx].X = px;
                    pnt[ivtx].Y = py;
                }

                if (bInside)
                {
                    g.DrawPolygon(BldPLA[ibld].exclude ? PenExt : PenBld, pnt);
                    // Labels appear only when zoomed in past BldNumberFactor pixels per metre. The
                    // text is the 1-based index and the vertex count, placed near the first
                    // vertex.
                    if (dFactor > BldNumberFactor)
                    {
                        string str = (ibld + 1).ToString() + "(" + nvtx.ToString() + ")";
                        g.DrawString(str, this.Font, Brushes.Black, pnt[0].X - 0.3f * FontSize, pnt[0].Y - 0.5f * FontSize);
                    }
                }
            }
            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                int nvtx = BldGSI[ibld].nvtx;
                PointF[] pnt = new PointF[nvtx];
                bool bInside = true;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    xy2winpos(BldGSI[ibld].x[ivtx], BldGSI[ibld].y[ivtx], out float px, out float py);
                    if (px < 0 || px > WinWidth || py < 0 || py > WinHeight)
                    {
                        bInside = false;
                        break;
                    }
                    pnt[ivtx].X = px;
                    pnt[ivtx].Y = py;
                }

                if (bInside)
                {
                    g.DrawPolygon(BldGSI[ibld].exclude ? PenExt : PenBld, pnt);
                    if (dFactor > BldNumberFactor)
                    {
                        string str = (ibld + 1).ToString() + "(" + nvtx.ToString() + ")";
                        g.DrawString(str, this.Font, Brushes.Black, pnt[0].X - 0.3f * FontSize, pnt[0].Y - 0.5f * FontSize);
                    }
                }
            }

            // The rectangle is drawn while cut mode is armed; Math.Min and Math.Abs let the drag
            // go in any direction.
            if (bCut)
            {
                if (NBldPLA > 0 || NBldGSI > 0 || NDemLat + NDemLon > 0)
                {
                    xy2winpos(Xcut1, Ycut1, out float x1, out float y1);
                    xy2winpos(Xcut2, Ycut2, out float x2, out float y2);
                    g.DrawRectangle(Pens.Magenta, Math.Min(x1, x2), Math.Min(y1, y2),
                       Math.Abs(x1 - x2), Math.Abs(y1 - y2));
                }
            }
            // The pens are made anew on every paint with the current colours and released here.
            PenBld.Dispose();
            PenDem.Dispose();
            PenExt.Dispose();
        }

        /// <summary>
        /// Sets the origin to the centre of the lat/lon bounding box of all buildings and grid
        /// nodes; here x holds latitude and y holds longitude. With nothing loaded, the sentinels
        /// ±1.0E+10 average to 0, so the origin becomes 0, 0.
        /// </summary>
        private void GetLatLon0()
        {
            double xmin = 1.0E+10;
            double xmax = -1.0E+10;
            double ymin = 1.0E+10;
            double ymax = -1.0E+10;
            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                int nvtx = BldPLA[ibld].nvtx;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    xmin = Math.Min(xmin, BldPLA[ibld].lat[ivtx]);
                    xmax = Math.Max(xmax, BldPLA[ibld].lat[ivtx]);
                    ymin = Math.Min(ymin, BldPLA[ibld].lon[ivtx]);
                    ymax = Math.Max(ymax, BldPLA[ibld].lon[ivtx]);
                }
            }
            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                int nvtx = BldGSI[ibld].nvtx;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    xmin = Math.Min(xmin, BldGSI[ibld].lat[ivtx]);
                    xmax = Math.Max(xmax, BldGSI[ibld].lat[ivtx]);
                    ymin = Math.Min(ymin, BldGSI[ibld].lon[ivtx]);
                    ymax = Math.Max(ymax, BldGSI[ibld].lon[ivtx]);
                }
            }
            if (NDemLat + NDemLon > 0)
            {
                for (int ilat = 0; ilat <= NDemLat; ilat++)
                {
                    for (int ilon = 0; ilon <= NDemLon; ilon++)
                    {
                        xmin = Math.Min(xmin, Dem[ilat, ilon].lat);
                        xmax = Math.Max(xmax, Dem[ilat, ilon].lat);
                        ymin = Math.Min(ymin, Dem[ilat, ilon].lon);
                        ymax = Math.Max(ymax, Dem[ilat, ilon].lon);
                    }
                }
            }
            Lat0 = 0.5 * (xmin + xmax);
            Lon0 = 0.5 * (ymin + ymax);
        }

        /// <summary>
        /// Fits the bounding box of all projected points into the picture box at 90 % and centres
        /// it. For data 1000 m wide and 500 m tall in a 669 x 401 box, 669/1000 = 0.669 is below
        /// 401/500 = 0.802, so dFactor = 0.9 × 0.669 ≈ 0.60 pixels per metre.
        /// </summary>
        private void GetWinScale()
        {
            if (NDemLat + NDemLon <= 0 && NBldPLA <= 0 && NBldGSI <= 0) return;

            double xmin = 1.0E+10;
            double xmax = -1.0E+10;
            double ymin = 1.0E+10;
            double ymax = -1.0E+10;
            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                int nvtx = BldPLA[ibld].nvtx;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    double x = BldPLA[ibld].x[ivtx];
                    double y = BldPLA[ibld].y[ivtx];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                int nvtx = BldGSI[ibld].nvtx;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    double x = BldGSI[ibld].x[ivtx];
                    double y = BldGSI[ibld].y[ivtx];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
            if (NDemLat + NDemLon > 0)
            {
                for (int ilat = 0; ilat <= NDemLat; ilat++)
                {
                    for (int ilon = 0; ilon <= NDemLon; ilon++)
                    {
                        double x = Dem[ilat, ilon].x;
                        double y = Dem[ilat, ilon].y;
                        xmin = Math.Min(xmin, x);
                        xmax = Math.Max(xmax, x);
                        ymin = Math.Min(ymin, y);
                        ymax = Math.Max(ymax, y);
                    }
                }
            }

            double Cx0 = 0.5 * (xmin + xmax);
            double Cy0 = 0.5 * (ymin + ymax);
            dFactor = Math.Min(picGML.Width / (xmax - xmin), picGML.Height / (ymax - ymin)) * 0.9;
            // Cx and Cy put the box centre in the middle of the picture. The Cy term adds because
            // screen y runs downward while metre y runs north.
            Cx = picGML.Width / 2 - dFactor * Cx0;
            Cy = picGML.Height / 2 + dFactor * Cy0;
        }

        /// <summary>
        /// Shows the options dialog filled with the current settings. On OK it copies them back and
        /// reprojects the data; Learth is shown and read in kilometres.
        /// </summary>
        private void mnuOption_Click(object sender, EventArgs e)
        {
            Option dlg = new Option();
            dlg.chkOrigin.Checked = bLatLon0;
            dlg.txtOrigin0.Text = Lat0.ToString("0.0###");
            dlg.txtOrigin1.Text = Lon0.ToString("0.0###");
            dlg.txtLearth.Text = (Learth / 1.0E+3).ToString();
            dlg.btnBldColor.BackColor = Color.FromArgb(BldColor[0], BldColor[1], BldColor[2]);
            dlg.btnDemColor.BackColor = Color.FromArgb(DemColor[0], DemColor[1], DemColor[2]);
            dlg.txtGSIBldC0.Text = BldC[0].ToString();
            dlg.txtGSIBldC1.Text = BldC[1].ToString();
            dlg.txtBldFactor.Text = BldNumberFactor.ToString();
            dlg.rbnGSIDemMesh0.Checked = (GSIDemMesh == 2);
            dlg.rbnGSIDemMesh1.Checked = (GSIDemMesh == 3);
            dlg.cboDemMesh.SelectedIndex = DemMeshID;
            dlg.chkDemRegex.Checked = bDemRegex;
            dlg.chkRx2d.Checked = bRx2d;
            dlg.txtHRx2d.Text = hRx2d.ToString();
            dlg.nudDRx2d.Value = dRx2d;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                bLatLon0 = dlg.chkOrigin.Checked;
                double.TryParse(dlg.txtOrigin0.Text, out Lat0);
                double.TryParse(dlg.txtOrigin1.Text, out Lon0);
                Learth = 1.0E+3 * double.Parse(dlg.txtLearth.Text);
                BldColor[0] = dlg.btnBldColor.BackColor.R;
                BldColor[1] = dlg.btnBldColor.BackColor.G;
                BldColor[2] = dlg.btnBldColor.BackColor.B;
                DemColor[0] = dlg.btnDemColor.BackColor.R;
                DemColor[1] = dlg.btnDemColor.BackColor.G;
                DemColor[2] = dlg.btnDemColor.BackColor.B;
                double.TryParse(dlg.txtGSIBldC0.Text, out BldC[0]);
                double.TryParse(dlg.txtGSIBldC1.Text, out BldC[1]);
                double.TryParse(dlg.txtBldFactor.Text, out BldNumberFactor);
                // The old mesh is kept so the code can tell whether it changed.
                int mesh = GSIDemMesh;
                GSIDemMesh = (dlg.rbnGSIDemMesh0.Checked) ? 2 : 3;
                DemMeshID = dlg.cboDemMesh.SelectedIndex;
                bDemRegex = dlg.chkDemRegex.Checked;
                bRx2d = dlg.chkRx2d.Checked;
                double.TryParse(dlg.txtHRx2d.Text, out hRx2d);
                dRx2d = (int)dlg.nudDRx2d.Value;
                setGSIDemMesh();
                // The grid spacing follows the mesh too. GSI tiles read for the other mesh no
                // longer fit it and are dropped, and the PLATEAU ground is gridded again, so
                // Elevation reads a grid of the spacing it assumes.
                if (GSIDemMesh != mesh)
                {
                    NDemFileGSI = NDemLat = NDemLon = 0;
                    if (NDemTriPLA > 0) SetupDemPLA();
                    ResetCut();
                }
                // The data is reprojected, but GetWinScale is not called, so zoom and pan stay as
                // they were.
                ShowNumberOfData();
                if (bLatLon0) GetLatLon0();
                CalcXYZ();
                if (NBldGSI > 0) CalcBldGSIHeight();
                picGML.Invalidate();
            }
        }

        /// <summary>
        /// Writes everything kept to ev.ev3 in the current directory for the external 3D viewer.
        /// After a first line of -1, each line is one face: vertex count, 0, the vertex coordinates
        /// and an RGB colour. PLATEAU buildings give one face from their vertices, GSI buildings
        /// are extruded from z to z + tall, and each kept ground quad gives one four-vertex face.
        /// </summary>
        private void SaveGeometry3d()
        {
            string fn = "ev.ev3";
            // Format for a four-vertex face: twelve coordinates with three decimals, then three
            // colour values.
            string fmt = "4 0 {0:0.000} {1:0.000} {2:0.000}";
            fmt += " {3:0.000} {4:0.000} {5:0.000}";
            fmt += " {6:0.000} {7:0.000} {8:0.000}";
            fmt += " {9:0.000} {10:0.000} {11:0.000}";
            fmt += " {12} {13} {14}";
            using (StreamWriter sw = new StreamWriter(fn))
            {
                try
                {
                    sw.WriteLine("-1");
                    for (int ibld = 0; ibld < NBldPLA; ibld++)
                    {
                        if (BldPLA[ibld].exclude) continue;
                        int nvtx = BldPLA[ibld].nvtx;
                        sw.Write("{0} 0", nvtx);
                        for (int ivtx = 0; ivtx < nvtx; ivtx++)
                        {
                            sw.Write(" {0:0.000} {1:0.000} {2:0.000}",
                                BldPLA[ibld].x[ivtx], BldPLA[ibld].y[ivtx], BldPLA[ibld].z[ivtx]);
                        }
                        sw.WriteLine(" {0} {1} {2}", BldColor[0], BldColor[1], BldColor[2]);
                    }

                    for (int ibld = 0; ibld < NBldGSI; ibld++)
                    {
                        if (BldGSI[ibld].exclude) continue;
                        int n = BldGSI[ibld].nvtx;
                        double z0 = BldGSI[ibld].z;
                        double z1 = z0 + BldGSI[ibld].tall;

                        // One wall per edge from vertex i to i + 1, for i up to n - 2, so n
                        // vertices make n - 1 walls. A building with z = 12.3 and tall = 13 gets
                        // walls from 12.3 to 25.3.
                        for (int i = 0; i < n - 1; i++)
                        {
                            sw.WriteLine(fmt,
                                 BldGSI[ibld].x[i], BldGSI[ibld].y[i], z0,
                                 BldGSI[ibld].x[i + 1], BldGSI[ibld].y[i + 1], z0,
                                 BldGSI[ibld].x[i + 1], BldGSI[ibld].y[i + 1], z1,
                                 BldGSI[ibld].x[i], BldGSI[ibld].y[i], z1,
                                 BldColor[0], BldColor[1], BldColor[2]);
                        }

//                      上面と底面
                        for (int j = 0; j < 2; j++)
                        {
                            // j = 0 writes the face at z0 and j = 1 the face at z1, each with all
                            // n vertices.
                            double z = (j == 0) ? z0 : z1;
                            sw.Write("{0} 0", n);
                            for (int i = 0; i < n; i++)
                            {
                                sw.Write(" {0:0.000} {1:0.000} {2:0.000}",
                                    BldGSI[ibld].x[i], BldGSI[ibld].y[i], z);
                            }
                            sw.WriteLine(" {0} {1} {2}", BldColor[0], BldColor[1], BldColor[2]);
                        }
                    }

                    if (NDemLat + NDemLon > 0)
                    {
                        int m = Mesh[DemMeshID];
                        for (int ilat = 0; ilat <= NDemLat - m; ilat += m)
                        {
                            for (int ilon = 0; ilon <= NDemLon - m; ilon += m)
                            {
                                // Quads with a sea or excluded corner are left out, as in the .ort
                                // export.
                                if (!select_dem(ilat, ilon, m)) continue;
                                sw.WriteLine(fmt,
                                    Dem[ilat, ilon].x, Dem[ilat, ilon].y, Dem[ilat, ilon].z,
                                    Dem[ilat + m, ilon].x, Dem[ilat + m, ilon].y, Dem[ilat + m, ilon].z,
                                    Dem[ilat + m, ilon + m].x, Dem[ilat + m, ilon + m].y, Dem[ilat + m, ilon + m].z,
                                    Dem[ilat, ilon + m].x, Dem[ilat, ilon + m].y, Dem[ilat, ilon + m].z,
                                    DemColor[0], DemColor[1], DemColor[2]);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "SaveGeometry3d");
                }
            }
        }

        /// <summary>
        /// Writes ev.ev3 and starts ev3d_otk.exe on it, and shows any failure in a message box.
        /// Disposing the Process object does not end the viewer.
        /// </summary>
        private void mnuPlot3d_Click(object sender, EventArgs e)
        {
            Process pr = new Process();
            try
            {
                SaveGeometry3d();
                pr.StartInfo.FileName = "ev3d_otk.exe";
                pr.StartInfo.Arguments = "ev.ev3";
                pr.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            finally
            {
                pr.Dispose();
            }
        }

        /// <summary>
        /// Arms cut mode: the next left drag draws the rectangle, and its release applies it
        /// through CalcCut.
        /// </summary>
        private void mnuCut_Click(object sender, EventArgs e)
        {
            bCut = true;
            tsbCut.BackColor = Color.Red;
            picGML.Cursor = Cursors.Cross;
        }

        private void mnuUncut_Click(object sender, EventArgs e)
        {
            ResetCut();
        }

        /// <summary>
        /// Leaves cut mode and clears the rectangle and every exclusion flag, so all loaded data is
        /// counted, drawn and exported again.
        /// </summary>
        private void ResetCut()
        {
            bCut = false;
            Xcut1 = Xcut2 = Ycut1 = Ycut2 = 0.0;
            tsbCut.BackColor = Color.Transparent;
            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                BldPLA[ibld].exclude = false;
            }
            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                BldGSI[ibld].exclude = false;
            }
            if (NDemLat + NDemLon > 0)
            {
                for (int ilat = 0; ilat <= NDemLat; ilat++)
                {
                    for (int ilon = 0; ilon <= NDemLon; ilon++)
                    {
                        Dem[ilat, ilon].exclude = false;
                    }
                }
            }
            ShowNumberOfData();
            picGML.Invalidate();
        }

        /// <summary>
        /// Marks what lies outside the cut rectangle, with points on its bounds counted as inside.
        /// A building stays only when all its vertices are inside. Grid nodes are flagged one by
        /// one, and select_dem then drops any quad with a flagged corner, so a quad is kept only
        /// when all four corners are inside.
        /// </summary>
        private void CalcCut()
        {
            double xmin = Math.Min(Xcut1, Xcut2);
            double xmax = Math.Max(Xcut1, Xcut2);
            double ymin = Math.Min(Ycut1, Ycut2);
            double ymax = Math.Max(Ycut1, Ycut2);

            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                bool bExclude = false;
                for (int ivtx = 0; ivtx < BldPLA[ibld].nvtx; ivtx++)
                {
                    double x = BldPLA[ibld].x[ivtx];
                    double y = BldPLA[ibld].y[ivtx];
                    if (x < xmin || x > xmax || y < ymin || y > ymax)
                    {
                        bExclude = true;
                        break;
                    }
                }
                BldPLA[ibld].exclude = bExclude;
            }

            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                bool bExclude = false;
                for (int ivtx = 0; ivtx < BldGSI[ibld].nvtx; ivtx++)
                {
                    double x = BldGSI[ibld].x[ivtx];
                    double y = BldGSI[ibld].y[ivtx];
                    if (x < xmin || x > xmax || y < ymin || y > ymax)
                    {
                        bExclude = true;
                        break;
                    }
                }
                BldGSI[ibld].exclude = bExclude;
            }

            if (NDemLat + NDemLon > 0)
            {
                for (int ilat = 0; ilat <= NDemLat; ilat++)
                {
                    for (int ilon = 0; ilon <= NDemLon; ilon++)
                    {
                        Dem[ilat, ilon].exclude = (Dem[ilat, ilon].x < xmin || Dem[ilat, ilon].x > xmax ||
                                                   Dem[ilat, ilon].y < ymin || Dem[ilat, ilon].y > ymax);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user type a height for the GSI building picked by the last right click. On OK
        /// the value is stored and btall is set, so later runs of CalcBldGSIHeight keep it.
        /// </summary>
        private void tsmEdit_Click(object sender, EventArgs e)
        {
            // Returns when no building is picked or the index is beyond the current count, as
            // after the buildings were deleted.
            if (iEdit < 0 || iEdit >= NBldGSI) return;
            Edit dlg = new Edit(iEdit);
            dlg.txtHeight.Text = BldGSI[iEdit].tall.ToString("0.0");
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                double.TryParse(dlg.txtHeight.Text, out BldGSI[iEdit].tall);
                BldGSI[iEdit].btall = true;
            }
        }

        /// <summary>
        /// When true, WriteOpenRTM adds an rx2d plane hRx2d above every kept ground quad.
        /// </summary>
        bool bRx2d = false;

        /// <summary>
        /// A left press starts a drag. It stores the pixel position for panning and the metre
        /// position as cut corner 1. A right press looks for the first GSI building not excluded by
        /// a cut whose footprint utils.isInside reports as containing the point, and opens the edit
        /// menu for it; PLATEAU buildings are not checked.
        /// </summary>
        private void picGML_MouseDown(object sender, MouseEventArgs e)
        {
            winpos2xy(e.X, e.Y, out double x, out double y);
            if (e.Button == MouseButtons.Left)
            {
                bDrag = true;
                Xold = e.X;
                Yold = e.Y;
                Xcut1 = x;
                Ycut1 = y;
            }
            else if (e.Button == MouseButtons.Right && NBldGSI > 0)
            {
                iEdit = -1;
                for (int i = 0; i < NBldGSI; i++)
                {
                    if (BldGSI[i].exclude) continue;
                    if (utils.isInside(x, y, BldGSI[i].x, BldGSI[i].y, BldGSI[i].nvtx))
                    {
                        iEdit = i;
                        break;
                    }
                }
                if (iEdit >= 0) contextMenuStrip.Show(picGML, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Ends any drag. In cut mode it applies the rectangle from the press to the last move and
        /// ends cut mode, so each cut has to be armed again.
        /// </summary>
        private void picGML_MouseUp(object sender, MouseEventArgs e)
        {
            bDrag = false;
            if (bCut)
            {
                CalcCut();
                picGML.Invalidate();
                bCut = false;
                tsbCut.BackColor = Color.Transparent;
                picGML.Cursor = Cursors.Default;
                ShowNumberOfData();
            }
        }

        /// <summary>
        /// Pans the view by the pointer movement when dragging outside cut mode, and stretches the
        /// cut rectangle in cut mode. It also shows the pointer's latitude, longitude, grid
        /// elevation and metre coordinates in the status bar.
        /// </summary>
        private void picGML_MouseMove(object sender, MouseEventArgs e)
        {
            if (bDrag && !bCut)
            {
                // Moving the screen position of the origin by the pointer delta shifts everything
                // drawn by the same number of pixels.
                Cx += e.X - Xold;
                Cy += e.Y - Yold;
                picGML.Invalidate();
                Xold = e.X;
                Yold = e.Y;
            }
            if (bCut && bDrag)
            {
                winpos2xy(e.X, e.Y, out Xcut2, out Ycut2);
                picGML.Invalidate();
            }

            if (NDemLat + NDemLon > 0 || NBldPLA > 0 || NBldGSI > 0)
            {
                winpos2xy(e.X, e.Y, out double x, out double y);

                xy2geopos(x, y, out double lat, out double lon);
                // The elevation is the nearest grid node's height, or 0 off the grid or on sea.
                double hgt = Elevation(lat, lon);
                tssLat.Text = "緯度[度]=" + lat.ToString("0.0000");
                tssLon.Text = "経度[度]=" + lon.ToString("0.0000");
                tssEle.Text = "標高[m]=" + hgt.ToString("0.0");

                tssX.Text = "X[m]=" + ((int)x).ToString();
                tssY.Text = "Y[m]=" + ((int)y).ToString();
                // Z is the elevation minus the curvature drop at that point, the same value
                // CalcXYZ gives a grid node there.
                geopos2xyz(lat, lon, hgt, out x, out y, out double z);
                tssZ.Text = "Z[m]=" + z.ToString("0.0");
            }
            else
            {
                tssLat.Text = "緯度[度]=0";
                tssLon.Text = "経度[度]=0";
                tssEle.Text = "標高[m]=0";
                tssX.Text = "X[m]=0";
                tssY.Text = "Y[m]=0";
                tssZ.Text = "Z[m]=0";
            }
        }

        /// <summary>
        /// Zooms in or out by 1.2 per wheel step, and changes Cx and Cy so the point at (e.X, e.Y)
        /// keeps its screen position. A point drawn at e.X has x = (e.X - Cx)/dFactor, and with the
        /// new values sc·dFactor·x + sc·Cx + (1 - sc)·e.X works out to e.X again.
        /// </summary>
        private void mouseWheel(object sender, MouseEventArgs e)
        {
            double sc = (e.Delta > 0) ? 1.2 : 1.0 / 1.2;
            dFactor *= sc;        // 拡大率
            Cx = sc * Cx + (1 - sc) * e.X;
            Cy = sc * Cy + (1 - sc) * e.Y;
            picGML.Invalidate();
        }

        /// <summary>
        /// Both delete menu items share this handler; the sender picks buildings (0) or ground (1).
        /// </summary>
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            if (sender == mnuDeleteBld)
            {
                deleteData(0);
            }
            else if (sender == mnuDeleteDem)
            {
                deleteData(1);
            }
        }

        /// <summary>
        /// Shows the PLATEAU ground triangles themselves, not the resampled grid, in the external
        /// viewer.
        /// </summary>
        private void mnuDemTriPLA_Click(object sender, EventArgs e)
        {
            plot3dDemTriPLA();
        }

        /// <summary>
        /// After confirmation, removes all buildings or all ground by setting their counts to zero.
        /// The arrays stay in place, but no loop reads them. The origin, projection and scale are
        /// then recomputed for what remains.
        /// </summary>
        private void deleteData(int id)      // (0)建物データ、(1)地形データ
        {
            string[] str1 = new string[] { "建物データをすべて削除します。", "地面データをすべて削除します。" };
            string[] str2 = new string[] { "建物データ削除", "地面データ削除"};
            if (MessageBox.Show(str1[id], str2[id], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                if (id == 0)
                {
                    NBldPLA = NBldGSI = 0;
                }
                else if (id == 1)
                {
                    // Zeroing the grid counts makes every NDemLat + NDemLon test see no grid. The
                    // tile and triangle counts restart, so the next load builds from scratch.
                    NDemFileGSI = NDemLat = NDemLon = NDemTriPLA = 0;
                }

                ShowNumberOfData();
                if (bLatLon0) GetLatLon0();
                CalcXYZ();
                GetWinScale();
                picGML.Invalidate();
            }
        }

        /// <summary>
        /// Writes the settings as key=value lines with comma-separated fields: program name,
        /// version, window, origin, circumference, colours, building height rule, DEM choices and
        /// rx2d settings. ReadIni matches them by key.
        /// </summary>
        private void WriteIni()
        {
            using (StreamWriter sw = new StreamWriter(FileIni))
            {
                try
                {
                    Version ver = new Version(Application.ProductVersion);
                    sw.WriteLine("Program={0}", Application.ProductName);
                    sw.WriteLine("Version={0},{1}", ver.Major, ver.Minor);
                    // Negative window positions are stored as 0, so the window reopens at the
                    // screen's left or top edge.
                    sw.WriteLine("Window={0},{1},{2},{3}", Math.Max(this.Left, 0), Math.Max(this.Top, 0),
                        ClientRectangle.Width, ClientRectangle.Height);
                    // Decimals are written with a dot, since ReadIni also splits on ','.
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "Origin={0},{1},{2}", (bLatLon0) ? 1 : 0, Lat0, Lon0));
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "Learth={0}", Learth));
                    sw.WriteLine("Color={0},{1},{2},{3},{4},{5}",
                        BldColor[0], BldColor[1], BldColor[2], DemColor[0], DemColor[1], DemColor[2]);
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "Bld={0},{1},{2}", BldC[0], BldC[1], BldNumberFactor));
                    sw.WriteLine("Dem={0},{1},{2}", GSIDemMesh, DemMeshID, (bDemRegex) ? 1 : 0);
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "OpenRTM={0},{1},{2}", (bRx2d) ? 1 : 0, hRx2d, dRx2d));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("GML2ort.ini\n" + ex.Message, "WriteIni");
                } 
            }
        }

        /// <summary>
        /// Reads the settings back line by line. Each line is split on both '=' and ',', the first
        /// token picks the setting, and the rest are its fields; a setting with too few fields is
        /// skipped. A Program line naming another program stops reading, and an exception from any
        /// line ends reading with a message while keeping the lines already applied.
        /// </summary>
        private void ReadIni()
        {
            char[] delm = { '=', ',' };
            if (File.Exists(FileIni))
            {
                using (StreamReader sr = new StreamReader(FileIni))
                {
                    try
                    {
                        // Decimals are parsed with the invariant culture, as WriteIni writes them.
                        string buf;
                        while ((buf = sr.ReadLine()) != null)
                        {
                            string[] token = buf.Trim().Split(delm);
                            switch (token[0])
                            {
                                case "Program":
                                    if (token.Length > 1)
                                    {
                                        // In a file written by WriteIni this line comes first, so
                                        // a mismatch leaves before any setting is applied.
                                        if (token[1] != Application.ProductName) return;
                                    }
                                    break;
                                case "Version":
                                    if (token.Length > 2)
                                    {
                                        int ver_ini_major = Convert.ToInt32(token[1]);
                                        int ver_ini_minor = Convert.ToInt32(token[2]);
                                    }
                                    break;
                                case "Window":
                                    if (token.Length > 4)
                                    {
                                        // The saved client size is applied, matching the
                                        // ClientRectangle size that WriteIni stored.
                                        Left = Convert.ToInt32(token[1]);
                                        Top = Convert.ToInt32(token[2]);
                                        ClientSize = new System.Drawing.Size(int.Parse(token[3]), int.Parse(token[4]));
                                    }
                                    break;
                                case "Origin":
                                    if (token.Length > 3)
                                    {
                                        bLatLon0 = (token[1] == "1");
                                        double.TryParse(token[2], NumberStyles.Float, CultureInfo.InvariantCulture, out Lat0);
                                        double.TryParse(token[3], NumberStyles.Float, CultureInfo.InvariantCulture, out Lon0);
                                    }
                                    break;
                                case "Learth":
                                    if (token.Length > 1)
                                    {
                                        double.TryParse(token[1], NumberStyles.Float, CultureInfo.InvariantCulture, out Learth);
                                    }
                                    break;
                                case "Color":
                                    if (token.Length > 6)
                                    {
                                        byte.TryParse(token[1], out BldColor[0]);
                                        byte.TryParse(token[2], out BldColor[1]);
                                        byte.TryParse(token[3], out BldColor[2]);
                                        byte.TryParse(token[4], out DemColor[0]);
                                        byte.TryParse(token[5], out DemColor[1]);
                                        byte.TryParse(token[6], out DemColor[2]);
                                    }
                                    break;
                                case "Bld":
                                    if (token.Length > 3)
                                    {
                                        double.TryParse(token[1], NumberStyles.Float, CultureInfo.InvariantCulture, out BldC[0]);
                                        double.TryParse(token[2], NumberStyles.Float, CultureInfo.InvariantCulture, out BldC[1]);
                                        double.TryParse(token[3], NumberStyles.Float, CultureInfo.InvariantCulture, out BldNumberFactor);
                                    }
                                    break;
                                case "Dem":
                                    if (token.Length > 3)
                                    {
                                        // Tile sizes follow the mesh read here only when the
                                        // constructor calls setGSIDemMesh afterwards.
                                        int.TryParse(token[1], out GSIDemMesh);
                                        int.TryParse(token[2], out DemMeshID);
                                        bDemRegex = (token[3] == "1");
                                    }
                                    break;
                                case "OpenRTM":
                                    if (token.Length > 3)
                                    {
                                        bRx2d = (token[1] == "1");
                                        double.TryParse(token[2], NumberStyles.Float, CultureInfo.InvariantCulture, out hRx2d);
                                        int.TryParse(token[3], out dRx2d);
                                    }
                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("GML2ort.ini\n" + ex.Message, "ReadIni");
                    }
                }
            }
        }

        /// <summary>
        /// True when the quad with corner (ilat, ilon) and a side of m steps has no sea corner and
        /// no excluded corner. Callers keep ilat + m and ilon + m inside the grid.
        /// </summary>
        private bool select_dem(int ilat, int ilon, int m)
        {
            dem_t de0 = Dem[ilat, ilon];
            dem_t de1 = Dem[ilat + m, ilon];
            dem_t de2 = Dem[ilat + m, ilon + m];
            dem_t de3 = Dem[ilat, ilon + m];
            bool bsea = (de0.sea || de1.sea || de2.sea || de3.sea);
            bool bexclude = (de0.exclude || de1.exclude || de2.exclude || de3.exclude);
            return !(bsea || bexclude);
        }

        /// <summary>
        /// Writes the .ort scene and skips excluded buildings and quads. It writes a header, title,
        /// two materials and two antennas first. Then come PLATEAU buildings as polygons with x y z
        /// per vertex, GSI buildings as pillars from base z to z + tall over their x y footprint,
        /// and kept ground quads as polygons. Optional rx2d planes and fixed run settings follow,
        /// ending with end.
        /// </summary>
        private void WriteOpenRTM(string path)
        {
            using (StreamWriter sw = new StreamWriter(path))
            {
                try
                {
                    sw.WriteLine("OpenRTM 1 0");
                    sw.WriteLine("title = GML2ort");
                    sw.WriteLine("material = 1 5 0.01 建物");
                    sw.WriteLine("material = 1 3 0.01 地面");
                    sw.WriteLine("antenna = 1 1");
                    sw.WriteLine("antenna = 2 1 0 0 90");

                    // Index written on building lines; ground quads use 3 and rx2d planes use 1.
                    int mslab = 2;
                    for (int ibld = 0; ibld < NBldPLA; ibld++)
                    {
                        if (BldPLA[ibld].exclude) continue;
                        // A footprint of 5 vertices whose last vertex equals its first within EPS,
                        // measured as the sum of the absolute x and y differences, is written with
                        // 4.
                        int nvtx = BldPLA[ibld].nvtx;

//                      始点と終点が重なっている場合は始点を２重にカウントしない
                        if (Math.Abs(BldPLA[ibld].x[0] - BldPLA[ibld].x[nvtx - 1]) +
                            Math.Abs(BldPLA[ibld].y[0] - BldPLA[ibld].y[nvtx - 1]) < EPS) nvtx--;

                        sw.Write("polygon = {0}", mslab);
                        for (int ivtx = 0; ivtx < nvtx; ivtx++)
                        {
                            sw.Write(" {0:0.000} {1:0.000} {2:0.000}",
                                BldPLA[ibld].x[ivtx], BldPLA[ibld].y[ivtx], BldPLA[ibld].z[ivtx]);
                        }
                        sw.WriteLine();
                    }

                    for (int ibld = 0; ibld < NBldGSI; ibld++)
                    {
                        if (BldGSI[ibld].exclude) continue;
                        int nvtx = BldGSI[ibld].nvtx;

//                      始点と終点が重なっている場合は始点を２重にカウントしない
                        if (Math.Abs(BldGSI[ibld].x[0] - BldGSI[ibld].x[nvtx - 1]) +
                            Math.Abs(BldGSI[ibld].y[0] - BldGSI[ibld].y[nvtx - 1]) < EPS) nvtx--;

                        // A pillar line gives the index, the base and top heights, then the
                        // footprint's x y pairs.
                        sw.Write("pillar = {0} {1:0.000} {2:0.000}", mslab, BldGSI[ibld].z, BldGSI[ibld].z + BldGSI[ibld].tall);
                        for (int ivtx = 0; ivtx < nvtx; ivtx++)
                        {
                            sw.Write(" {0:0.000} {1:0.000}", BldGSI[ibld].x[ivtx], BldGSI[ibld].y[ivtx]);
                        }
                        sw.WriteLine();
                    }

                    if (NDemLat + NDemLon > 0)
                    {
                        int m = Mesh[DemMeshID];
                        int mslab2 = 3;
                        for (int ilat = 0; ilat <= NDemLat - m; ilat += m)
                        {
                            for (int ilon = 0; ilon <= NDemLon - m; ilon += m)
                            {
                                if (!select_dem(ilat, ilon, m)) continue;

                                double x0 = Dem[ilat, ilon].x;
                                double y0 = Dem[ilat, ilon].y;
                                double z0 = Dem[ilat, ilon].z;
                                double x1 = Dem[ilat + m, ilon].x;
                                double y1 = Dem[ilat + m, ilon].y;
                                double z1 = Dem[ilat + m, ilon].z;
                                double x2 = Dem[ilat + m, ilon + m].x;
                                double y2 = Dem[ilat + m, ilon + m].y;
                                double z2 = Dem[ilat + m, ilon + m].z;
                                double x3 = Dem[ilat, ilon + m].x;
                                double y3 = Dem[ilat, ilon + m].y;
                                double z3 = Dem[ilat, ilon + m].z;

                                sw.WriteLine("polygon = {0} {1:0.000} {2:0.000} {3:0.000} {4:0.000} {5:0.000} {6:0.000} {7:0.000} {8:0.000} {9:0.000} {10:0.000} {11:0.000} {12:0.000}",
                                    new object[] { mslab2, x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3 });
                            }
                        }
                    }

                    // The planes follow the kept ground quads lifted by hRx2d, so corner heights
                    // 10, 11, 12 and 11 with hRx2d = 1.5 become 11.5, 12.5, 13.5 and 12.5. Each
                    // line ends with dRx2d twice.
                    if (bRx2d)
                    {
                        int m = Mesh[DemMeshID];
                        int slab = 1;
                        for (int ilat = 0; ilat <= NDemLat - m; ilat += m)
                        {
                            for (int ilon = 0; ilon <= NDemLon - m; ilon += m)
                            {
                                if (!select_dem(ilat, ilon, m)) continue;

                                double x0 = Dem[ilat, ilon].x;
                                double y0 = Dem[ilat, ilon].y;
                                double z0 = Dem[ilat, ilon].z + hRx2d;
                                double x1 = Dem[ilat + m, ilon].x;
                                double y1 = Dem[ilat + m, ilon].y;
                                double z1 = Dem[ilat + m, ilon].z + hRx2d;
                                double x2 = Dem[ilat + m, ilon + m].x;
                                double y2 = Dem[ilat + m, ilon + m].y;
                                double z2 = Dem[ilat + m, ilon + m].z + hRx2d;
                                double x3 = Dem[ilat, ilon + m].x;
                                double y3 = Dem[ilat, ilon + m].y;
                                double z3 = Dem[ilat, ilon + m].z + hRx2d;

                                sw.WriteLine("rx2d = {0} {1:0.000} {2:0.000} {3:0.000} {4:0.000} {5:0.000} {6:0.000} {7:0.000} {8:0.000} {9:0.000} {10:0.000} {11:0.000} {12:0.000} {13} {14}",
                                    new object[] { slab, x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3, dRx2d, dRx2d });
                            }
                        }
                    }

                    // Fixed run settings, the same in every file.
                    sw.WriteLine("frequency = 1e9");
                    sw.WriteLine("maxpath = 30");
                    sw.WriteLine("maxref = 3");
                    sw.WriteLine("ndivlaunch = 90");
                    sw.WriteLine("component = 1 1 2 0");
                    sw.WriteLine("end");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(path + "\n" + ex.Message, "WriteOpenRTM");
                }
            }
        }

        /// <summary>
        /// Finds the metre bounds of everything not excluded by the cut. With nothing kept, the
        /// results stay at the sentinels: min 1.0E+10 and max -1.0E+10.
        /// </summary>
        private void GetXYMinMax(out double xmin, out double xmax, out double ymin, out double ymax)
        {
            xmin = 1.0E+10;
            xmax = -1.0E+10;
            ymin = 1.0E+10;
            ymax = -1.0E+10;

            double x, y;
            for (int ibld = 0; ibld < NBldPLA; ibld++)
            {
                if (BldPLA[ibld].exclude) continue;
                int nvtx = BldPLA[ibld].nvtx;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    x = BldPLA[ibld].x[ivtx];
                    y = BldPLA[ibld].y[ivtx];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
            for (int ibld = 0; ibld < NBldGSI; ibld++)
            {
                if (BldGSI[ibld].exclude) continue;
                int nvtx = BldGSI[ibld].nvtx;
                for (int ivtx = 0; ivtx < nvtx; ivtx++)
                {
                    x = BldGSI[ibld].x[ivtx];
                    y = BldGSI[ibld].y[ivtx];
                    xmin = Math.Min(xmin, x);
                    xmax = Math.Max(xmax, x);
                    ymin = Math.Min(ymin, y);
                    ymax = Math.Max(ymax, y);
                }
            }
            if (NDemLat + NDemLon > 0)
            {
                for (int ilat = 0; ilat <= NDemLat; ilat++)
                {
                    for (int ilon = 0; ilon <= NDemLon; ilon++)
                    {
                        if (Dem[ilat, ilon].exclude) continue;
                        x = Dem[ilat, ilon].x;
                        y = Dem[ilat, ilon].y;
                        xmin = Math.Min(xmin, x);
                        xmax = Math.Max(xmax, x);
                        ymin = Math.Min(ymin, y);
                        ymax = Math.Max(ymax, y);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the tile cell counts and sizes for the GSI mesh. A value of 2 gives 750 x 1125
        /// cells over 10/120 x 15/120 degree, a step of 1/9000 degree. Any other value gives 150 x
        /// 225 cells over 1/120 x 1.5/120 degree, a step of 1/18000 degree. A grid that is already
        /// built is not rebuilt here.
        /// </summary>
        private void setGSIDemMesh()
        {
            if (GSIDemMesh == 2)
            {
                LatDiv = 750;
                LonDiv = 1125;
                LatLng = 10.0 / 120.0;
                LonLng = 15.0 / 120.0;
            }
            else
            {
                LatDiv = 150;
                LonDiv = 225;
                LatLng = 1.0 / 120.0;
                LonLng = 1.5 / 120.0;
            }
        }

        /// <summary>
        /// Maps lat/lon/height to local metres on a sphere of radius ae = Learth/2π. x points east
        /// and is scaled by the cosine of the point's latitude, y points north, and z is the height
        /// lowered by the drop d²/(2·ae) at horizontal distance d from the origin. With the default
        /// circumference, 0.001 degree of latitude is about 111 m, and the drop is about 0.08 m at
        /// 1 km and 7.9 m at 10 km.
        /// </summary>
        private void geopos2xyz(double lat, double lon, double hgt, out double x, out double y, out double z)
        {
//          径度を直交座標に変換
            double ae = Learth / 2.0 / Math.PI;
            x = ae * (lon - Lon0) * Math.PI / 180.0 * Math.Cos(lat * Math.PI / 180.0);
            y = ae * (lat - Lat0) * Math.PI / 180.0;
            z = hgt - (x * x + y * y) / (2.0 * ae);
        }

        /// <summary>
        /// Inverts the x and y of geopos2xyz. Latitude is computed first because the longitude
        /// scale uses the cosine of that latitude.
        /// </summary>
        private void xy2geopos(double x, double y, out double lat, out double lon)
        {
            double ae = Learth / 2.0 / Math.PI;
            lat = Lat0 + y / (ae * Math.PI / 180.0);
            lon = Lon0 + x / (ae * Math.PI / 180.0 * Math.Cos(lat * Math.PI / 180.0));
        }

        /// <summary>
        /// Writes the PLATEAU triangles as three-vertex faces to ev.ev3 and opens the file in the
        /// viewer. When the cut rectangle is under 1 m on either side, as after ResetCut, every
        /// triangle is written; otherwise only triangles whose bounding box lies strictly inside
        /// it.
        /// </summary>
        private void plot3dDemTriPLA()
        {
            if (NDemTriPLA == 0)
            {
                MessageBox.Show("PLATEAU地面標高データがありません。", mnuPLATEAUDEM3D.Text);
                return;
            }

            string fn = "ev.ev3";
            string fmt = "3 0 {0:0.000} {1:0.000} {2:0.000}";
            fmt += " {3:0.000} {4:0.000} {5:0.000}";
            fmt += " {6:0.000} {7:0.000} {8:0.000}";
            fmt += " {9} {10} {11}";
            Cursor = Cursors.WaitCursor;
            using (StreamWriter sw = new StreamWriter(fn))
            {
                try
                {
                    sw.WriteLine("-1");
                    for (int itri = 0; itri < NDemTriPLA; itri++)
                    {
                        geopos2xyz(DemTriPLA[itri][0, 0], DemTriPLA[itri][0, 1], DemTriPLA[itri][0, 2],
                            out double x0, out double y0, out double z0);
                        geopos2xyz(DemTriPLA[itri][1, 0], DemTriPLA[itri][1, 1], DemTriPLA[itri][1, 2],
                            out double x1, out double y1, out double z1);
                        geopos2xyz(DemTriPLA[itri][2, 0], DemTriPLA[itri][2, 1], DemTriPLA[itri][2, 2],
                            out double x2, out double y2, out double z2);

                        double xmin = Math.Min(x0, Math.Min(x1, x2));
                        double xmax = Math.Max(x0, Math.Max(x1, x2));
                        double ymin = Math.Min(y0, Math.Min(y1, y2));
                        double ymax = Math.Max(y0, Math.Max(y1, y2));

                        double cx0 = Math.Min(Xcut1, Xcut2);
                        double cx1 = Math.Max(Xcut1, Xcut2);
                        double cy0 = Math.Min(Ycut1, Ycut2);
                        double cy1 = Math.Max(Ycut1, Ycut2);
                        if ((cx1 - cx0 <= 1.0 || cy1 - cy0 <= 1.0) ||
                            (cx0 < xmin && xmax < cx1 && cy0 < ymin && ymax < cy1))
                        {
                            sw.WriteLine(fmt,
                                x0, y0, z0,
                                x1, y1, z1,
                                x2, y2, z2,
                                DemColor[0], DemColor[1], DemColor[2]);
                        }
                    }
                }
                catch { }
            }
            // The viewer is started after the using block has closed the file, so it reads
            // complete data.
            Process pr = new Process();
            try
            {
                pr.StartInfo.FileName = "ev3d_otk.exe";
                pr.StartInfo.Arguments = "ev.ev3";
                pr.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            finally
            {
                pr.Dispose();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Metres to pixels: px = dFactor·x + Cx and py = Cy - dFactor·y, so north is up on screen.
        /// </summary>
        private void xy2winpos(double x, double y, out float px, out float py)
        {
            px = (float)(dFactor * x + Cx);
            py = (float)(-dFactor * y + Cy);
        }

        /// <summary>
        /// Pixels back to metres, the exact inverse of xy2winpos.
        /// </summary>
        private void winpos2xy(float px, float py, out double x, out double y)
        {
            x = (px - Cx) / dFactor;
            y = -(py - Cy) / dFactor;
        }

        /// <summary>
        /// Shows the product name with its major and minor version.
        /// </summary>
        private void mnuVersion_Click(object sender, EventArgs e)
        {
            Version ver = new Version(Application.ProductVersion);
            MessageBox.Show(Application.ProductName + "\nVersion " + ver.Major.ToString() + "." + ver.Minor.ToString() + "\n2023",
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Disposes the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the menus, tool strip, status labels, picture box and context menu, and wires
        /// their events. The mouse wheel handler is attached to the form, not to the picture box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GML2ort));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUncut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeleteBld = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteDem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlot3d = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPLATEAUDEM3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tssLat = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLon = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssEle = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssX = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssY = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssZ = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssBld = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssDem = new System.Windows.Forms.ToolStripStatusLabel();
            this.picGML = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbCut = new System.Windows.Forms.ToolStripButton();
            this.tsbPlot3d = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGML)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuTool,
            this.mnuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip.Size = new System.Drawing.Size(669, 30);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen,
            this.mnuSaveAs,
            this.toolStripSeparator1,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(82, 24);
            this.mnuFile.Text = "ファイル(&F)";
            // 
            // mnuOpen
            // 
            this.mnuOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnuOpen.Image")));
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new System.Drawing.Size(261, 26);
            this.mnuOpen.Text = "開く(&O)...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("mnuSaveAs.Image")));
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Size = new System.Drawing.Size(261, 26);
            this.mnuSaveAs.Text = "OpenRTMデータを保存(&A)...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(258, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(261, 26);
            this.mnuExit.Text = "終了(&X)";
            this.mnuExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCut,
            this.mnuUncut,
            this.toolStripSeparator2,
            this.mnuDeleteBld,
            this.mnuDeleteDem});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(71, 24);
            this.mnuEdit.Text = "編集(&E)";
            // 
            // mnuCut
            // 
            this.mnuCut.Image = ((System.Drawing.Image)(resources.GetObject("mnuCut.Image")));
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.Size = new System.Drawing.Size(206, 26);
            this.mnuCut.Text = "切り取り(&C)";
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuUncut
            // 
            this.mnuUncut.Name = "mnuUncut";
            this.mnuUncut.Size = new System.Drawing.Size(206, 26);
            this.mnuUncut.Text = "切り取り解除(&U)";
            this.mnuUncut.Click += new System.EventHandler(this.mnuUncut_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // mnuDeleteBld
            // 
            this.mnuDeleteBld.Name = "mnuDeleteBld";
            this.mnuDeleteBld.Size = new System.Drawing.Size(206, 26);
            this.mnuDeleteBld.Text = "建物データ削除(&B)";
            this.mnuDeleteBld.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuDeleteDem
            // 
            this.mnuDeleteDem.Name = "mnuDeleteDem";
            this.mnuDeleteDem.Size = new System.Drawing.Size(206, 26);
            this.mnuDeleteDem.Text = "地面データ削除(&D)";
            this.mnuDeleteDem.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuTool
            // 
            this.mnuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOption,
            this.mnuPlot3d,
            this.mnuPLATEAUDEM3D});
            this.mnuTool.Name = "mnuTool";
            this.mnuTool.Size = new System.Drawing.Size(74, 24);
            this.mnuTool.Text = "ツール(&T)";
            // 
            // mnuOption
            // 
            this.mnuOption.Name = "mnuOption";
            this.mnuOption.Size = new System.Drawing.Size(201, 26);
            this.mnuOption.Text = "オプション(&O)...";
            this.mnuOption.Click += new System.EventHandler(this.mnuOption_Click);
            // 
            // mnuPlot3d
            // 
            this.mnuPlot3d.Image = ((System.Drawing.Image)(resources.GetObject("mnuPlot3d.Image")));
            this.mnuPlot3d.Name = "mnuPlot3d";
            this.mnuPlot3d.Size = new System.Drawing.Size(201, 26);
            this.mnuPlot3d.Text = "3D表示(&P)";
            this.mnuPlot3d.Click += new System.EventHandler(this.mnuPlot3d_Click);
            // 
            // mnuPLATEAUDEM3D
            // 
            this.mnuPLATEAUDEM3D.Name = "mnuPLATEAUDEM3D";
            this.mnuPLATEAUDEM3D.Size = new System.Drawing.Size(201, 26);
            this.mnuPLATEAUDEM3D.Text = "PLATEAU地面3D";
            this.mnuPLATEAUDEM3D.Click += new System.EventHandler(this.mnuDemTriPLA_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVersion});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(79, 24);
            this.mnuHelp.Text = "ヘルプ(&H)";
            // 
            // mnuVersion
            // 
            this.mnuVersion.Name = "mnuVersion";
            this.mnuVersion.Size = new System.Drawing.Size(165, 26);
            this.mnuVersion.Text = "バージョン(&V)";
            this.mnuVersion.Click += new System.EventHandler(this.mnuVersion_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssLat,
            this.tssLon,
            this.tssEle,
            this.tssX,
            this.tssY,
            this.tssZ,
            this.tssBld,
            this.tssDem});
            this.statusStrip.Location = new System.Drawing.Point(0, 460);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(669, 30);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tssLat
            // 
            this.tssLat.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssLat.Name = "tssLat";
            this.tssLat.Size = new System.Drawing.Size(86, 24);
            this.tssLat.Text = "緯度[度]=0";
            // 
            // tssLon
            // 
            this.tssLon.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssLon.Name = "tssLon";
            this.tssLon.Size = new System.Drawing.Size(86, 24);
            this.tssLon.Text = "経度[度]=0";
            // 
            // tssEle
            // 
            this.tssEle.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssEle.Name = "tssEle";
            this.tssEle.Size = new System.Drawing.Size(84, 24);
            this.tssEle.Text = "標高[m]=0";
            // 
            // tssX
            // 
            this.tssX.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssX.Name = "tssX";
            this.tssX.Size = new System.Drawing.Size(63, 24);
            this.tssX.Text = "X[m]=0";
            // 
            // tssY
            // 
            this.tssY.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssY.Name = "tssY";
            this.tssY.Size = new System.Drawing.Size(62, 24);
            this.tssY.Text = "Y[m]=0";
            // 
            // tssZ
            // 
            this.tssZ.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssZ.Name = "tssZ";
            this.tssZ.Size = new System.Drawing.Size(63, 24);
            this.tssZ.Text = "Z[m]=0";
            // 
            // tssBld
            // 
            this.tssBld.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssBld.Name = "tssBld";
            this.tssBld.Size = new System.Drawing.Size(90, 24);
            this.tssBld.Text = "建物数=0/0";
            // 
            // tssDem
            // 
            this.tssDem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssDem.Name = "tssDem";
            this.tssDem.Size = new System.Drawing.Size(90, 24);
            this.tssDem.Text = "地面数=0/0";
            // 
            // picGML
            // 
            this.picGML.BackColor = System.Drawing.Color.White;
            this.picGML.Location = new System.Drawing.Point(0, 59);
            this.picGML.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.picGML.Name = "picGML";
            this.picGML.Size = new System.Drawing.Size(669, 401);
            this.picGML.TabIndex = 2;
            this.picGML.TabStop = false;
            this.picGML.Paint += new System.Windows.Forms.PaintEventHandler(this.picGML_Paint);
            this.picGML.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picGML_MouseDown);
            this.picGML.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picGML_MouseMove);
            this.picGML.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picGML_MouseUp);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpen,
            this.tsbSave,
            this.tsbCut,
            this.tsbPlot3d});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(669, 27);
            this.toolStrip.TabIndex = 3;
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpen.Image")));
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(29, 28);
            this.tsbOpen.Text = "開く";
            this.tsbOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(29, 24);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // tsbCut
            // 
            this.tsbCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCut.Image = ((System.Drawing.Image)(resources.GetObject("tsbCut.Image")));
            this.tsbCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCut.Name = "tsbCut";
            this.tsbCut.Size = new System.Drawing.Size(29, 28);
            this.tsbCut.Text = "切り取り";
            this.tsbCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // tsbPlot3d
            // 
            this.tsbPlot3d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPlot3d.Image = ((System.Drawing.Image)(resources.GetObject("tsbPlot3d.Image")));
            this.tsbPlot3d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPlot3d.Name = "tsbPlot3d";
            this.tsbPlot3d.Size = new System.Drawing.Size(29, 28);
            this.tsbPlot3d.Text = "3D表示";
            this.tsbPlot3d.Click += new System.EventHandler(this.mnuPlot3d_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEdit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(109, 28);
            // 
            // tsmEdit
            // 
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(108, 24);
            this.tsmEdit.Text = "編集";
            this.tsmEdit.Click += new System.EventHandler(this.tsmEdit_Click);
            // 
            // GML2ort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(669, 490);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.picGML);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "GML2ort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "GML2ort";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GML2ort_FormClosing);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.mouseWheel);
            this.Resize += new System.EventHandler(this.GML2ort_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGML)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
