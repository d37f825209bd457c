/*
 * Loads and saves a simulation setup as a line-based text file. The file has a header line with
 * the product name and version, then "key = values" lines, and ends with a line starting with
 * "end". readFile parses each line and puts the values into form controls for materials, antennas
 * and view options. It also appends shapes, transmitters and receivers to the shared Pillar,
 * Polygon, Tx, Rx0d, Rx1d and Rx2d arrays and advances their N counters. writeFile walks the same
 * controls and arrays and writes lines in the token layout readFile parses, turning 0-based
 * indices into 1-based numbers. Exceptions raised while lines are parsed or written are caught and
 * shown in a message box rather than passed to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Drawing.Drawing2D;
using System.Numerics;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace OpenRTM
{
	public partial class OpenRTM : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the file in one pass. Each recognized key fills the next material or antenna row,
		/// appends to a shape or receiver array, or sets a control. A missing path returns with
		/// nothing changed. Any exception stops loading: whatever was set before the failing line
		/// stays in place, and the error is reported in a message box.
		/// </summary>
		private void readFile(String path)
		{
			if(File.Exists(path)==false) return;
			// Splits on runs of whitespace, so values may be separated by any mix of spaces and
			// tabs. Comments rebuilt from tokens later lose their original spacing.
			Regex re=new Regex("\\s+");
			// For a data file line: the file name, quoted when it holds spaces, then the comment.
			Regex reFile=new Regex("^\\S+\\s+=\\s+\\S+\\s+(\"[^\"]*\"|\\S+)\\s*(.*)$");
			// The wait cursor covers the whole load and is restored after the using block,
			// including after a caught exception.
			this.Cursor=Cursors.WaitCursor;
			using(StreamReader sr=new StreamReader(path)){
				try{
					// The first line must be the header. For an empty file, line is null, Split
					// throws, and the catch below reports it.
					String line=sr.ReadLine();
					String[] sa=re.Split(line);
					// The header needs at least three tokens, and the first must equal the product
					// name, as writeFile emits it. Anything else aborts the load.
					if(sa.Length>2 && sa[0]==Application.ProductName){
						int major, minor;
						int.TryParse(sa[1], out major);
						int.TryParse(sa[2], out minor);
					}else{
						throw new Exception(path+" is not an OpenRTM file.");
					}
					// nf0 and nf1 count the material and antenna rows filled so far. They start at
					// zero, so the file's entries fill rows from the first one, in file order.
					int nf0=0;
					int nf1=0;
					while((line=sr.ReadLine())!=null){
						// Any line beginning with "end" stops reading. Lines starting with "#" are
						// skipped as comments.
						if(line.StartsWith("end")) break;
						if(!line.StartsWith("#")){
							sa=re.Split(line.Trim());
							// Every line must have at least a key, "=" and one value, so cases
							// that read only sa[2] need no length check of their own. A line like
							// "title = " with nothing after the sign trims to two tokens and is
							// skipped.
							if(sa.Length<3) continue;
							if(sa[1]!="=") continue;
							double freq;
							int ref_max, div_ref, ndiv_antenna;
							switch(sa[0]){
								case "title":
									// Takes the raw text two characters past the first '=',
									// keeping inner spacing. For "title = Room A" the '=' is at
									// index 6, so the title becomes "Room A". This relies on the
									// single space after the sign that writeFile writes.
									txtTitle.Text=(line.IndexOf('=')>=0)?line.Substring(line.IndexOf('=')+2):String.Empty;
									break;

								case "material":
									if(sa.Length<4) break;
									// Too many material lines throws, which ends the load through
									// the catch below.
									if(nf0>=MaxMaterial) throw new Exception("物性値の数が最大数を超えました。[オプション]メニューで[物性値最大数]を大きくしてOpenRTMを再起動してください。");
									chkMaterialNo[nf0].Checked=true;
									int mt;
									int.TryParse(sa[2], out mt);
									// Types in the file are 1-based and map to combo index mt-1.
									// An unparsable type gives mt 0 and index -1.
									cboMaterialType[nf0].SelectedIndex=mt-1;
									if(mt==1 && sa.Length>4){
										txtEpsr[nf0].Text=sa[3];
										txtSigma[nf0].Text=sa[4];
										// Tail tokens are rejoined with single spaces, so a
										// comment written as "a  b" comes back as "a b".
										if(sa.Length>5) txtMaterialComment[nf0].Text=String.Join(" ", sa, 5, sa.Length-5);
									}else if(mt==2 && sa.Length>5){
										txtEpsr[nf0].Text=sa[3];
										txtSigma[nf0].Text=sa[4];
										txtThick[nf0].Text=sa[5];
										if(sa.Length>6) txtMaterialComment[nf0].Text=String.Join(" ", sa, 6, sa.Length-6);
									}else if(mt==3 && sa.Length>3){
										// Matches the whole trimmed line rather than the split
										// tokens, so a quoted file name keeps its spaces. For:
										// material = 3 "my wall.dat" brick, group 1 gives my
										// wall.dat after the quotes are stripped, and group 2
										// gives brick. If the line does not match, both fields are
										// set empty.
										Match mf=reFile.Match(line.Trim());
										txtMaterialFile[nf0].Text=mf.Groups[1].Value.Trim('"');
										txtMaterialComment[nf0].Text=mf.Groups[2].Value;
									}else{
										// Too few tokens for the type: the check and type set
										// above stay on row nf0, but nf0 is not advanced, so the
										// next material line reuses that row.
										break;
									}
									nf0++;
									break;

								case "antenna":
									if(sa.Length<4) break;
									// Exceeding the antenna row count throws and ends the load,
									// like the material limit.
									if(nf1>=MaxAntenna) throw new Exception("アンテナの数が最大数を超えました。[オプション]メニューで[アンテナ最大数]を大きくしてOpenRTMを再起動してください。");
									chkAntennaNo[nf1].Checked=true;
									int m;
									int.TryParse(sa[2], out m);
									cboAntennaType[nf1].SelectedIndex=m-1;
									if(m==1 && sa.Length>3){
										// Unlike the TryParse calls, int.Parse throws on a
										// non-integer polarization and ends the load.
										cboPol[nf1].SelectedIndex=int.Parse(sa[3])-1;
										if(sa.Length>4) txtAntennaComment[nf1].Text=String.Join(" ", sa, 4, sa.Length-4);
									}else if(m==2 && sa.Length>6){
										cboPol[nf1].SelectedIndex=int.Parse(sa[3])-1;
										txtTheta[nf1].Text=sa[4];
										txtPhi[nf1].Text=sa[5];
										txtBw[nf1].Text=sa[6];
										if(sa.Length>7) txtAntennaComment[nf1].Text=String.Join(" ", sa, 7, sa.Length-7);
									}else if(m==3 && sa.Length>7){
										cboPol[nf1].SelectedIndex=int.Parse(sa[3])-1;
										txtTheta[nf1].Text=sa[4];
										txtPhi[nf1].Text=sa[5];
										txtBwTheta[nf1].Text=sa[6];
										txtBwPhi[nf1].Text=sa[7];
										if(sa.Length>8) txtAntennaComment[nf1].Text=String.Join(" ", sa, 8, sa.Length-8);
									}else if(m==4 && sa.Length>3){
										Match mf=reFile.Match(line.Trim());
										txtAntennaFile[nf1].Text=mf.Groups[1].Value.Trim('"');
										txtAntennaComment[nf1].Text=mf.Groups[2].Value;
									}else{
										// As with materials, the row keeps its check and type, and
										// the next antenna line reuses it.
										break;
									}
									nf1++;
									break;

								case "pillar":
									// Needs key, '=', material, two z values and at least two x y
									// pairs.
									if(sa.Length<9) break;
									// NPillar is not reset here, so loaded pillars are appended
									// after any already held, and the limit counts both.
									if(NPillar>=MaxPillar) throw new Exception("多角柱の数が最大数を超えました。[オプション]メニューで[多角柱最大数]を大きくしてOpenRTMを再起動してください。");
									// The vertex count is the number of whole x y pairs after the
									// five leading tokens. With 11 tokens, (11-5)/2 = 3. With 12
									// tokens the result is also 3, and the odd last token is
									// dropped.
									int nv=(sa.Length-5)/2;
									Pillar[NPillar]=new Pillar_t(nv);
									Pillar[NPillar].nvertex=nv;
									// A failed number parse leaves 0 in the field rather than
									// stopping the load.
									int.TryParse(sa[2], out Pillar[NPillar].material);
									double.TryParse(sa[3], out Pillar[NPillar].z[0]);
									double.TryParse(sa[4], out Pillar[NPillar].z[1]);
									for(int n1=0;n1<nv;n1++){
										double.TryParse(sa[5+2*n1], out Pillar[NPillar].x[n1]);
										double.TryParse(sa[6+2*n1], out Pillar[NPillar].y[n1]);
									}
									// For three or more vertices, the first vertex is repeated in
									// slot nv to close the outline. writeFile writes only the
									// slots below nvertex, so this copy is not saved.
									if(nv>2){
										Pillar[NPillar].x[nv]=Pillar[NPillar].x[0];
										Pillar[NPillar].y[nv]=Pillar[NPillar].y[0];
									}
									Pillar[NPillar].defined=true;
									NPillar++;
									break;

								case "polygon":
									// Needs key, '=', material and at least three x y z vertices.
									// With 12 tokens, (12-3)/3 = 3 vertices. With 14 tokens the
									// result is still 3, and the two leftover tokens are ignored.
									if(sa.Length<12) break;
									if(NPolygon>=MaxPolygon) throw new Exception("多角形の数が最大数を超えました。[オプション]メニューで[多角形最大数]を大きくしてOpenRTMを再起動してください。");
									int nv1=(sa.Length-3)/3;
									Polygon[NPolygon]=new Polygon_t(nv1);
									Polygon[NPolygon].nvertex=nv1;
									int.TryParse(sa[2], out Polygon[NPolygon].material);
									for(int n1=0;n1<nv1;n1++){
										double.TryParse(sa[3+3*n1], out Polygon[NPolygon].x[n1]);
										double.TryParse(sa[4+3*n1], out Polygon[NPolygon].y[n1]);
										double.TryParse(sa[5+3*n1], out Polygon[NPolygon].z[n1]);
									}
									// Closes the outline by repeating the first vertex in slot
									// nv1, as for pillars.
									if(nv1>2){
										Polygon[NPolygon].x[nv1]=Polygon[NPolygon].x[0];
										Polygon[NPolygon].y[nv1]=Polygon[NPolygon].y[0];
										Polygon[NPolygon].z[nv1]=Polygon[NPolygon].z[0];
									}
									Polygon[NPolygon].defined=true;
									NPolygon++;
									break;

								case "tx":
									// Needs an antenna number, an x y z position, power and phase
									// after the sign.
									if(sa.Length<8) break;
									if(NTx>=MaxTx) throw new Exception("送信点の数が最大数を超えました。[オプション]メニューで[送信点最大数]を大きくしてOpenRTMを再起動してください。");
									Tx[NTx]=new Tx_t();
									// Antenna numbers are 1-based in the file and stored 0-based,
									// and writeFile adds the 1 back. int.Parse throws on a
									// non-integer here.
									Tx[NTx].antenna=int.Parse(sa[2])-1;
									double.TryParse(sa[3], out Tx[NTx].pos[0]);
									double.TryParse(sa[4], out Tx[NTx].pos[1]);
									double.TryParse(sa[5], out Tx[NTx].pos[2]);
									double.TryParse(sa[6], out Tx[NTx].power);
									double.TryParse(sa[7], out Tx[NTx].phase);
									Tx[NTx].defined=true;
									NTx++;
									break;

								case "rx0d":
									if(sa.Length<6) break;
									if(NRx0d>=MaxRx0d) throw new Exception("観測点の数が最大数を超えました。[オプション]メニューで[観測点最大数]を大きくしてOpenRTMを再起動してください。");
									Rx0d[NRx0d]=new Rx0d_t();
									Rx0d[NRx0d].antenna=int.Parse(sa[2])-1;
									double.TryParse(sa[3], out Rx0d[NRx0d].pos[0]);
									double.TryParse(sa[4], out Rx0d[NRx0d].pos[1]);
									double.TryParse(sa[5], out Rx0d[NRx0d].pos[2]);
									Rx0d[NRx0d].defined=true;
									NRx0d++;
									break;

								case "rx1d":
									// Two endpoints of three coordinates each, then one division
									// count: ten tokens in all.
									if(sa.Length<10) break;
									if(NRx1d>=MaxRx1d) throw new Exception("観測線の数が最大数を超えました。[オプション]メニューで[観測線最大数]を大きくしてOpenRTMを再起動してください。");
									Rx1d[NRx1d]=new Rx1d_t();
									Rx1d[NRx1d].antenna=int.Parse(sa[2])-1;
									double.TryParse(sa[3], out Rx1d[NRx1d].pos[0,0]);
									double.TryParse(sa[4], out Rx1d[NRx1d].pos[0,1]);
									double.TryParse(sa[5], out Rx1d[NRx1d].pos[0,2]);
									double.TryParse(sa[6], out Rx1d[NRx1d].pos[1,0]);
									double.TryParse(sa[7], out Rx1d[NRx1d].pos[1,1]);
									double.TryParse(sa[8], out Rx1d[NRx1d].pos[1,2]);
									int.TryParse(sa[9], out Rx1d[NRx1d].div);
									Rx1d[NRx1d].defined=true;
									NRx1d++;
									break;

								case "rx2d":
									// Four corners of three coordinates each, then two division
									// counts: seventeen tokens in all.
									if(sa.Length<17) break;
									if(NRx2d>=MaxRx2d) throw new Exception("観測面の数が最大数を超えました。[オプション]メニューで[観測面最大数]を大きくしてOpenRTMを再起動してください。");
									Rx2d[NRx2d]=new Rx2d_t();
									Rx2d[NRx2d].antenna=int.Parse(sa[2])-1;
									double.TryParse(sa[3], out Rx2d[NRx2d].pos[0,0]);
									double.TryParse(sa[4], out Rx2d[NRx2d].pos[0,1]);
									double.TryParse(sa[5], out Rx2d[NRx2d].pos[0,2]);
									double.TryParse(sa[6], out Rx2d[NRx2d].pos[1,0]);
									double.TryParse(sa[7], out Rx2d[NRx2d].pos[1,1]);
									double.TryParse(sa[8], out Rx2d[NRx2d].pos[1,2]);
									double.TryParse(sa[9], out Rx2d[NRx2d].pos[2,0]);
									double.TryParse(sa[10], out Rx2d[NRx2d].pos[2,1]);
									double.TryParse(sa[11], out Rx2d[NRx2d].pos[2,2]);
									double.TryParse(sa[12], out Rx2d[NRx2d].pos[3,0]);
									double.TryParse(sa[13], out Rx2d[NRx2d].pos[3,1]);
									double.TryParse(sa[14], out Rx2d[NRx2d].pos[3,2]);
									int.TryParse(sa[15], out Rx2d[NRx2d].div[0]);
									int.TryParse(sa[16], out Rx2d[NRx2d].div[1]);
									Rx2d[NRx2d].defined=true;
									NRx2d++;
									break;

								case "frequency":
									// The file holds hertz and the text box gigahertz, so 2.4e9 in
									// the file shows as 2.4. An unparsable value shows as 0.
									double.TryParse(sa[2], out freq);
									txtFrequency.Text=(freq*1.0e-9).ToString();
									break;

								case "maxpath":
									int.TryParse(sa[2], out ref_max);
									// Setting a NumericUpDown value outside its Minimum to Maximum
									// range throws, which ends the load through the catch.
									nudMaxPath.Value=ref_max;
									break;

								case "maxref":
									int.TryParse(sa[2], out ref_max);
									// maxref fills nudLaunch0 and ndivlaunch fills nudLaunch1, the
									// same pairing writeFile uses.
									nudLaunch0.Value=ref_max;
									break;

								case "ndivlaunch":
									int.TryParse(sa[2], out div_ref);
									nudLaunch1.Value=div_ref;
									break;

								case "component":
									if(sa.Length<6) break;
									// The third flag is 0, 1 or 2. Both 1 and 2 tick
									// chkComponent2, and only 2 also ticks chkComponent2a,
									// matching writeFile's encoding.
									chkComponent0.Checked=sa[2]=="1";
									chkComponent1.Checked=sa[3]=="1";
									chkComponent2.Checked=sa[4]=="1" || sa[4]=="2";
									chkComponent2a.Checked=sa[4]=="2";
									chkComponent3.Checked=sa[5]=="1";
									break;

								case "ndivantenna":
									int.TryParse(sa[2], out ndiv_antenna);
									nudNdivAntenna.Value=ndiv_antenna;
									break;

								case "log":
									if(sa.Length<4) break;
									chkLog0.Checked=sa[2]=="1";
									chkLog1.Checked=sa[3]=="1";
									break;

								case "rx0d_path":
									chkRx0d_path.Checked=sa[2]=="1";
									break;

								case "rx0d_profile":
									chkRx0d_profile.Checked=sa[2]=="1";
									break;

								case "rx0d_profile_xscale": {
									if(sa.Length<6) break;
									// A first flag of "0" ticks the box. writeFile writes these
									// scale lines only when the box is clear, with flag 1, so a
									// file without the line leaves the box as it was.
									chkRx0d_profile_xscale.Checked=sa[2]=="0";
									txtRx0d_profile_xscale_min.Text=sa[3];
									txtRx0d_profile_xscale_max.Text=sa[4];
									int n;
									int.TryParse(sa[5], out n);
									nudRx0d_profile_xscale_div.Value=n;
									break;
								}

								case "rx0d_profile_yscale": {
									if(sa.Length<6) break;
									chkRx0d_profile_yscale.Checked=sa[2]=="0";
									txtRx0d_profile_yscale_min.Text=sa[3];
									txtRx0d_profile_yscale_max.Text=sa[4];
									int n;
									int.TryParse(sa[5], out n);
									nudRx0d_profile_yscale_div.Value=n;
									break;
								}

								case "rx1d_path":
									chkRx1d_path.Checked=sa[2]=="1";
									break;

								case "rx1d_profile":
									chkRx1d_profile.Checked=sa[2]=="1";
									break;

								case "rx1d_power":
									chkRx1d_power.Checked=sa[2]=="1";
									break;

								case "rx1d_delay":
									chkRx1d_delay.Checked=sa[2]=="1";
									break;

								case "rx1d_power_scale": {
									if(sa.Length<6) break;
									chkRx1d_power_scale.Checked=sa[2]=="0";
									txtRx1d_power_scale_min.Text=sa[3];
									txtRx1d_power_scale_max.Text=sa[4];
									int n;
									int.TryParse(sa[5], out n);
									nudRx1d_power_scale_div.Value=n;
									break;
								}

								case "rx1d_delay_scale": {
									if(sa.Length<6) break;
									chkRx1d_delay_scale.Checked=sa[2]=="0";
									txtRx1d_delay_scale_min.Text=sa[3];
									txtRx1d_delay_scale_max.Text=sa[4];
									int n;
									int.TryParse(sa[5], out n);
									nudRx1d_delay_scale_div.Value=n;
									break;
								}

								case "rx2d_path":
									chkRx2d_path.Checked=sa[2]=="1";
									break;

								case "rx2d_power":
									if(sa.Length<4) break;
									chkRx2d_power0.Checked=sa[2]=="1";
									chkRx2d_power1.Checked=sa[3]=="1";
									break;

								case "rx2d_delay":
									if(sa.Length<4) break;
									chkRx2d_delay0.Checked=sa[2]=="1";
									chkRx2d_delay1.Checked=sa[3]=="1";
									break;

								case "rx2d_stat":
									if(sa.Length<6) break;
									chkRx2d_stat0.Checked=sa[2]=="1";
									chkRx2d_stat1.Checked=sa[3]=="1";
									chkRx2d_stat2.Checked=sa[4]=="1";
									chkRx2d_stat3.Checked=sa[5]=="1";
									break;

								case "rx2d_decay":
									if(sa.Length<4) break;
									chkRx2d_decay0.Checked=sa[2]=="1";
									chkRx2d_decay1.Checked=sa[3]=="1";
									break;

								case "rx2d_power_scale": {
									if(sa.Length<6) break;
									chkRx2d_power_scale.Checked=sa[2]=="0";
									txtRx2d_power_scale_min.Text=sa[3];
									txtRx2d_power_scale_max.Text=sa[4];
									int n;
									int.TryParse(sa[5], out n);
									nudRx2d_power_scale_div.Value=n;
									break;
								}

								case "rx2d_delay_scale": {
									if(sa.Length<6) break;
									chkRx2d_delay_scale.Checked=sa[2]=="0";
									txtRx2d_delay_scale_min.Text=sa[3];
									txtRx2d_delay_scale_max.Text=sa[4];
									int n;
									int.TryParse(sa[5], out n);
									nudRx2d_delay_scale_div.Value=n;
									break;
								}

								// Unlike the other scale lines, this one carries only min and max
								// with no division count, so five tokens are enough.
								case "rx2d_decay_scale":
									if(sa.Length<5) break;
									chkRx2d_decay_scale.Checked=sa[2]=="0";
									txtRx2d_decay_scale_min.Text=sa[3];
									txtRx2d_decay_scale_max.Text=sa[4];
									break;

								case "rx2d_geometry":
									// A value of 0, 1 or 2 selects one radio button. Any other
									// value sets all three to unchecked.
									rbnRx2d_geometry0.Checked=sa[2]=="0";
									rbnRx2d_geometry1.Checked=sa[2]=="1";
									rbnRx2d_geometry2.Checked=sa[2]=="2";
									break;

								// Unknown keys are ignored. This includes plot3d, which writeFile
								// emits but this method does not read back.
								default:
									break;
							}
						}
					}
				}catch(Exception ex){
					// Shows the message and stack trace. Controls and arrays keep what was loaded
					// before the failing line.
					MessageBox.Show(ex.Message+"\n"+ex.StackTrace, "readFile", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Writes the form's current state to path in the key layout readFile parses. i1 and i2 are
		/// used only in the plot3d line. Exceptions while writing lines are shown in a message box,
		/// and the using block still closes the writer, so the file keeps whatever was written
		/// before the error.
		/// </summary>
		private void writeFile(String path, int i1, int i2){
			this.Cursor=Cursors.WaitCursor;
			// A StreamWriter opened on a path creates the file or truncates an existing one.
			using(StreamWriter sw=new StreamWriter(path)){
				try{
					Version v=new Version(Application.ProductVersion);
					// The header token order matches readFile's check: product name, then major
					// and minor version.
					sw.WriteLine("{0} {1} {2}", Application.ProductName, v.Major, v.Minor);
					sw.WriteLine("title = {0}", txtTitle.Text);

					// Every checked row is saved, but its row position is not. On reload, rows are
					// packed from the first. A type index outside 0 to 2 writes nothing for that
					// row.
					for(int i=0;i<chkMaterialNo.Length;i++){
						if(chkMaterialNo[i].Checked){
							String s=txtMaterialComment[i].Text;
							if(cboMaterialType[i].SelectedIndex==0){
								sw.WriteLine("material = 1 {0} {1} {2}", txtEpsr[i].Text, txtSigma[i].Text, s);
							}else if(cboMaterialType[i].SelectedIndex==1){
								sw.WriteLine("material = 2 {0} {1} {2} {3}", txtEpsr[i].Text, txtSigma[i].Text, txtThick[i].Text, s);
							}else if(cboMaterialType[i].SelectedIndex==2){
								String f=txtMaterialFile[i].Text;
								// File names with spaces are quoted so readFile's reFile pattern
								// captures them whole.
								sw.WriteLine("material = 3 {0} {1}", f.Contains(" ")?"\""+f+"\"":f, s);
							}
						}
					}

					for(int i=0;i<chkAntennaNo.Length;i++){
						if(chkAntennaNo[i].Checked){
							// Combo indices are saved 1-based, so no selection (-1) is written as
							// 0.
							int p=cboPol[i].SelectedIndex+1;
							String s=txtAntennaComment[i].Text;
							if(cboAntennaType[i].SelectedIndex==0){
								sw.WriteLine("antenna = 1 {0} {1}", p, s);
							}else if(cboAntennaType[i].SelectedIndex==1){
								sw.WriteLine("antenna = 2 {0} {1} {2} {3} {4}", p, txtTheta[i].Text, txtPhi[i].Text, txtBw[i].Text, s);
							}else if(cboAntennaType[i].SelectedIndex==2){
								sw.WriteLine("antenna = 3 {0} {1} {2} {3} {4} {5}", p, txtTheta[i].Text, txtPhi[i].Text, txtBwTheta[i].Text, txtBwPhi[i].Text, s);
							}else if(cboAntennaType[i].SelectedIndex==3){
								String f=txtAntennaFile[i].Text;
								sw.WriteLine("antenna = 4 {0} {1}", f.Contains(" ")?"\""+f+"\"":f, s);
							}
						}
					}

					// Only defined entries below the count are written. nvertex x y pairs follow
					// the material and z range, without the closing copy.
					for(int i=0;i<NPillar;i++){
						Pillar_t pi=Pillar[i];
						if(pi.defined){
							sw.Write("pillar = {0} {1} {2}", pi.material, pi.z[0], pi.z[1]);
							for(int j=0;j<pi.nvertex;j++){
								sw.Write(" {0} {1}", pi.x[j], pi.y[j]);
							}
							sw.WriteLine();
						}
					}

					// Polygons are written as material followed by nvertex x y z triples, the
					// layout the polygon reader divides by three.
					for(int i=0;i<NPolygon;i++){
						Polygon_t pi=Polygon[i];
						if(pi.defined){
							sw.Write("polygon = {0}", pi.material);
							for(int j=0;j<pi.nvertex;j++){
								sw.Write(" {0} {1} {2}", pi.x[j], pi.y[j], pi.z[j]);
							}
							sw.WriteLine();
						}
					}

					for(int i=0;i<NTx;i++){
						Tx_t ti=Tx[i];
						if(ti.defined){
							// Antenna indices go back to 1-based. The token order matches the tx
							// reader's positions 2 to 7.
							sw.WriteLine("tx = {0} {1} {2} {3} {4} {5}", ti.antenna+1, ti.pos[0], ti.pos[1], ti.pos[2], ti.power, ti.phase);
						}
					}

					for(int i=0;i<NRx0d;i++){
						Rx0d_t rx=Rx0d[i];
						if(rx.defined){
							sw.WriteLine("rx0d = {0} {1} {2} {3}", rx.antenna+1, rx.pos[0], rx.pos[1], rx.pos[2]);
						}
					}

					for(int i=0;i<NRx1d;i++){
						Rx1d_t rx=Rx1d[i];
						if(rx.defined){
							// Writes the two endpoints, then div, matching the rx1d reader's token
							// positions 3 to 9.
							sw.Write("rx1d = {0}", rx.antenna+1);
							for(int j=0;j<2;j++){
								sw.Write(" {0} {1} {2}", rx.pos[j,0], rx.pos[j,1], rx.pos[j,2]);
							}
							sw.WriteLine(" {0}", rx.div);
						}
					}

					for(int i=0;i<NRx2d;i++){
						Rx2d_t rx=Rx2d[i];
						if(rx.defined){
							// Writes the four corners, then the two division counts, matching the
							// rx2d reader's seventeen-token layout.
							sw.Write("rx2d = {0}", rx.antenna+1);
							for(int j=0;j<4;j++){
								sw.Write(" {0} {1} {2}", rx.pos[j,0], rx.pos[j,1], rx.pos[j,2]);
							}
							sw.WriteLine(" {0} {1}", rx.div[0], rx.div[1]);
						}
					}

					double freq;
					double.TryParse(txtFrequency.Text, out freq);
					// Text in gigahertz is saved in hertz, and an unparsable entry saves 0. The
					// custom format keeps one to six mantissa decimals plus an exponent.
					sw.WriteLine("frequency = {0:0.0#####e0#}", 1.0e9*freq);
					sw.WriteLine("maxpath = {0}", nudMaxPath.Value);
					sw.WriteLine("maxref = {0}", nudLaunch0.Value);
					sw.WriteLine("ndivlaunch = {0}", nudLaunch1.Value);
					// The nested conditional writes 0 when unchecked. When checked, it writes 2 if
					// chkComponent2a is also ticked, else 1.
					sw.WriteLine("component = {0} {1} {2} {3}", chkComponent0.Checked?1:0, chkComponent1.Checked?1:0, chkComponent2.Checked?chkComponent2a.Checked?2:1:0, chkComponent3.Checked?1:0);
					sw.WriteLine("ndivantenna = {0}", nudNdivAntenna.Value);

					sw.WriteLine("log = {0} {1}", chkLog0.Checked?1:0, chkLog1.Checked?1:0);
					// The middle field is always 0, and readFile has no case that reads this line
					// back.
					sw.WriteLine("plot3d = {0} 0 {1}", i1, i2);
					sw.WriteLine("rx0d_path = {0}", chkRx0d_path.Checked?1:0);
					sw.WriteLine("rx0d_profile = {0}", chkRx0d_profile.Checked?1:0);
					// Scale lines are written only when their box is clear, flagged 1, which
					// readFile turns back into a clear box.
					if(!chkRx0d_profile_xscale.Checked){
						sw.WriteLine("rx0d_profile_xscale = 1 {0} {1} {2}", txtRx0d_profile_xscale_min.Text, txtRx0d_profile_xscale_max.Text, nudRx0d_profile_xscale_div.Value);
					}
					if(!chkRx0d_profile_yscale.Checked){
						sw.WriteLine("rx0d_profile_yscale = 1 {0} {1} {2}", txtRx0d_profile_yscale_min.Text, txtRx0d_profile_yscale_max.Text, nudRx0d_profile_yscale_div.Value);
					}

					sw.WriteLine("rx1d_path = {0}", chkRx1d_path.Checked?1:0);
					sw.WriteLine("rx1d_profile = {0}", chkRx1d_profile.Checked?1:0);
					sw.WriteLine("rx1d_power = {0}", chkRx1d_power.Checked?1:0);
					sw.WriteLine("rx1d_delay = {0}", chkRx1d_delay.Checked?1:0);
					if(!chkRx1d_power_scale.Checked){
						sw.WriteLine("rx1d_power_scale = 1 {0} {1} {2}", txtRx1d_power_scale_min.Text, txtRx1d_power_scale_max.Text, nudRx1d_power_scale_div.Value);
					}
					if(!chkRx1d_delay_scale.Checked){
						sw.WriteLine("rx1d_delay_scale = 1 {0} {1} {2}", txtRx1d_delay_scale_min.Text, txtRx1d_delay_scale_max.Text, nudRx1d_delay_scale_div.Value);
					}

					sw.WriteLine("rx2d_path = {0}", chkRx2d_path.Checked?1:0);
					sw.WriteLine("rx2d_power = {0} {1}", chkRx2d_power0.Checked?1:0, chkRx2d_power1.Checked?1:0);
					sw.WriteLine("rx2d_delay = {0} {1}", chkRx2d_delay0.Checked?1:0, chkRx2d_delay1.Checked?1:0);
					sw.WriteLine("rx2d_stat = {0} {1} {2} {3}", chkRx2d_stat0.Checked?1:0, chkRx2d_stat1.Checked?1:0, chkRx2d_stat2.Checked?1:0, chkRx2d_stat3.Checked?1:0);
					sw.WriteLine("rx2d_decay = {0} {1}", chkRx2d_decay0.Checked?1:0, chkRx2d_decay1.Checked?1:0);
					if(!chkRx2d_power_scale.Checked){
						sw.WriteLine("rx2d_power_scale = 1 {0} {1} {2}", txtRx2d_power_scale_min.Text, txtRx2d_power_scale_max.Text, nudRx2d_power_scale_div.Value);
					}
					if(!chkRx2d_delay_scale.Checked){
						sw.WriteLine("rx2d_delay_scale = 1 {0} {1} {2}", txtRx2d_delay_scale_min.Text, txtRx2d_delay_scale_max.Text, nudRx2d_delay_scale_div.Value);
					}
					if(!chkRx2d_decay_scale.Checked){
						sw.WriteLine("rx2d_decay_scale = 1 {0} {1}", txtRx2d_decay_scale_min.Text, txtRx2d_decay_scale_max.Text);
					}
					// Writes 0 or 1 when that radio button is checked, otherwise 2.
					sw.WriteLine("rx2d_geometry = {0}", rbnRx2d_geometry0.Checked?0:rbnRx2d_geometry1.Checked?1:2);

					// This terminator is the line that makes readFile stop reading.
					sw.WriteLine("end");
				}catch(Exception ex){
					// Only the message is shown here, whereas readFile also shows the stack trace.
					MessageBox.Show(ex.Message, "writeFile", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			// Restored after the writer is closed, also after a caught exception.
			this.Cursor=Cursors.Default;
		}
	}
}
