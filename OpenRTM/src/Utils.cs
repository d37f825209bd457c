using System;
using System.Drawing;
using System.IO;
using System.Numerics;
using System.Text.RegularExpressions;

namespace OpenRTM
{
    /// <summary>
    /// Numeric and drawing helpers for the antenna and material plots. Angles are in degrees.
    /// </summary>
    public static class Utils
    {
        public const double Deg2Rad = Math.PI / 180.0;
        const double EPS0 = 8.854187817e-12;

        /// <summary>
        /// Polar to Cartesian; theta is measured from +z and phi from +x.
        /// </summary>
        public static void polar2xyz(double r, double theta, double phi, double[] xyz)
        {
            xyz[0] = r * Math.Sin(theta * Deg2Rad) * Math.Cos(phi * Deg2Rad);
            xyz[1] = r * Math.Sin(theta * Deg2Rad) * Math.Sin(phi * Deg2Rad);
            xyz[2] = r * Math.Cos(theta * Deg2Rad);
        }

        public static double vector_innerprod(double[] a, double[] b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }

        /// <summary>
        /// Relative field pattern (peak 1) in the direction (theta, phi). Type 0 is isotropic. Type
        /// 1 is a dipole along (theta0, phi0), sin^n of the angle from its axis, n chosen so the
        /// half-power beamwidth is bw (90 gives the short dipole, n = 1). Type 2 is a beam towards
        /// (theta0, phi0), Gaussian in the two angles off its axis with half-power beamwidths
        /// bwTheta and bwPhi.
        /// </summary>
        public static double rantenna(double theta, double phi, int type, double theta0, double phi0, double bw, double bwTheta, double bwPhi)
        {
            double[] r = new double[3];
            double[] u = new double[3];
            polar2xyz(1, theta, phi, r);
            polar2xyz(1, theta0, phi0, u);
            if (type == 1)
            {
                double c = Math.Min(1, Math.Abs(vector_innerprod(r, u)));
                double n = Math.Log(Math.Sqrt(0.5)) / Math.Log(Math.Cos(Math.Min(Math.Max(bw, 1), 179) / 2 * Deg2Rad));
                return Math.Pow(Math.Sqrt(1 - c * c), n);
            }
            if (type == 2)
            {
                double[] et = { Math.Cos(theta0 * Deg2Rad) * Math.Cos(phi0 * Deg2Rad), Math.Cos(theta0 * Deg2Rad) * Math.Sin(phi0 * Deg2Rad), -Math.Sin(theta0 * Deg2Rad) };
                double[] ep = { -Math.Sin(phi0 * Deg2Rad), Math.Cos(phi0 * Deg2Rad), 0 };
                double a = Math.Atan2(vector_innerprod(r, et), vector_innerprod(r, u)) / Deg2Rad;
                double b = Math.Atan2(vector_innerprod(r, ep), vector_innerprod(r, u)) / Deg2Rad;
                double q = Math.Pow(2 * a / bwTheta, 2) + Math.Pow(2 * b / bwPhi, 2);
                return Math.Pow(2, -0.5 * q);
            }
            return 1;
        }

        /// <summary>
        /// Directivity in dB of the pattern R[theta, phi] sampled on 0..180 x 0..360 degrees.
        /// </summary>
        public static double gain(int Ntheta, int Nphi, double[,] R)
        {
            double sum = 0, pmax = 0;
            double dphi = 2 * Math.PI / Nphi;
            for (int i = 0; i < Ntheta; i++)
            {
                // sin(theta) is integrated exactly over each band.
                double w = Math.Cos(Math.PI * i / Ntheta) - Math.Cos(Math.PI * (i + 1) / Ntheta);
                for (int j = 0; j < Nphi; j++)
                {
                    double p = R[i, j] * R[i, j] + R[i + 1, j] * R[i + 1, j] + R[i, j + 1] * R[i, j + 1] + R[i + 1, j + 1] * R[i + 1, j + 1];
                    sum += p / 4 * w * dphi;
                }
            }
            for (int i = 0; i <= Ntheta; i++)
                for (int j = 0; j <= Nphi; j++)
                    pmax = Math.Max(pmax, R[i, j] * R[i, j]);
            return 10 * Math.Log10(4 * Math.PI * pmax / sum);
        }

        /// <summary>
        /// Reflection of a lossy half-space, relative permittivity epsr - j sigma/(omega eps0), at
        /// incidence angleDeg from the normal. R[0] is V (parallel), R[1] is H (perpendicular).
        /// </summary>
        public static void Fresnel(double epsr, double sigma, double angleDeg, double f, ref Complex[] R)
        {
            Complex ec = Permittivity(epsr, sigma, f);
            double c = Math.Cos(angleDeg * Deg2Rad);
            double s = Math.Sin(angleDeg * Deg2Rad);
            Complex q = Complex.Sqrt(ec - s * s);
            R[0] = (ec * c - q) / (ec * c + q);
            R[1] = (c - q) / (c + q);
        }

        // Complex relative permittivity epsr - j sigma/(omega eps0).
        static Complex Permittivity(double epsr, double sigma, double f)
        {
            return new Complex(epsr, -sigma / (2 * Math.PI * f * EPS0));
        }

