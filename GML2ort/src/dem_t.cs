/*
 * One elevation point in geographic and planar coordinates, with sea and exclusion flags.
 */
namespace GML2ort
{
    internal struct dem_t
    {
        public double lat, lon, hgt;
        public double x, y, z;
        public bool sea;
        public bool exclude; // Flag
    }
}
