/*
 * Streams a GML file and appends to two caller-owned arrays: one entry per surface polygon of each
 * building's LOD1 solid, and one 4×3 number block per triangle of triangle patches. ReadGML passes
 * each bldg:Building or gml:trianglePatches subtree to a reader that loads it as XmlDocument
 * nodes. In both readers the ref count is the next free index, and the array grows by ARRAY_INC
 * slots whenever that count is a multiple of it.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace GML2ort
{
    internal class PLATEAU
    {
        const int ARRAY_INC = 10000;
        const int MAX_VERTEX = 100;

        /// <summary>
        /// Each count must equal its array's filled slots, since growth depends on the count alone;
        /// starting at 0 with null arrays works because Array.Resize creates the array.
        /// </summary>
        public static void ReadGML(string path, ref int NBldPLA, ref bldPLA_t[] BldPLA, ref int NDemTriPLA, ref double[][,] DemTriPLA, bool bregex)
        {
            // Whitespace is dropped so the FirstChild chains below reach elements, not
            // indentation.
            var settings = new XmlReaderSettings()
            {
                IgnoreWhitespace = true
            };

            using (var stream = System.IO.File.OpenText(path))
            using (var reader = XmlReader.Create(stream, settings))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "bldg:Building")
                        {
                            CreatePLATEAUBuilding(reader, ref NBldPLA, ref BldPLA);
                        }
                        else if (reader.Name == "gml:trianglePatches")
                        {
                            CreatePLATEAUDEM(reader, ref NDemTriPLA, ref DemTriPLA, bregex);
                        }
                    }
                }
            }
        }

        static void CreatePLATEAUBuilding(XmlReader reader, ref int NBldPLA, ref bldPLA_t[] BldPLA)
        {
            var regex = new Regex(@"\s+");

            XmlDocument doc = new XmlDocument();

            var subTree = reader.ReadSubtree();
            foreach (XmlNode child in doc.ReadNode(subTree).ChildNodes)
            {
                if (child.Name == "bldg:lod1Solid") // // gml:CompsiteSurface/gml:surfaMember/gml:Polygon/gml:exterior/gml:LineStringSegment/gml:posList
                {
                    // Three first-child steps reach the surface members, so a different nesting
                    // picks wrong nodes.
                    var surfaces = child.FirstChild.FirstChild.FirstChild.ChildNodes;

                    for (int i = 0; i < surfaces.Count; i++) // Loop for the surfaces of the solid
                    {
                        var data = surfaces[i].FirstChild.FirstChild.FirstChild.FirstChild.FirstChild.Value;

                        data = data.Trim();

                        string[] LatLonHeight = regex.Split(data); // Separate containing lat lon height

                        // Each surface, not each building, takes a slot: a building with six faces
                        // adds six entries.
                        int ibld = NBldPLA;

                        // Example: count 10000 resizes to 20000 and allocates vertex arrays for
                        // slots 10000–19999.
                        if (ibld % ARRAY_INC == 0)
                        {
                            Array.Resize(ref BldPLA, ibld + ARRAY_INC);
                            for (int j = 0; j < ARRAY_INC; j++)
                            {
                                BldPLA[ibld + j].lat = new double[MAX_VERTEX];
                                BldPLA[ibld + j].lon = new double[MAX_VERTEX];
                                BldPLA[ibld + j].hgt = new double[MAX_VERTEX];
                            }
                        }

                        // Three numbers per vertex; leftover tokens are dropped, so 16 tokens give
                        // 5 vertices.
                        var nvtx = LatLonHeight.Length / 3;

                        // Vertices past MAX_VERTEX are not read, so 120 become 100.
                        BldPLA[ibld].nvtx = Math.Min(nvtx, MAX_VERTEX);

                        for (int j = 0; j < BldPLA[ibld].nvtx; j++)
                        {
                            // The files write dot decimals, so they are parsed with the invariant
                            // culture whatever the machine's culture is.
                            BldPLA[ibld].lat[j] = double.Parse(LatLonHeight[3 * j], CultureInfo.InvariantCulture);
                            BldPLA[ibld].lon[j] = double.Parse(LatLonHeight[3 * j + 1], CultureInfo.InvariantCulture);
                            BldPLA[ibld].hgt[j] = double.Parse(LatLonHeight[3 * j + 2], CultureInfo.InvariantCulture);
                            BldPLA[ibld].exclude = false; // Flag to erase from orthophoto class data
                        }

                        NBldPLA++; // Setting of building counter
                    }
                }
            }
        }

        static void CreatePLATEAUDEM(XmlReader reader, ref int NDemTriPLA, ref double[][,] DemTriPLA, bool bregex)
        {
            var regex = new Regex(@"\s+");

            XmlDocument doc = new XmlDocument();

            var subTree = reader.ReadSubtree();
            foreach (XmlNode triangle in doc.ReadNode(subTree).ChildNodes)
            {
                if (triangle.Name == "gml:Triangle")
                {
                    // InnerText joins all descendant text, giving the triangle's positions as one
                    // string.
                    var data = triangle.InnerText;

                    data = data.Trim();

                    // Without bregex only single spaces separate values; newlines or repeated
                    // spaces leave tokens double.Parse rejects.
                    string[] LatLonHeight = bregex ? regex.Split(data) : data.Split(' '); // Separate containing lon lat height

                    int itri = NDemTriPLA;

                    if (itri % ARRAY_INC == 0)
                    {
                        Array.Resize(ref DemTriPLA, itri + ARRAY_INC);
                        for (int j = 0; j < ARRAY_INC; j++)
                        {
                            DemTriPLA[itri + j] = new double[4, 3];
                        }
                    }

                    // The first twelve tokens fill four positions of three values; later tokens
                    // are ignored and fewer than twelve throws.
                    for (int j = 0; j < 4; j++) { // [stdtri][pair]
                        for (int k = 0; k < 3; k++) {
                            DemTriPLA[itri][j, k] = double.Parse(LatLonHeight[3 * j + k], CultureInfo.InvariantCulture);
                        }
                    }

                    NDemTriPLA++;
                }
            }
        }
    }
}
