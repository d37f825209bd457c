using System.Linq;

namespace GML2ort
{
    internal struct bldPLA_t // lon lat height (lat0 lon0 h0 lat1 lon1 h1 .... ) Plateau
    {
        public int nvtx; // Number of vertices
                         // lon lat height is one set.
        public double[] lat, lon, hgt; // longtitude, latitude and heright from original gml elements
        /// <summary>
        /// Filled later from lat, lon and hgt; the reader leaves these null.
        /// </summary>
        public double[] x, y, z; // world coordinate
                                 // Converted from geographical coordination
                                 // Coordinates in memory systems, not global systems/local systems.
        public bool exclude; // Flag
    }
}
