/*
 * Checks the helpers in Utils against values that can be worked out by hand. The first test
 * compares antenna patterns at known angles, the second compares Fresnel and slab coefficients at
 * limiting cases, and the third feeds malformed material and antenna files and then one valid
 * pattern whose directivity is known.
 */
using System;
using System.IO;
using System.Numerics;
using Xunit;
using U = OpenRTM.Utils;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void PatternsHaveTheirPeakAndHalfPowerWhereTheirParametersSay()
        {
            Assert.Equal(1, U.rantenna(37, 123, 0, 0, 0, 90, 90, 90));
            // A short dipole along z: sin(theta); along x it is zero on the x axis.
            Assert.Equal(Math.Sin(45 * U.Deg2Rad), U.rantenna(45, 0, 1, 0, 0, 90, 90, 90), 9);
            Assert.Equal(0, U.rantenna(90, 0, 1, 90, 0, 90, 90, 90), 9);
            // A narrower dipole still has half power bw/2 off its broadside.
            Assert.Equal(Math.Sqrt(0.5), U.rantenna(90 - 20, 0, 1, 0, 0, 40, 90, 90), 9);
            // A beam towards +x: peak 1, half power bwTheta/2 off in theta and bwPhi/2 off in phi.
            Assert.Equal(1, U.rantenna(90, 0, 2, 90, 0, 90, 30, 60), 9);
            // For a beam along +x, theta 105 is 15 degrees off in theta, so q = (2*15/30)^2 = 1
            // and 2^-0.5 is the square root of a half.
            Assert.Equal(Math.Sqrt(0.5), U.rantenna(90 + 15, 0, 2, 90, 0, 90, 30, 60), 9);
            Assert.Equal(Math.Sqrt(0.5), U.rantenna(90, 30, 2, 90, 0, 90, 30, 60), 9);
            // Straight behind the beam, both angles are 180, so q = 144 + 36 = 180 and the value
            // is 2^-90.
            Assert.True(U.rantenna(90, 180, 2, 90, 0, 90, 30, 60) < 1e-6);
        }

        [Fact]
        public void LossyGroundReflectsMoreThanTheLosslessOne()
        {
            Complex[] lossless = new Complex[2], lossy = new Complex[2];
            U.Fresnel(4, 0, 0, 1e9, ref lossless);
            U.Fresnel(4, 1, 0, 1e9, ref lossy);
            // At normal incidence q = sqrt(4) = 2, so H is (1-2)/(1+2) = -1/3.
            Assert.Equal(1 / 3.0, lossless[1].Magnitude, 9);
            Assert.True(lossy[1].Magnitude > lossless[1].Magnitude);
            // Grazing incidence reflects everything.
            U.Fresnel(4, 0.01, 90, 1e9, ref lossy);
            Assert.Equal(1, lossy[0].Magnitude, 6);
            Assert.Equal(1, lossy[1].Magnitude, 6);
            // A slab of no thickness lets everything through; a thick lossy one lets nothing.
            Complex[] r = new Complex[2], t = new Complex[2];
            // With zero thickness e1 is 1, so R is zero and T reduces to (1-r²)/(1-r²) = 1.
            U.SingleLayer(4, 0.01, 0, 30, 1e9, ref r, ref t);
            Assert.Equal(1, t[0].Magnitude, 9);
            Assert.Equal(0, r[1].Magnitude, 9);
            U.SingleLayer(4, 1, 1, 30, 1e9, ref r, ref t);
            Assert.True(t[0].Magnitude < 1e-6);
        }

        [Fact]
        public void BadDataFilesAreRefused()
        {
            string dir = Form_.WorkDir();
            string file = Path.Combine(dir, "f.txt");
            // n starts nonzero so the test shows that a refused file sets it back to 0.
            int n = 19, nt = 0, np = 0;
            double[] angle = new double[2];
            Complex[][] rr = new Complex[2][], tt = new Complex[2][];
            double[,] pattern = null;
            File.WriteAllText(file, "0 1 0 1 0 0 0 0 0\n10 1 0 1 0 0 0 0 0\n20 1 0 1 0 0 0 0 0\n");
            Assert.False(U.readMaterialFile(file, 2, ref n, ref angle, ref rr, ref tt));
            Assert.Equal(0, n);
            File.WriteAllText(file, "# comment\n0 1 0 1 0 0 0 0 0\n10 1 0 x 0 0 0 0 0\n");
            Assert.False(U.readMaterialFile(file, 2, ref n, ref angle, ref rr, ref tt));
            // The header 2 2 needs three rows of values but only two follow, and pattern stays
            // null because R is set only on success.
            File.WriteAllText(file, "2 2\n1 1 1\n1 1 1\n");
            Assert.False(U.readAntennaFile(file, ref nt, ref np, ref pattern));
            Assert.Null(pattern);
            File.WriteAllText(file, "2 2\n1 1 1\n1 1 1\n1 1 1\n");
            Assert.True(U.readAntennaFile(file, ref nt, ref np, ref pattern));
            // A uniform pattern gives sum = 4 pi and pmax = 1, so the gain is 10 log10(1) = 0 dB.
            Assert.Equal(0, U.gain(nt, np, pattern), 9);
        }
    }
}
