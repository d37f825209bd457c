// Stand-in for the outside programs that GML2ort and OpenRTM start: the solver ort.exe, the
// post-processor ort_post.exe and the viewers ev2d.exe and ev3d_otk.exe. It does no ray tracing,
// no post-processing and no drawing. It records its name, its arguments and a summary of the file
// it was given in standin.log, and writes that summary where the real program writes its output,
// so the buttons that read those files find them.
using System;
using System.IO;
using System.Linq;

class StandIn
{
    static readonly string[] Kinds = { "material", "antenna", "pillar", "polygon", "tx", "rx0d", "rx1d", "rx2d" };

    static void Main(string[] args)
    {
        string name = Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location);
        string file = args.Length > 0 ? args[args.Length - 1] : "";
        string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        string summary = file + ": " + lines.Length + " lines";
        string[] plot3d = { "0", "0", "0" };
        if (Path.GetExtension(file).ToLower() == ".ort")
        {
            string[][] records = lines.Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).Where(t => t.Length > 1 && t[1] == "=").ToArray();
            foreach (string kind in Kinds) summary += ", " + kind + " " + records.Count(t => t[0] == kind);
            string[] p = records.FirstOrDefault(t => t[0] == "plot3d" && t.Length > 4);
            if (p != null) plot3d = p.Skip(2).Take(3).ToArray();
            summary += ", plot3d " + string.Join(" ", plot3d);
        }
        File.AppendAllText("standin.log", name + " " + string.Join(" ", args) + " | " + summary + Environment.NewLine);

        string[] outputs = new string[0];
        if (name == "ort.exe")
        {
            outputs = new[] { "ort.log", "field.log", "path.log" };
            if (plot3d[0] == "2") outputs = outputs.Concat(new[] { "geom.ev3" }).ToArray();
            if (plot3d[2] == "1") outputs = outputs.Concat(new[] { "ray.ev3" }).ToArray();
        }
        else if (name == "ort_post.exe")
        {
            outputs = new[] { "ev.ev2", "ev.ev3" };
        }
        foreach (string output in outputs) File.WriteAllText(output, summary + Environment.NewLine);
    }
}
