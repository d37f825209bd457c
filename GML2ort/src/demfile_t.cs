/*
 * Holds a height grid with its latitude and longitude extent and mesh name.
 */
namespace GML2ort
{
    internal struct demfile_t
    {
        public double[,] hgt;
        public double latmin, latmax, lonmin, lonmax;
        public string meshname;

        public demfile_t(int maxlat, int maxlon)
        {
            hgt = new double[maxlat, maxlon]; // Height is east-west increasing first and north-south are more varies
            for (int ilat = 0; ilat < maxlat; ilat++)
            {
                for (int ilon = 0; ilon < maxlon; ilon++)
                {
                    // -9999 marks cells with no height read yet.
                    hgt[ilat, ilon] = -9999;
                }
            }

            // Bounds start inverted, min above any real coordinate and max below.
            latmin = lonmin = 1e10;
            latmax = lonmax = -1e10;
            meshname = string.Empty;
        }
    }
}
