/*
 * Handles the map editor and the material and antenna panels of the main form. Mouse events on the
 * map pan the view or add shapes and points to the model. A shared vertex buffer
 * (PolygonX/PolygonY with the nClicked counter) collects grid-snapped clicks until a shape is
 * complete, and the shape is then copied into the Pillar, Polygon, Tx, Rx0d, Rx1d or Rx2d arrays.
 * isSelected stores the item it hits in iTarget and iDataid, which the spin boxes and context menu
 * then use. The material handlers fill the shared Angle/Ref/Trs arrays and set the bDrawR/bDrawT
 * flags, and the two graph paint handlers read them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Numerics;

namespace OpenRTM
{
    public partial class OpenRTM : Form
    {
        // マウスムーブ
        private void picMap_MouseMove(object sender, MouseEventArgs e)
        {
            // bDrag is set only by a left press in mode 1 (rbnMode1) and is cleared on every
            // button release, so panning happens only while that button is held.
            if (bDrag)
            {
                screen2physical(e.X, e.Y, out double dX, out double dY);

                // Panning shifts the view origin by the cursor's movement in physical units. Xold
                // and Yold are then reset in the shifted view, so each move adds only its own
                // delta.
                Xleft   += Xold - dX;
                // Subtracting the cursor's physical position moves the view against the cursor.
                // Moving the mouse 1 m to the right lowers Xleft by 1 m, so the map follows the
                // pointer.
                Ybottom += Yold - dY;

                // This is read after Xleft/Ybottom change, because the same pixel now maps to a
                // different physical point.
                screen2physical(e.X, e.Y, out Xold, out Yold);
            }
            else
            {
                // The number of decimals follows the resolution index: indices 0–2 give whole
                // metres, 3–4 give one decimal, 5–6 give two decimals, and any other index falls
                // back to one decimal.
                string format 
                    = (iResolution == 0 || iResolution == 1 || iResolution == 2) ? "0"
                    : (iResolution == 3 || iResolution == 4) ? "0.0"
                    : (iResolution == 5 || iResolution == 6) ? "0.00"
                    : "0.0";

                // This is the raw cursor position and is not snapped to the grid, unlike the
                // vertices stored below.
                screen2physical(e.X, e.Y, out double dX, out double dY);

                tssX.Text = "X=" + dX.ToString(format) + "m";
                tssY.Text = "Y=" + dY.ToString(format) + "m";

                // クリック中は頂点座標も更新
                if (nClicked > 0)
                {
                    // While a shape is being drawn, slot nClicked is the floating vertex that
                    // tracks the snapped cursor. Slots 0..nClicked-1 hold the fixed clicks, so the
                    // preview edge always runs from the last click to the cursor.
                    resolution(e.X, e.Y, out float dXout, out float dYout, out double dPX, out double dPY);
                    PolygonX[nClicked] = dPX;
                    PolygonY[nClicked] = dPY;
                }
            }

            // Repaints after every move, both for panning and for the floating vertex and
            // coordinate readout.
            picMap.Invalidate();
        }


        // マウスクリック
        private void picMap_MouseDown(object sender, MouseEventArgs e)
        {
            // The unsnapped position is used for the duplicate-click test and for hit testing.
            // Stored vertices are snapped separately through resolution().
            screen2physical(e.X, e.Y, out double dX, out double dY);

            // 作図モード

            if (rbnMode0.Checked)
            {
                //  多角形の点の最大数を超えた場合は、左クリック：リセット
                if (nClicked > MaxVertex-2)
                {
                    // Any button press at the vertex limit drops the shape in progress. The check
                    // keeps the copy into index nClicked+1 below inside the buffer limit the check
                    // sets.
                    nClicked = 0;

                    // Returns before the click is stored, so this press only resets the shape and
                    // adds no vertex.
                    return;
                }

                // A click within half a grid step of the previous vertex, on both axes, would snap
                // onto that same vertex, so it is ignored. For example, with a step of 1.0 and a
                // previous vertex at (3,4), a click at (3.3,4.2) is dropped.
                double dStep = dResolution[iResolution]/2.0;
                if (nClicked > 0)
                {
                    // This test runs before the button is checked. A right-click meant to finish a
                    // shape therefore does nothing if it lands on the last vertex.
                    if (Math.Abs(dX - PolygonX[nClicked - 1]) < dStep && Math.Abs(dY - PolygonY[nClicked - 1]) < dStep)
                    {
                        // The early return also skips the Invalidate at the end of the handler.
                        return;  // クリックせず
                    }
                }

                // 現在位置を格納
                resolution(e.X, e.Y, out float sxout, out float syout, out PolygonX[nClicked], out PolygonY[nClicked]);

                // Seeds the next slot with the point just stored. The floating vertex then starts
                // on it until MouseMove overwrites it.
                PolygonX[nClicked+1] = PolygonX[nClicked];
                PolygonY[nClicked+1] = PolygonY[nClicked];

                // The right-click position was just stored at index nClicked, so it becomes the
                // final vertex. For example, two left clicks and then a right-click give
                // nClicked=2 and nP=3.
                if (rbnTarget0.Checked && NPillar < MaxPillar)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        nClicked = nClicked + 1;
                    }
                    else if (e.Button == MouseButtons.Right && nClicked > 0)
                    {
                        // The count includes the right-click point. Even one left click plus a
                        // right-click makes a two-vertex pillar, which is kept as an open segment.
                        int nP = nClicked+1;
                        Pillar[NPillar]         = new Pillar_t(nP);
                        Pillar[NPillar].nvertex = nP;

                        for (int i = 0; i < nP; i++)
                        {
                            Pillar[NPillar].x[i] = PolygonX[i];
                            Pillar[NPillar].y[i] = PolygonY[i];
                        }

                        // Only pillars with three or more vertices get a closing copy of vertex 0
                        // at index nP. isSelected depends on this when it walks edge k to k+1.
                        if (nClicked > 1)
                        {
                            Pillar[NPillar].x[nP] = Pillar[NPillar].x[0];
                            Pillar[NPillar].y[nP] = Pillar[NPillar].y[0];
                        }
                        NPillar++;

                        // Setting the spin box raises nudTarget_ValueChanged when the value
                        // changes, which makes iDataid point at the pillar just added.
                        nudTarget0.Value = NPillar;
                        showNumberOfData();
                        nClicked = 0;
                    }
                    else if (e.Button == MouseButtons.Right && nClicked == 0 && isSelected(dX, dY, (ModifierKeys & Keys.Shift) == Keys.Shift))
                    {
                        // Spin boxes are 1-based, while isSelected stores the 0-based index in
                        // iDataid.
                        nudTarget0.Value = iDataid + 1;
                        contextMenuStrip.Show(picMap, new Point(e.X, e.Y));
                    }
                }
                else if (rbnTarget1.Checked && NPolygon < MaxPolygon)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        nClicked = nClicked + 1;
                    }
                    else if (e.Button == MouseButtons.Right && nClicked>1)
                    {
                        // A polygon needs nClicked>1, meaning at least three vertices including
                        // the right-click point. With a single left click, a right-click matches
                        // neither branch and is ignored.
                        int nP = nClicked+1;
                        Polygon[NPolygon]         = new Polygon_t(nP);
                        Polygon[NPolygon].nvertex = nP;

                        for (int i = 0; i < nP; i++)
                        {
                            Polygon[NPolygon].x[i] = PolygonX[i];
                            Polygon[NPolygon].y[i] = PolygonY[i];
                        }
                        // Polygons are always closed with a copy of vertex 0 at index nP, so
                        // isSelected can test nvertex edges.
                        Polygon[NPolygon].x[nP] = Polygon[NPolygon].x[0];
                        Polygon[NPolygon].y[nP] = Polygon[NPolygon].y[0];

                        NPolygon++;

                        nudTarget1.Value = NPolygon;
                        showNumberOfData();
                        nClicked = 0;
                    }
                    else if (e.Button == MouseButtons.Right && nClicked == 0 && isSelected(dX, dY, (ModifierKeys & Keys.Shift) == Keys.Shift))
                    {
                        nudTarget1.Value = iDataid + 1;
                        contextMenuStrip.Show(picMap, new Point(e.X, e.Y));
                    }
                }
                else if (rbnTarget2.Checked && NTx < MaxTx)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // A transmitter is a single point taken from slot 0 of the vertex buffer.
                        // nClicked is not advanced, so each left click places one transmitter.
                        Tx[NTx]        = new Tx_t();
                        Tx[NTx].pos[0] = PolygonX[0];
                        Tx[NTx].pos[1] = PolygonY[0];

                        NTx++;
                        nudTarget2.Value = NTx;
                        showNumberOfData();
                    }
                    else if (e.Button == MouseButtons.Right && isSelected(dX, dY, (ModifierKeys & Keys.Shift) == Keys.Shift))
                    {
                        nudTarget2.Value = iDataid + 1;
                        contextMenuStrip.Show(picMap, new Point(e.X, e.Y));
                    }
                }
                else if (rbnTarget3.Checked && NRx0d < MaxRx0d)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // A 0-D receiver is placed the same way as a transmitter, one point per
                        // left click from slot 0.
                        Rx0d[NRx0d]        = new Rx0d_t();
                        Rx0d[NRx0d].pos[0] = PolygonX[0];
                        Rx0d[NRx0d].pos[1] = PolygonY[0];

                        NRx0d++;
                        nudTarget3.Value = NRx0d;
                        showNumberOfData();
                    }
                    else if (e.Button == MouseButtons.Right && isSelected(dX, dY, (ModifierKeys & Keys.Shift) == Keys.Shift))
                    {
                        nudTarget3.Value = iDataid + 1;
                        contextMenuStrip.Show(picMap, new Point(e.X, e.Y));
                    }
                }
                else if (rbnTarget4.Checked && NRx1d < MaxRx1d)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // A 1-D receiver takes two clicks. The first click only advances nClicked
                        // to 1, and the second stores slots 0 and 1 as the segment ends.
                        if (nClicked < 1)
                        {
                            nClicked = nClicked + 1;
                        }
                        else
                        {
                            Rx1d[NRx1d] = new Rx1d_t();
                            for (int i = 0; i < nClicked+1; i++)
                            {
                                Rx1d[NRx1d].pos[i,0] = PolygonX[i];
                                Rx1d[NRx1d].pos[i,1] = PolygonY[i];
                            }

                            NRx1d++;
                            nudTarget4.Value = NRx1d;
                            showNumberOfData();
                            nClicked = 0;
                        }
                    }
                    else if (e.Button == MouseButtons.Right && nClicked == 0 && isSelected(dX, dY, (ModifierKeys & Keys.Shift) == Keys.Shift))
                    {
                        nudTarget4.Value = iDataid + 1;
                        contextMenuStrip.Show(picMap, new Point(e.X, e.Y));
                    }
                }
                else if (rbnTarget5.Checked && NRx2d < MaxRx2d)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // A 2-D receiver takes four clicks. After the fourth click, nClicked is 3
                        // and slots 0..3 are copied; isSelected treats them as a quadrilateral
                        // that closes from corner 3 back to 0.
                        if (nClicked < 3)
                        {
                            nClicked = nClicked + 1; 
                        }
                        else
                        {
                            Rx2d[NRx2d] = new Rx2d_t();
                            for (int i = 0; i < nClicked+1; i++)
                            {
                                Rx2d[NRx2d].pos[i,0] = PolygonX[i]; 
                                Rx2d[NRx2d].pos[i,1] = PolygonY[i]; 
                            }
                            NRx2d++;
                            nudTarget5.Value = NRx2d;
                            showNumberOfData();
                            nClicked = 0;
                        }
                    }
                    else if (e.Button == MouseButtons.Right && nClicked == 0 && isSelected(dX, dY, (ModifierKeys & Keys.Shift) == Keys.Shift))
                    {
                        nudTarget5.Value = iDataid + 1;
                        contextMenuStrip.Show(picMap, new Point(e.X, e.Y));
                    }
                }
            }
            else if (rbnMode1.Checked)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Panning keeps the unsnapped physical point under the cursor, and MouseMove
                    // compares later positions against it.
                    bDrag = true;
                    Xold  = dX;
                    Yold  = dY;
                }
                else if (isSelected(dX, dY, (ModifierKeys & Keys.Shift) == Keys.Shift))
                {
                    if      (iTarget == 0)  { nudTarget0.Value = iDataid + 1; }
                    else if (iTarget == 1)  { nudTarget1.Value = iDataid + 1; }
                    else if (iTarget == 2)  { nudTarget2.Value = iDataid + 1; }
                    else if (iTarget == 3)  { nudTarget3.Value = iDataid + 1; }
                    else if (iTarget == 4)  { nudTarget4.Value = iDataid + 1; }
                    else if (iTarget == 5)  { nudTarget5.Value = iDataid + 1; }

                    contextMenuStrip.Show(picMap, new Point(e.X, e.Y));
                }
            }

            picMap.Invalidate();
        }


        // マウスボタンアップ
        private void picMap_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends panning on any button release. Drawing mode has no release behaviour, so every
            // drawing action happens on press.
            bDrag = false;
        }


        /// <summary>入力値を解像度に合わす</summary>
        private void resolution(float sx, float sy, out float sxout, out float syout, out double pxout, out double pyout)
        {
            // Rounds to the nearest multiple of the grid step, with halves rounding upward. For
            // example, with a step of 0.5, 1.3 gives floor(3.1)·0.5=1.5 and -1.3 gives
            // floor(-2.1)·0.5=-1.5. The snapped point is also converted back to screen
            // coordinates.
            double dStep = dResolution[iResolution];

            screen2physical(sx, sy, out double dX, out double dY);

            pxout = dStep*Math.Floor(dX/dStep+0.5);
            pyout = dStep*Math.Floor(dY/dStep+0.5);

            physical2screen(pxout, pyout, out sxout, out syout);
        }

        /// <summary>
        /// Recounts the checked material and antenna rows and the defined entries of each target
        /// array, and writes them to the status strip and target labels. It is called after any of
        /// these change.
        /// </summary>
        private void showNumberOfData()
        {
            // nM starts at 2 and the label shows nM-1, so the material count shown is one more
            // than the number of checked rows.
            int nM=2, nA=0, nP=0, nQ=0, nT=0;
            int nR0=0, nR1=0, nR2=0;

            // 物性値数
            for (int i = 0; i < chkMaterialNo.Length; i++)
            {
                if (chkMaterialNo[i].Checked) nM++;
            }

            // アンテナ数
            for (int i = 0; i < chkAntennaNo.Length; i++)
            {
                if (chkAntennaNo[i].Checked) nA++;
            }

            // Target0
            for(int i = 0; i < NPillar; i++)
            {
                // Only entries whose defined flag is set are counted. The labels show them as
                // defined/total, where the total is the array count N.
                if (Pillar[i].defined) nP++;
            }

            // Target1
            for(int i = 0; i < NPolygon; i++)
            {
                if (Polygon[i].defined) nQ++;
            }

            // Target2
            for(int i = 0; i < NTx; i++)
            {
                if (Tx[i].defined) nT++;
            }

            // Target3
            for (int i = 0; i < NRx0d; i++)
            {
                if (Rx0d[i].defined) nR0++;
            }

            // Target4
            for (int i = 0; i < NRx1d; i++)
            {
                if (Rx1d[i].defined) nR1++;
            }

            // Target5
            for (int i = 0; i < NRx2d; i++)
            {
                if (Rx2d[i].defined) nR2++;
            }

            tssMaterial.Text = "物性値数=" + (nM-1).ToString();
            tssAntenna.Text = "アンテナ数=" + nA.ToString();
            // For example, if 5 pillars were created and 4 are flagged defined, the label reads
            // "4/5".
            lblTarget0.Text = nP.ToString() + "/" + NPillar.ToString();
            lblTarget1.Text = nQ.ToString() + "/" + NPolygon.ToString();
            lblTarget2.Text = nT.ToString()  + "/" + NTx.ToString();
            lblTarget3.Text = nR0.ToString() + "/" + NRx0d.ToString();
            lblTarget4.Text = nR1.ToString() + "/" + NRx1d.ToString();
            lblTarget5.Text = nR2.ToString() + "/" + NRx2d.ToString();
        }

        // クリックした場所にオブジェクトがあるか
        private bool isSelected(double x, double y, bool last)
        {
            // The result is cleared first, so a miss leaves both at -1 and the method returns
            // false.
            iTarget = -1;
            iDataid = -1;

            // 右クリックした場合
            if (rbnTarget0.Checked)
            {
                for(int i = 0; i < NPillar; i++)
                {
                    // A pillar of three or more vertices has a closing copy at index nvertex,
                    // giving nvertex edges. A two-vertex pillar is left open, so n drops to 1 and
                    // only edge 0–1 is tested.
                    int n = Pillar[i].nvertex;
                    if (n < 3) n--;

                    for(int k = 0; k < n; k++)
                    {                    
                        if (nearline(x, y, Pillar[i].x[k], Pillar[i].y[k], Pillar[i].x[k+1], Pillar[i].y[k+1]))
                        {
                            iTarget = 0;
                            iDataid = i;

                            // Without Shift, the first hit wins. With Shift, the scan continues so
                            // the last matching item in array order is kept, which lets
                            // overlapping items be reached.
                            if (!last) return true;
                        }
                    }
                }
            }
            else if (rbnTarget1.Checked)
            {
                for(int i = 0; i < NPolygon; i++)
                {
                    // Polygons always hold the closing copy at index nvertex, so k+1 stays inside
                    // the stored vertices.
                    for(int k = 0; k < Polygon[i].nvertex; k++)
                    {                    
                        if (nearline(x, y, Polygon[i].x[k], Polygon[i].y[k], Polygon[i].x[k+1], Polygon[i].y[k+1]))
                        {
                            iTarget = 1;
                            iDataid = i;

                            if (!last) return true;
                        }
                    }
                }
            }
            else if (rbnTarget2.Checked)
            {
                for(int i = 0; i < NTx; i++)
                {                    
                    if (nearpoint(x, y, Tx[i].pos[0], Tx[i].pos[1]))
                    {
                        iTarget = 2;
                        iDataid = i;

                        if (!last) return true;
                    }
                }
            }
            else if (rbnTarget3.Checked)
            {
                for(int i = 0; i < NRx0d; i++)
                {                    
                    if (nearpoint(x, y, Rx0d[i].pos[0], Rx0d[i].pos[1]))
                    {
                        iTarget = 3;
                        iDataid = i;

                        if (!last) return true;
                    }
                }
            }
            else if (rbnTarget4.Checked)
            {
                for(int i = 0; i < NRx1d; i++)
                {                    
                    if (nearline(x, y, Rx1d[i].pos[0,0], Rx1d[i].pos[0,1], Rx1d[i].pos[1,0], Rx1d[i].pos[1,1]))
                    {
                        iTarget = 4;
                        iDataid = i;

                        if (!last) return true;
                    }
                }
            }
            else if (rbnTarget5.Checked)
            {
                for(int i = 0; i < NRx2d; i++)
                {
                    for (int k = 0; k < 4; k++)
                    {                    
                        // Wraps the last corner back to corner 0, so all four sides of the
                        // quadrilateral are tested.
                        int k2 = k < 3 ? k+1 : 0;
                        if (nearline(x, y, Rx2d[i].pos[k,0], Rx2d[i].pos[k,1], Rx2d[i].pos[k2,0], Rx2d[i].pos[k2,1]))
                        {
                            iTarget = 5;
                            iDataid = i;

                            if (!last) return true;
                        }
                    }
                }
            }

            // The result is true only if some item matched during the scan.
            return iTarget >= 0 && iDataid >= 0;
        }


        // ターゲット選択ラジオボタン
        private void rbnTarget_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the raised radio button to its target index. Any other sender gives -1.
            iTarget = (sender == rbnTarget0) ? 0 :
                      (sender == rbnTarget1) ? 1 :
                      (sender == rbnTarget2) ? 2 :
                      (sender == rbnTarget3) ? 3 :
                      (sender == rbnTarget4) ? 4 :
                      (sender == rbnTarget5) ? 5 : -1;

            // Only the raised target's spin box is enabled, and only in mode 1. In drawing mode
            // the spin boxes are not editable by hand.
            nudTarget0.Enabled = sender == rbnTarget0 && rbnMode1.Checked;
            nudTarget1.Enabled = sender == rbnTarget1 && rbnMode1.Checked;
            nudTarget2.Enabled = sender == rbnTarget2 && rbnMode1.Checked;
            nudTarget3.Enabled = sender == rbnTarget3 && rbnMode1.Checked;
            nudTarget4.Enabled = sender == rbnTarget4 && rbnMode1.Checked;
            nudTarget5.Enabled = sender == rbnTarget5 && rbnMode1.Checked;

            picMap.Invalidate();
        }


        // データ番号
        private void chkDataNumber_Click(object sender, EventArgs e)
        {
            picMap.Invalidate();
        }


        // モード選択
        private void rbnMode_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the radio states instead of the sender, so the same enable rule as in
            // rbnTarget_CheckedChanged holds when the mode changes.
            nudTarget0.Enabled = rbnTarget0.Checked && rbnMode1.Checked;
            nudTarget1.Enabled = rbnTarget1.Checked && rbnMode1.Checked;
            nudTarget2.Enabled = rbnTarget2.Checked && rbnMode1.Checked;
            nudTarget3.Enabled = rbnTarget3.Checked && rbnMode1.Checked;
            nudTarget4.Enabled = rbnTarget4.Checked && rbnMode1.Checked;
            nudTarget5.Enabled = rbnTarget5.Checked && rbnMode1.Checked;

            // Delete and edit commands are enabled only in mode 1, the mode in which clicks select
            // items instead of drawing them.
            btnDeleteAll.Enabled = btnDelete.Enabled = btnEditAll.Enabled = btnEdit.Enabled = rbnMode1.Checked;
        }


        // ターゲット選択値の変化
        private void nudTarget_ValueChanged(object sender, EventArgs e)
        {
            // Turns the 1-based spin value into the 0-based index used by the arrays. A value of 0
            // gives -1, which isSelected also uses to mean nothing selected.
            iDataid = (int)((NumericUpDown)sender).Value -1;

            picMap.Invalidate();
        }


        // 物性値リソースの選択
        private void chkMaterialNo_CheckedChanged(object sender, EventArgs e)
        {
            // k falls back to row 0 if the sender is not found among the check boxes.
            int k = 0;
            for (int i = 0; i < chkMaterialNo.Length; i++)
            {
                if (sender == chkMaterialNo[i])
                {
                    k = i;
                    break;
                }
            }

            if (chkMaterialNo[k].Checked)
            {
                cboMaterialType[k].Enabled  = true;
                txtEpsr[k].Enabled          = txtSigma[k].Enabled = true;
                // Thickness and file stay disabled because the type is reset to 0 below, and type
                // 0 uses only the permittivity and conductivity fields.
                txtThick[k].Enabled         = false;
                btnMaterialFile[k].Enabled  = txtMaterialFile[k].Enabled = false;
                txtMaterialComment[k].Enabled = true;
                btnMaterialPlot[k].Enabled  = true;

                // Changing the index also raises cboMaterialType_SelectedIndexChanged, which
                // applies the same enable pattern for type 0.
                cboMaterialType[k].SelectedIndex = 0;
                txtEpsr[k].Text         = "1";
                txtSigma[k].Text        = "0";
                txtThick[k].Text        = "0";
                txtMaterialFile[k].Text = string.Empty;
                txtMaterialComment[k].Text = string.Empty;
            }
            else
            {
                cboMaterialType[k].Enabled  = 
                txtEpsr[k].Enabled          = txtSigma[k].Enabled 
                                = txtThick[k].Enabled = btnMaterialFile[k].Enabled
                                = txtMaterialFile[k].Enabled = txtMaterialComment[k].Enabled 
                                = btnMaterialPlot[k].Enabled = false;
            }

            // The material count in the status strip changes with every check or uncheck.
            showNumberOfData();
        }


        // 物性値 タイプの選択
        private void cboMaterialType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < cboMaterialType.Length; i++)
            {
                if (sender == cboMaterialType[i])
                {
                    k = i;
                    break;
                }
            }

            // Type 0 uses permittivity and conductivity. Type 1 also uses thickness. Type 2 uses a
            // file. btnMaterialPlot branches on these same indices.
            int n = cboMaterialType[k].SelectedIndex;

            txtEpsr[k].Enabled          = txtSigma[k].Enabled = n == 0 || n == 1;
            txtThick[k].Enabled         = n == 1;
            btnMaterialFile[k].Enabled  = n == 2;
            txtMaterialFile[k].Enabled  = n == 2;
        }


        // 物性値 ファイル選択
        private void btnMaterialFile_Click(object sender, EventArgs e)
        {
            // The dialog opens in the data/material folder under the program folder.
            openFileDialog.InitialDirectory = Application.StartupPath+Path.DirectorySeparatorChar+"data"+Path.DirectorySeparatorChar+"material";
            openFileDialog.Filter           = "すべてのファイル (*.*)|*.*";
            openFileDialog.FileName         = string.Empty;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < btnMaterialFile.Length; i++)
                {
                    if (sender == btnMaterialFile[i])
                    {
                        // Only the file name is kept. btnMaterialPlot rebuilds the path from the
                        // data/material folder, so a file chosen from another folder is reported
                        // as missing when plotted.
                        txtMaterialFile[i].Text = Path.GetFileName(openFileDialog.FileName);

                        break;
                    }
                }
            }
        }


        // 物性値 図表示
        private void btnMaterialPlot_Click(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < btnMaterialPlot.Length; i++)
            {
                if (sender == btnMaterialPlot[i])
                {
                    k = i;
                    break;
                }
            }

            // s is filled only in the file branch.
            string s = string.Empty;
            if (cboMaterialType[k].SelectedIndex == 0 || cboMaterialType[k].SelectedIndex ==1)
            {
                // Types 0 and 1 compute 91 angles from 0 to 90 degrees in 1-degree steps
                // (90·i/90).
                NAngle = 91;
                Angle  = new double[NAngle];
                Ref    = new Complex[NAngle][];
                Trs    = new Complex[NAngle][];

                // Any field that fails to parse is taken as 0.
                double.TryParse(txtFrequency.Text, out double f);
                double.TryParse(txtEpsr[k].Text, out double er);
                double.TryParse(txtSigma[k].Text, out double si);

                // The frequency field is multiplied by 1e9, so its value is read as GHz and passed
                // on in Hz.
                f = f*1e+9;

                for (int i = 0; i < NAngle; i++)
                {
                    Angle[i]  = 90.0*i/(NAngle-1);
                    // Each angle holds two coefficients. Index 0 is drawn in red and index 1 in
                    // blue, matching the V(P) and H(S) legend in pnlPic_Paint.
                    Ref[i]    = new Complex[2];

                    if (cboMaterialType[k].SelectedIndex == 0)
                    {
                        // Type 0 fills only the reflection. Trs entries stay null, and bDrawT is
                        // false for this type, so picT never reads them.
                        Utils.Fresnel(er, si, Angle[i], f, ref Ref[i]);
                    }
                    else if (cboMaterialType[k].SelectedIndex == 1)
                    {
                        Trs[i] = new Complex[2];

                        double.TryParse(txtThick[k].Text, out double di);

                        Utils.SingleLayer(er, si, di, Angle[i], f, ref Ref[i], ref Trs[i]);
                    }
                }
            }
            else if (cboMaterialType[k].SelectedIndex == 2)
            { 
                s = Application.StartupPath+Path.DirectorySeparatorChar+"data"+Path.DirectorySeparatorChar+"material"+Path.DirectorySeparatorChar+txtMaterialFile[k].Text;

                if (!File.Exists(s))
                {
                    MessageBox.Show("ファイル "+s+" が存在しません", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returns before the draw flags change, so the graphs keep showing the
                    // previous data.
                    return;
                }

                Angle = new double[MaxMaterialAngle];
                Ref   = new Complex[MaxMaterialAngle][];
                Trs   = new Complex[MaxMaterialAngle][];

                // The reader sets NAngle to the number of rows it loaded, up to MaxMaterialAngle.
                // plotMaterial loops only that far.
                Utils.readMaterialFile(s, MaxMaterialAngle, ref NAngle, ref Angle, ref Ref, ref Trs);
            }

            bDrawR = true;
            // Only type 0 produces no transmission curve, so it is the only type that leaves picT
            // empty.
            bDrawT = cboMaterialType[k].SelectedIndex==1 || cboMaterialType[k].SelectedIndex == 2;

            picR.Invalidate();
            picT.Invalidate();
        }


        // 反射・透過係数のグラフの枠
        private void pnlPic_Paint(object sender, PaintEventArgs e)
        {
            // Draws the titles, axis labels and legend on the panel around the graph box. The box
            // edges are taken from picR for both panels.
            string sTitle = (sender == pnlR) ? "反射係数の入射角特性" : "透過係数の入射角特性";
            string sXlabel = "入射角[度]";

            try
            {
                float fSXcenter, fSYcenter;
                float fVolume = 10;

                Graphics    g    = e.Graphics;
                Brush       bb   = new SolidBrush(Color.Black);
                Brush       br   = new SolidBrush(Color.Red);
                Brush       ba   = new SolidBrush(Color.Blue);
                Pen         pr   = new Pen(Color.Red, fVolume/5);
                Pen         pa   = new Pen(Color.Blue, fVolume/5);
                Pen         prr  = new Pen(Color.Red, fVolume/10);
                Pen         pra  = new Pen(Color.Blue, fVolume/10);

                // Every text and legend offset is a multiple of the font height, so the layout
                // scales with the font.
                float f = Font.Height;

                float fLx   = picR.Left;
                float fDy   = picR.Top  + picR.Height;
                float fRx   = picR.Left + picR.Width;
                float fUy   = picR.Top;

                fSXcenter = (fLx + fRx)/2;
                fSYcenter = (fDy + fUy)/2;

                g.DrawString(sTitle,   Font, bb, fLx +  1f*f, fUy -1.1f*f);

                g.DrawString("0",      Font, bb, fLx -  0.8f*f, fUy -0.5f*f);
                g.DrawString("[dB]",   Font, bb, fLx -  1.8f*f, fUy +0.5f*f);
                // The labels match the ranges in plotMaterial: 0 to -40 dB for magnitude and ±180
                // degrees for phase, which are plotted as ±π radians, over 0–90 degrees of
                // incidence.
                g.DrawString("-40",    Font, bb, fLx -  1.5f*f, fDy -0.5f*f);
                g.DrawString("+180",   Font, bb, fRx +  0.2f*f, fUy -0.5f*f);
                g.DrawString("[deg]",  Font, bb, fRx +  0.2f*f, fUy +0.5f*f);
                g.DrawString("0",      Font, bb, fRx +  0.2f*f, fSYcenter  -0.5f*f);
                g.DrawString("-180",   Font, bb, fRx +  0.2f*f, fDy -0.5f*f);
                g.DrawString("0",      Font, bb, fLx -  0.2f*f, fDy +0.1f*f);
                g.DrawString("90",     Font, bb, fRx -  0.5f*f, fDy +0.1f*f);

                g.DrawString(sXlabel,  Font, bb, fSXcenter -sXlabel.Length*f*0.25f, fDy +0.1f*f);

                g.DrawString("dB      deg",Font, bb, fRx -5f*f, fUy -1.9f*f);
                g.DrawString("V(P)",   Font, br, fRx -8f*f, fUy -1.5f*f);
                g.DrawString("H(S)",   Font, ba, fRx -8f*f, fUy -0.8f*f);
                // The thick legend lines (width 2) mark the dB curves, and the thin ones (width 1)
                // mark the phase curves. These are the same widths plotMaterial uses.
                g.DrawLine(pr,  fRx -5.5f*f, fUy -1f*f, fRx -3.5f*f, fUy -1f*f);
                g.DrawLine(pa,  fRx -5.5f*f, fUy -0.4f*f, fRx -3.5f*f, fUy -0.4f*f);
                g.DrawLine(prr, fRx -3  *f, fUy -1f*f, fRx -1  *f, fUy -1f*f);
                g.DrawLine(pra, fRx -3  *f, fUy -0.4f*f, fRx -1  *f, fUy -0.4f*f);

                bb.Dispose();
                br.Dispose();
                ba.Dispose();
                pr.Dispose();
                pa.Dispose();
                prr.Dispose();
                pra.Dispose();
            }
            catch
            {
            }
        }


        // 反射・透過係数のグラフ
        private void plotMaterial(object sender, PaintEventArgs e)
        {
            // Clearing first removes the old curves, so a graph with no data shows only the grid.
            Graphics g = e.Graphics;
            g.Clear(((PictureBox)sender).BackColor);

            float fLx = 0f;
            float fDy = 0f;
            float fRx = picR.ClientSize.Width  -1;
            // The bounds come from picR's client size for both graphs.
            float fUy = picR.ClientSize.Height -1;

            Utils.plotGrid(g, fLx, fDy, fRx, fUy, 9, 8);

            // && binds tighter than ||, so each box draws only when its own flag is set.
            if (sender == picR && bDrawR || sender == picT && bDrawT)
            {
                double[] re = new double[NAngle];
                double[] ra = new double[NAngle];
                double[] te = new double[NAngle];
                double[] ta = new double[NAngle];

                for (int i = 0; i < NAngle; i++)
                {
                    Complex r = (sender == picR) ? Ref[i][0] : Trs[i][0];
                    Complex a = (sender == picR) ? Ref[i][1] : Trs[i][1];

                    // Magnitudes are converted to dB as 20·log10|c|. For example, |c|=0.1 gives
                    // -20 dB, and a zero magnitude gives negative infinity.
                    re[i] = 20.0*Math.Log10(r.Magnitude);
                    ra[i] = 20.0*Math.Log10(a.Magnitude);
                    // Complex.Phase is in radians within -π..π, which matches the ±π range given
                    // to plotFunc below.
                    te[i] = r.Phase;
                    ta[i] = a.Phase;
                }

                // The 2-pixel pens draw the dB curves and the 1-pixel stock pens draw the phase
                // curves. Only the pens created here are disposed.
                Pen penRed = new Pen(Color.Red, 2), penBlue = new Pen(Color.Blue, 2);
                Utils.plotFunc(g, NAngle, Angle, re, -40.0,     0.0, fLx, fDy, fRx, fUy, penRed);
                Utils.plotFunc(g, NAngle, Angle, ra, -40.0,     0.0, fLx, fDy, fRx, fUy, penBlue);
                Utils.plotFunc(g, NAngle, Angle, te, -Math.PI, +Math.PI, fLx, fDy, fRx, fUy, Pens.Red);
                Utils.plotFunc(g, NAngle, Angle, ta, -Math.PI, +Math.PI, fLx, fDy, fRx, fUy, Pens.Blue);
                penRed.Dispose();
                penBlue.Dispose();
            }
        }


        // アンテナ番号
        private void chkAntennaNo_CheckedChanged(object sender, EventArgs e)
        {
            // k falls back to row 0 if the sender is not found among the check boxes.
            int k = 0;
            for (int i = 0; i < chkAntennaNo.Length; i++)
            {
                if (sender == chkAntennaNo[i])
                {
                    k = i;
                    break;
                }
            }

            if (chkAntennaNo[k].Checked)
            {
                cboAntennaType[k].Enabled   = cboPol[k].Enabled = true;
                // The angle, beam-width and file fields stay disabled because the type is reset to
                // 0 below, and type 0 enables only the polarization.
                txtTheta[k].Enabled         = txtPhi[k].Enabled = txtBw[k].Enabled 
                                            = txtBwTheta[k].Enabled = txtBwPhi[k].Enabled = false;
                btnAntennaFile[k].Enabled   = txtAntennaFile[k].Enabled = false;
                txtAntennaComment[k].Enabled= true;
                btnAntennaPlot[k].Enabled   = true;

                // This assignment also raises cboAntennaType_SelectedIndexChanged when the index
                // changes, which applies the enable pattern for type 0.
                cboAntennaType[k].SelectedIndex = 0;
                cboPol[k].SelectedIndex    = 0;
                txtTheta[k].Text           = "0";
                txtPhi[k].Text             = "0";
                txtBw[k].Text              = "90";
                txtBwTheta[k].Text         = "90";
                txtBwPhi[k].Text           = "90";
                txtAntennaFile[k].Text     = string.Empty;
                txtAntennaComment[k].Text  = string.Empty;        
            }
            else
            {
                cboAntennaType[k].Enabled   = cboPol[k].Enabled = txtTheta[k].Enabled 
                                            = txtPhi[k].Enabled = txtBw[k].Enabled 
                                            = txtBwTheta[k].Enabled = txtBwPhi[k].Enabled 
                                            = btnAntennaFile[k].Enabled
                                            = txtAntennaFile[k].Enabled = txtAntennaComment[k].Enabled 
                                            = btnAntennaPlot[k].Enabled = false;
            }
            showNumberOfData();
        }


        // アンテナ タイプの選択
        private void cboAntennaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < cboAntennaType.Length; i++)
            {
                if (sender == cboAntennaType[i])
                {
                    // Type 0 uses polarization only. Type 1 adds θ, φ and one beam width. Type 2
                    // adds θ, φ and separate θ/φ beam widths. Type 3 uses only a file and disables
                    // polarization.
                    int t = cboAntennaType[i].SelectedIndex;
                    cboPol[i].Enabled           = t == 0 || t == 1 || t == 2;
                    txtTheta[i].Enabled         = txtPhi[i].Enabled = t == 1 || t == 2;
                    txtBw[i].Enabled            = t == 1;
                    txtBwTheta[i].Enabled       = txtBwPhi[i].Enabled = t == 2;
                    btnAntennaFile[i].Enabled   = txtAntennaFile[i].Enabled = t == 3;
                    break;
                }
            }
        }
    }
}
