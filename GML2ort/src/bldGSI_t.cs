/*
 * One building outline: per-vertex geographic and planar coordinates with a single shared height,
 * tall-building height, and exclusion flag.
 */
using System;

namespace GML2ort
{
    internal struct bldGSI_t
    {
        public int nvtx;
        public double[] lat, lon;
        public double hgt;
        public double[] x, y;
        public double z;
        public Boolean btall; // タワーマンション等、フラグ
        public double tall; // タワーマンションなど背の高い建物の高さ
        public bool exclude; // Flag
    }
}
