/*
 * Presses buttons and menu items on the loaded forms, then checks what the started programs logged
 * and which files they left. Each test calls Home first so that relative paths resolve in the
 * startup folder and no outputs remain from an earlier test. Logged polls standin.log for a line
 * by prefix. Where one test starts several programs, it deletes standin.log between them so that
 * an earlier line cannot match.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The run, post-processing and viewer buttons, started from the folder that holds the
    /// programs and the stand-ins.
    /// </summary>
    public class StandInTests
    {
        /// <summary>
        /// Returns the startup folder so tests can build paths that stay fixed after the working
        /// directory changes.
        /// </summary>
        static string Home()
        {
            Form_.WorkDir();
            Environment.CurrentDirectory = Application.StartupPath;
            // Leftover outputs would make the file-existence checks pass without this run, so they
            // are removed first.
            foreach (string file in new[] { "standin.log", "ort.out", "ort.log", "field.log", "path.log", "geom.ev3", "ray.ev3", "ev.ev2", "ev.ev3" })
                File.Delete(file);
            return Application.StartupPath;
        }

        // Waits for the stand-in to log a line that starts with start.
        static string Logged(string start)
        {
            // Polls up to 300 times at 100 ms, about 30 seconds, then throws with the prefix as
            // the message.
            for (int i = 0; i < 300; i++)
            {
                if (File.Exists("standin.log"))
                {
                    // Takes the first matching line in the whole log, so an older line with the
                    // same prefix would win.
                    string line = File.ReadAllLines("standin.log").FirstOrDefault(l => l.StartsWith(start));
                    if (line != null) return line;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException(start);
        }

        [Fact]
        public void SolverRunsOnTheSavedInputAfterClearingOldResults()
        {
            Home();
            File.WriteAllText("ort.out", "old");
            var f = OpenRTMTests.Load("work");
            f.Set("nThread", 2);
            f.Fire("cmdRun_Click", "btnSolver");
            // The old ort.out is gone once the button returns, before the solver's line is
            // awaited.
            Assert.False(File.Exists("ort.out"));
            Assert.StartsWith("ort.exe -n 2 -prompt _tmp.ort | _tmp.ort: ", Logged("ort.exe"));
            Assert.Contains("pillar 1, polygon 1, tx 1, rx0d 1, rx1d 1, rx2d 1, plot3d 0 0 0", Logged("ort.exe"));
            Assert.True(File.Exists("path.log"));
            // Started from another working folder, the solver found there gets its input there.
            File.Copy("ort.exe", Path.Combine("work", "ort.exe"));
            // The relative path "work" resolves from the startup folder, which Home made current.
            Environment.CurrentDirectory = "work";
            f.Fire("cmdRun_Click", "btnSolver");
            Assert.Contains("pillar 1, polygon 1", Logged("ort.exe"));
        }

        [Fact]
        public void GeometryAndRayViewsRunTheSolverThenTheViewer()
        {
            Home();
            var f = OpenRTMTests.Load("work");
            f.Fire("cmdRun_Click", "btnGeom3d");
            // Each view passes a different plot3d triple to the solver before the viewer starts.
            Assert.EndsWith("plot3d 2 0 0", Logged("ort.exe"));
            Assert.StartsWith("ev3d_otk.exe geom.ev3 | geom.ev3: 1 lines", Logged("ev3d_otk.exe"));
            File.Delete("standin.log");
            f.Fire("cmdRun_Click", "btnRay3d");
            Assert.EndsWith("plot3d 0 0 1", Logged("ort.exe"));
            Assert.StartsWith("ev3d_otk.exe ray.ev3 | ray.ev3: 1 lines", Logged("ev3d_otk.exe"));
        }

        [Fact]
        public void ViewersNeedTheFilesThatPostProcessingWrites()
        {
            Home();
            var f = OpenRTMTests.Load("work");
            // Before post-processing has run, each viewer button and the log menu item give the
            // same answered dialog instead of a log line.
            Assert.Equal("OpenRTM\n", Form_.Answer(DialogResult.OK, () => f.Fire("cmdRun_Click", "btnEv2d")));
            // An empty ev.ev3 still gets that answer, so the file's presence alone is not enough
            // here.
            File.WriteAllText("ev.ev3", "");
            Assert.Equal("OpenRTM\n", Form_.Answer(DialogResult.OK, () => f.Fire("cmdRun_Click", "btnEv3d")));
            Assert.Equal("OpenRTM\n", Form_.Answer(DialogResult.OK, () => f.Fire("cmdProcess_Click", "mnuortlog")));
            f.Fire("cmdRun_Click", "btnPost");
            Assert.StartsWith("ort_post.exe _tmp.ort", Logged("ort_post.exe"));
            // The logged line can come before ev.ev2 is written, so this waits up to about 10
            // seconds.
            for (int i = 0; i < 100 && !File.Exists("ev.ev2"); i++) Thread.Sleep(100);
            f.Fire("cmdRun_Click", "btnEv2d");
            Assert.StartsWith("ev2d.exe ev.ev2 | ev.ev2: 1 lines", Logged("ev2d.exe"));
            f.Fire("cmdRun_Click", "btnEv3d");
            Assert.StartsWith("ev3d_otk.exe ev.ev3 | ev.ev3: 1 lines", Logged("ev3d_otk.exe"));
        }

        [Fact]
        public void GML2ortViewsWriteEv3AndStartTheViewer()
        {
            string dir = Home();
            var f = new GML2ort.GML2ort();
            Assert.Equal("PLATEAU地面3D\n", Form_.Answer(DialogResult.OK, () => f.Fire("mnuDemTriPLA_Click", "mnuPLATEAUDEM3D")));
            f.Fire("mnuPlot3d_Click", "mnuPlot3d");
            Assert.StartsWith("ev3d_otk.exe ev.ev3 | ev.ev3: 1 lines", Logged("ev3d_otk.exe"));
            // With no GML opened, the view still writes ev.ev3, holding only -1, into the startup
            // folder.
            Assert.Equal("-1", File.ReadAllText(Path.Combine(dir, "ev.ev3")).Trim());
            File.Delete("standin.log");
            // The array is cast to object so that it reaches OpenGML as a single argument.
            f.Call("OpenGML", (object)new[] { GML2ortTests.Plateau("work") });
            f.Fire("mnuDemTriPLA_Click", "mnuPLATEAUDEM3D");
            Assert.StartsWith("ev3d_otk.exe ev.ev3 | ev.ev3: 3 lines", Logged("ev3d_otk.exe"));
        }
    }
}
