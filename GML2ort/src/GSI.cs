/*
 * Reads GSI GML text files into arrays the caller owns: ReadBld collects building outline polygons
 * from posList blocks, and ReadDem turns one elevation tile into a new demfile_t grid with its
 * bounding box and mesh name. Both methods take the array and its count by ref, grow the array,
 * and advance the count only for entries they finish filling, so repeated calls add data from
 * several files. Parsing works line by line on tag text, and failures inside the reading loops are
 * shown in a message box rather than thrown to the caller.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GML2ort
{
    // GSI（国土地理院）地形データ(DemFileGSI)の読み込み

    class GSI
    {
        /// <summary>
        /// Marker height for grid cells that get no parsed value; ReadDem pre-fills its buffer with
        /// it and uses it for cells before the start point.
        /// </summary>
        static double GSIDEMSEA = -9999.0; // GSI no sea level

        // GSI bld file

        public static void ReadBld(string path, ref int NBldGSI, ref bldGSI_t[] BldGSI)
        {
            // read gsi

            int nbld = 0;
            // The first pass only counts posList opening tags to size the array; any exception in
            // this pass is swallowed, so the count covers whatever was read before it.
            using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
            {
                try
                {
                    string data;
                    while ( (data = sr.ReadLine()) != null)
                    {
                        if (data.Contains("<gml:posList>")) nbld++;
                    }
                }
                catch
                {
                }
            }
            // With no polygons found, both the array and the count are left untouched.
            if (nbld <= 0) return;

            // When the count is zero, a fresh array replaces whatever was passed in; otherwise
            // Array.Resize keeps existing entries and appends nbld default slots, which stay
            // default if the second pass stores fewer polygons.
            if (NBldGSI == 0)
            {
                BldGSI = new bldGSI_t[nbld];
            }
            else
            {
                Array.Resize(ref BldGSI, NBldGSI + nbld);
            }

            double[] lat, lon;
            // Scratch buffers are reused for each polygon; a ring with more than 1000 coordinate
            // lines raises IndexOutOfRangeException, which ends the read at the catch below and
            // keeps the polygons already stored.
            lat = new double[1000];
            lon = new double[1000];

            Regex regex;
            regex = new Regex(@"\s+");

            using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
            {
                try
                {
                    int idata = 0;
                    bool indata = false;
                    string data;
                    while ((data = sr.ReadLine()) != null)
                    {
                        // The opening-tag line resets the vertex counter and is not itself parsed,
                        // so coordinates are read only from the lines that follow it.
                        if (data.Contains("<gml:posList>"))
                        {
                            indata = true;
                            idata = 0;
                        }
                        else if (data.Contains("</gml:posList>"))
                        {
                            indata = false;

                            // The current count serves as the write cursor, and exactly idata
                            // vertices are copied into arrays sized to fit.
                            int ibld = NBldGSI;
                            BldGSI[ibld].nvtx = idata;
                            BldGSI[ibld].lat = new double[idata];
                            BldGSI[ibld].lon = new double[idata];
                            for (int i = 0; i < idata; i++)
                            {
                                BldGSI[ibld].lat[i] = lat[i];
                                BldGSI[ibld].lon[i] = lon[i];
                            }
                            BldGSI[ibld].exclude = false;
                            BldGSI[ibld].btall = false;

                            NBldGSI++;
                        }
                        else if (indata)
                        {
                            // tokens[0] is read as latitude and tokens[1] as longitude; a line
                            // with fewer than two tokens still advances idata and leaves that
                            // buffer slot holding its previous value.
                            string[] tokens = regex.Split(data);
                            if (tokens.Length > 1)
                            {
                                double.TryParse(tokens[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat[idata]);
                                double.TryParse(tokens[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon[idata]);
                            }
                            idata++;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Polygons completed before the failure stay counted in NBldGSI.
                    MessageBox.Show(e.Message + "\n" + path, "ReadBld");
                }
            }
        }

        // GSI Dem files

        public static void ReadDem(string path, ref int NDemFileGSI, ref demfile_t[] DemFileGSI, int latdiv, int londiv)
        {
            // The new slot sits at index NDemFileGSI; because the count advances only at the end
            // of the try block, a failed read leaves an extra slot that the next call's Resize to
            // the same length reuses.
            Array.Resize(ref DemFileGSI, NDemFileGSI + 1);
            DemFileGSI[NDemFileGSI] = new demfile_t(latdiv, londiv);

            // This is a flat buffer of heights in file order. It is pre-filled with the sea
            // marker, so cells past the last parsed tuple also read as sea.
            double[] data0 = new double[latdiv*londiv];
            for (int i = 0; i < latdiv * londiv; i++)
            {
                data0[i] = GSIDEMSEA;
            }

            Regex regex;
            regex = new Regex(@"\s+");
            char[] brace = new char[] { '<', '>' };

            using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
            {
                try
                {
                    string data;
                    string[] tokens, tokens2;
                    double latmin=0.0, latmax=0.0, lonmin=0.0, lonmax=0.0;
                    bool indata = false;
                    int icount = 0;
                    int istart = 0;
                    while ((data = sr.ReadLine()) != null)
                    {
                        data = data.Trim();

                        // The data check runs before the tag checks, so the line carrying the
                        // opening tupleList tag is never read as a height. Each tuple line is
                        // split on commas, only its second field is kept, and an unparsable value
                        // stores 0.
                        if (indata)
                        {
                            if (data.Contains(","))
                            {
                                tokens = data.Split(new char[] { ',' });
                                if (tokens.Length > 1)
                                {
                                    double.TryParse(tokens[1], NumberStyles.Float, CultureInfo.InvariantCulture, out data0[icount]);
                                    icount++;
                                }
                            }
                        }

                        if (data.Contains("<gml:tupleList>"))
                        {
                            indata = true;
                        }
                        else if (data.Contains("</gml:tupleList>"))
                        {
                            indata = false;
                        }
                        // Splitting on angle brackets yields an empty string, the tag name, then
                        // the content, so tokens[2] is the text between the tags. For example,
                        // "<gml:lowerCorner>35.0 139.0</gml:lowerCorner>" gives latmin 35.0 and
                        // lonmin 139.0. The corners stay 0 if a tag is absent.
                        if (data.Contains("<gml:lowerCorner>"))
                        {
                            tokens = data.Split(brace);
                            if (tokens.Length > 2)
                            {
                                tokens2 = regex.Split(tokens[2]);
                                if (tokens2.Length > 1)
                                {
                                    double.TryParse(tokens2[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latmin);
                                    double.TryParse(tokens2[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lonmin);
                                }
                            }
                        }
                        else if (data.Contains("<gml:upperCorner>"))
                        {
                            tokens = data.Split(brace);
                            if (tokens.Length > 2)
                            {
                                tokens2 = regex.Split(tokens[2]);
                                if (tokens2.Length > 1)
                                {
                                    double.TryParse(tokens2[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latmax);
                                    double.TryParse(tokens2[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lonmax);
                                }
                            }
                        }
                        // startPoint gives the column and then the row of the first stored value,
                        // and istart turns them into an index in the row-major flat order.
                        if (data.Contains("<gml:startPoint>"))
                        {
                            tokens = data.Split(brace);
                            if (tokens.Length > 2)
                            {
                                tokens2 = regex.Split(tokens[2]);
                                if (tokens2.Length > 1)
                                {
                                    int i, j;
                                    int.TryParse(tokens2[0], out i);
                                    int.TryParse(tokens2[1], out j);
                                    istart = j * londiv + i;
                                }
                            }
                        }
                    }

                    // The warning is shown but the fill below still runs.
                    if (icount > latdiv * londiv)
                    {
                        MessageBox.Show("too many data : " + icount.ToString() + " > " + (latdiv * londiv).ToString()
                            +"\n" + path);
                    }

                    icount = 0;
                    for (int i = 0; i < latdiv; i++)
                    {
                        for (int j = 0; j < londiv; j++)
                        {
                            // Cells before the start point are filled with the sea marker, and
                            // later cells take heights in file order shifted back by istart.
                            // Example: with londiv 225 and startPoint "3 1", istart is 228, so the
                            // first parsed height lands in the 229th cell.
                            // File order runs from the northern row down, so row i is stored at
                            // latdiv-1-i, which puts the southernmost row at index 0.
                            DemFileGSI[NDemFileGSI].hgt[latdiv - 1 - i, j] = icount < istart ? GSIDEMSEA : data0[icount - istart];
                            icount++;
                        }
                    }

                    // The bounds come from the corner tags in degrees and are stored unchanged.
                    DemFileGSI[NDemFileGSI].latmin = latmin;
                    DemFileGSI[NDemFileGSI].latmax = latmax;
                    DemFileGSI[NDemFileGSI].lonmin = lonmin;
                    DemFileGSI[NDemFileGSI].lonmax = lonmax;
                    String meshname = String.Empty;
                    // The mesh name comes from the file name's '-' segments: dem10 takes the third
                    // and fourth, so "a-b-c-d-e" gives "c-d", and dem5 also adds the fifth. The
                    // test runs on the whole lowercased path with dem10 checked first, and any
                    // other path leaves the name empty.
                    String[] fname2 = Path.GetFileName(path).Split(new char[] { '-' });                    
                    if (path.ToLower().Contains("dem10") && fname2.Length > 3)
                    {
                        meshname = fname2[2] + "-" + fname2[3];
                    }
                    else if (path.ToLower().Contains("dem5") && fname2.Length > 4)
                    {
                        meshname = fname2[2] + "-" + fname2[3]+"-"+ fname2[4];
                    }
                    DemFileGSI[NDemFileGSI].meshname = meshname;

                    // The count advances only after every field of the entry is set.
                    NDemFileGSI++;
                }
                catch (Exception e)
                {
                    // The stack trace is shown with the file path, and the half-built entry is not
                    // counted.
                    MessageBox.Show(e.Message+"\n"+e.StackTrace+"\n"+path, "ReadDem");
                }
            }
        }       
    }
}