        /// <summary>
        /// Reflection R and transmission T of a slab of the given thickness [m] in air.
        /// </summary>
        public static void SingleLayer(double epsr, double sigma, double thickness, double angleDeg, double f, ref Complex[] R, ref Complex[] T)
        {
            Complex[] r = new Complex[2];
            Fresnel(epsr, sigma, angleDeg, f, ref r);
            double s = Math.Sin(angleDeg * Deg2Rad);
            Complex delta = 2 * Math.PI * f / 299792458.0 * thickness * Complex.Sqrt(Permittivity(epsr, sigma, f) - s * s);
            Complex e1 = Complex.Exp(-Complex.ImaginaryOne * delta);
            for (int i = 0; i < 2; i++)
            {
                Complex d = 1 - r[i] * r[i] * e1 * e1;
                R[i] = r[i] * (1 - e1 * e1) / d;
                T[i] = (1 - r[i] * r[i]) * e1 / d;
            }
        }

        /// <summary>
        /// Reads a material file: one line per incidence angle, "angle ReRv ImRv ReRh ImRh ReTv ImTv
        /// ReTh ImTh"; blank lines and lines starting with # are skipped. False on a bad line, no
        /// data, or more than max angles; n is then 0, so no half-filled row is plotted.
        /// </summary>
        public static bool readMaterialFile(string path, int max, ref int n, ref double[] angle, ref Complex[][] R, ref Complex[][] T)
        {
            n = 0;
            int k = 0;
            foreach (double[] v in readNumbers(path))
            {
                if (v == null || v.Length < 9 || k >= max) return false;
                angle[k] = v[0];
                R[k] = new Complex[] { new Complex(v[1], v[2]), new Complex(v[3], v[4]) };
                T[k] = new Complex[] { new Complex(v[5], v[6]), new Complex(v[7], v[8]) };
                k++;
            }
            n = k;
            return k > 0;
        }

        /// <summary>
        /// Reads an antenna file: "Ntheta Nphi", then Ntheta+1 lines of Nphi+1 relative field values
        /// at theta = 180 i/Ntheta, phi = 360 j/Nphi; # lines are skipped. False on a bad file.
        /// </summary>
        public static bool readAntennaFile(string path, ref int Ntheta, ref int Nphi, ref double[,] R)
        {
            if (!File.Exists(path)) return false;
            var rows = readNumbers(path);
            if (rows.Count < 1 || rows[0] == null || rows[0].Length != 2 || rows[0][0] < 1 || rows[0][1] < 1) return false;
            int nt = (int)rows[0][0], np = (int)rows[0][1];
            if (rows.Count != nt + 2) return false;
            double[,] r = new double[nt + 1, np + 1];
            for (int i = 0; i <= nt; i++)
            {
                if (rows[i + 1] == null || rows[i + 1].Length != np + 1) return false;
                for (int j = 0; j <= np; j++) r[i, j] = rows[i + 1][j];
            }
            Ntheta = nt;
            Nphi = np;
            R = r;
            return true;
        }

        // Numbers of each data line; null for a line that does not parse.
        static System.Collections.Generic.List<double[]> readNumbers(string path)
        {
            var rows = new System.Collections.Generic.List<double[]>();
            foreach (string line in File.ReadAllLines(path))
            {
                string t = line.Trim();
                if (t.Length == 0 || t.StartsWith("#")) continue;
                string[] sa = Regex.Split(t, "\\s+");
                double[] v = new double[sa.Length];
                bool ok = true;
                for (int i = 0; i < sa.Length; i++) ok &= double.TryParse(sa[i], out v[i]);
                rows.Add(ok ? v : null);
            }
            return rows;
        }

        /// <summary>
        /// Frame with nx by ny cells.
        /// </summary>
        public static void plotGrid(Graphics g, float left, float top, float right, float bottom, int nx, int ny)
        {
            for (int i = 0; i <= nx; i++)
            {
                float x = left + (right - left) * i / nx;
                g.DrawLine((i == 0 || i == nx) ? Pens.Black : Pens.LightGray, x, top, x, bottom);
            }
            for (int j = 0; j <= ny; j++)
            {
                float y = top + (bottom - top) * j / ny;
                g.DrawLine((j == 0 || j == ny) ? Pens.Black : Pens.LightGray, left, y, right, y);
            }
        }

        /// <summary>
        /// Curve of y against x (0 to 90 degrees), ymax at the top and ymin at the bottom; values
        /// outside are clipped to the frame.
        /// </summary>
        public static void plotFunc(Graphics g, int n, double[] x, double[] y, double ymin, double ymax, float left, float top, float right, float bottom, Pen pen)
        {
            if (n < 2) return;
            PointF[] p = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                double v = double.IsNaN(y[i]) ? ymin : Math.Max(ymin, Math.Min(ymax, y[i]));
                p[i].X = (float)(left + (right - left) * x[i] / 90.0);
                p[i].Y = (float)(top + (bottom - top) * (ymax - v) / (ymax - ymin));
            }
            g.DrawLines(pen, p);
        }
    }
}
