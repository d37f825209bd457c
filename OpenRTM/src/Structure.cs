/*
 * Plain data holders for a scene: pillar and polygon geometry with a material index, plus a
 * transmitter and receivers at a point, along a line and over a plane, each with a defined flag.
 */
namespace OpenRTM
{
    public class Pillar_t
    {
        public int nvertex;
        public double[] x;
        public double[] y;
        public bool defined;
        /// <summary>
        /// Holds two z values for the whole pillar, unlike the per-vertex x and y arrays.
        /// </summary>
        public double[] z = new double[2];
        public int material = 1;

        public Pillar_t(int nvertex)
        {
            // With exactly two vertices the arrays get two entries; otherwise one extra slot is
            // added, e.g. nvertex 4 gives length 5.
            x = new double[nvertex == 2 ? nvertex : nvertex + 1];
            y = new double[nvertex == 2 ? nvertex : nvertex + 1];
        }
    }

    public class Polygon_t
    {
        public int nvertex;
        public double[] x;
        public double[] y;
        public double[] z;
        public bool defined;
        public int material = 1;

        public Polygon_t(int nvertex)
        {
            // Every coordinate array gets nvertex + 1 entries, e.g. 3 vertices give length 4.
            x = new double[nvertex + 1];
            y = new double[nvertex + 1];
            z = new double[nvertex + 1];
        }
    }

    public class Tx_t
    {
        public double phase;
        public bool defined = false;
        public double[] pos = new double[3];
        public double power = 1;
        public int antenna = -1;
    }

    public class Rx0d_t
    {
        public bool defined = false;
        public double[] pos = new double[3];
        public int antenna = -1;
    }

    public class Rx1d_t
    {
        public bool defined = false;
        /// <summary>
        /// Two rows of x, y, z coordinates.
        /// </summary>
        public double[,] pos = new double[2, 3];
        public int div = 1;
        public int antenna = -1;
    }

    public class Rx2d_t
    {
        public bool defined = false;
        /// <summary>
        /// Four rows of x, y, z coordinates, paired with a two-entry div array that defaults to 1
        /// and 1.
        /// </summary>
        public double[,] pos = new double[4, 3];
        public int[] div = new int[2] { 1, 1 };
        public int antenna = -1;
    }
}
