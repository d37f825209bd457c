/*
 * Edits, deletes and draws the Pillar, Polygon, Tx, Rx0d, Rx1d and Rx2d items kept in the form's
 * shared arrays. Each item is picked by an iTarget code from 0 to 5 and an index iDataid.
 * EditTarget and btnEditAll_Click load values into a frmEdit dialog, with setEditList filling its
 * material or antenna list from the form's checked rows, and write back only when the dialog
 * returns OK. DeleteTarget and btnDeleteAll_Click shrink the per-kind counts, and confirmed
 * changes end with showNumberOfData. Xleft, Ybottom and dScale map metres to picMap pixels:
 * initializeScale fits them to the data, btnZoom rescales about a fixed point, and picMap_Paint
 * draws the grid, the items and the in-progress click path through physical2screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Numerics;

namespace OpenRTM
{
    public partial class OpenRTM : Form
    {
        /// <summary>
        /// Opens frmEdit filled with item iDataid of kind iTarget and, only on OK, copies the
        /// edited text back into that same array slot and marks it defined. The map is not
        /// invalidated here, so the new values appear on the next repaint.
        /// </summary>
        private void EditTarget()
        {
            // Both indices are shared form state, and a negative value in either means no
            // selection, so the method returns before touching any array. iDataid must also be
            // below the current count for its kind.
            if (iTarget < 0 || iDataid < 0) { return; }

            // nData is the number of coordinate rows the dialog gets: the item's own vertex count
            // for Pillar and Polygon, 1 for Tx and Rx0d, 2 endpoints for Rx1d and 4 corners for
            // Rx2d.
            int nData = (iTarget == 0) ? Pillar[iDataid].nvertex : ((iTarget == 1) ? Polygon[iDataid].nvertex : ((iTarget == 2) ? 1 : ((iTarget == 3) ? 1 : ((iTarget == 4) ? 2 : ((iTarget == 5) ? 4 : 0)))));
            // nData2 equals nData for every kind except pillars, which get 2 instead of the vertex
            // count; this matches the two txtZ boxes filled below.
            int nData2 = (iTarget == 0) ? 2 : ((iTarget == 1) ? Polygon[iDataid].nvertex : ((iTarget == 2) ? 1 : ((iTarget == 3) ? 1 : ((iTarget == 4) ? 2 : ((iTarget == 5) ? 4 : 0)))));
            // Dialog title built from the edit menu text, the kind's radio caption and the 1-based
            // item number, so iDataid 0 shows as No. 1.
            string sComment = mnuEdit.Text + " " + ((iTarget == 0) ? rbnTarget0.Text : ((iTarget == 1) ? rbnTarget1.Text : ((iTarget == 2) ? rbnTarget2.Text : ((iTarget == 3) ? rbnTarget3.Text : ((iTarget == 4) ? rbnTarget4.Text : ((iTarget == 5) ? rbnTarget5.Text : string.Empty)))))) + " No. " + (iDataid + 1).ToString();
            frmEdit frm = new frmEdit(iTarget, sComment, nData, nData2);

            if (iTarget == 0)
            {
                // The two txtZ boxes show the pillar's z values in reverse order, with txtZ[0]
                // holding z[1]. The write-back below swaps them the same way, so the stored order
                // survives an edit.
                frm.txtZ[0].Text = Pillar[iDataid].z[1].ToString();
                frm.txtZ[1].Text = Pillar[iDataid].z[0].ToString();
                // Only the first nvertex points are shown. A closing copy of vertex 0 stored after
                // them is rebuilt on save rather than edited.
                for (int i = 0; i < nData; i++)
                {
                    frm.txtX[i].Text = Pillar[iDataid].x[i].ToString();
                    frm.txtY[i].Text = Pillar[iDataid].y[i].ToString();
                }
                // Materials use list kind 0, and the stored material index becomes the preselected
                // entry.
                setEditList(0, frm.cboList, Pillar[iDataid].material);
            }
            else if (iTarget == 1)
            {
                for (int i = 0; i < nData; i++)
                {
                    frm.txtX[i].Text = Polygon[iDataid].x[i].ToString();
                    frm.txtY[i].Text = Polygon[iDataid].y[i].ToString();
                    frm.txtZ[i].Text = Polygon[iDataid].z[i].ToString();
                }
                setEditList(0, frm.cboList, Polygon[iDataid].material);
            }
            else if (iTarget == 2)
            {
                frm.txtX[0].Text = Tx[iDataid].pos[0].ToString();
                frm.txtY[0].Text = Tx[iDataid].pos[1].ToString();
                frm.txtZ[0].Text = Tx[iDataid].pos[2].ToString();
                frm.txtTx1.Text = Tx[iDataid].power.ToString();
                frm.txtTx2.Text = Tx[iDataid].phase.ToString();
                // Tx and all receiver kinds use list kind 1, the antenna list, preselecting the
                // stored antenna index.
                setEditList(1, frm.cboList, Tx[iDataid].antenna);
            }
            else if (iTarget == 3)
            {
                frm.txtX[0].Text = Rx0d[iDataid].pos[0].ToString();
                frm.txtY[0].Text = Rx0d[iDataid].pos[1].ToString();
                frm.txtZ[0].Text = Rx0d[iDataid].pos[2].ToString();
                setEditList(1, frm.cboList, Rx0d[iDataid].antenna);
            }
            else if (iTarget == 4)
            {
                // Rx1d pos is indexed [endpoint, axis]: row i is an endpoint and columns 0, 1 and
                // 2 are x, y and z.
                for (int i = 0; i < 2; i++)
                {
                    frm.txtX[i].Text = Rx1d[iDataid].pos[i, 0].ToString();
                    frm.txtY[i].Text = Rx1d[iDataid].pos[i, 1].ToString();
                    frm.txtZ[i].Text = Rx1d[iDataid].pos[i, 2].ToString();
                }
                // NumericUpDown.Value throws if the stored count is outside the control's
                // Minimum/Maximum.
                frm.nudDiv12.Value = Rx1d[iDataid].div;
                setEditList(1, frm.cboList, Rx1d[iDataid].antenna);
            }
            else if (iTarget == 5)
            {
                for (int i = 0; i < 4; i++)
                {
                    frm.txtX[i].Text = Rx2d[iDataid].pos[i, 0].ToString();
                    frm.txtY[i].Text = Rx2d[iDataid].pos[i, 1].ToString();
                    frm.txtZ[i].Text = Rx2d[iDataid].pos[i, 2].ToString();
                }
                // Rx2d has two division counts, edited in nudDiv12 and nudDiv14 respectively.
                frm.nudDiv12.Value = Rx2d[iDataid].div[0];
                frm.nudDiv14.Value = Rx2d[iDataid].div[1];
                setEditList(1, frm.cboList, Rx2d[iDataid].antenna);
            }

            // ShowDialog blocks until the dialog closes, and any result other than OK discards
            // every change typed into the boxes.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (iTarget == 0)
                {
                    // double.TryParse writes 0 into the target slot when the text does not parse,
                    // so a blank or bad z box stores 0 rather than keeping the old value.
                    double.TryParse(frm.txtZ[0].Text, out Pillar[iDataid].z[1]);
                    double.TryParse(frm.txtZ[1].Text, out Pillar[iDataid].z[0]);

                    for (int i = 0; i < nData; i++)
                    {
                        // x and y go through number_resolution, while z uses plain TryParse. Only
                        // the horizontal coordinates take that path, and the same split recurs for
                        // every kind below.
                        Pillar[iDataid].x[i] = number_resolution(frm.txtX[i].Text);
                        Pillar[iDataid].y[i] = number_resolution(frm.txtY[i].Text);
                    }
                    // With more than two vertices the ring is closed by copying vertex 0 into slot
                    // nData, so x and y need room for nvertex + 1 entries. A two-vertex pillar
                    // gets no closing copy.
                    if (nData > 2)
                    {
                        Pillar[iDataid].x[nData] = Pillar[iDataid].x[0];
                        Pillar[iDataid].y[nData] = Pillar[iDataid].y[0];
                    }

                    // The material is the list position itself. With setEditList's layout,
                    // position 0 is Air, 1 is PEC, and later positions follow the checked material
                    // rows in order.
                    Pillar[iDataid].material = frm.cboList.SelectedIndex;
                    Pillar[iDataid].defined = true;
                }
                else if (iTarget == 1)
                {
                    for (int i = 0; i < nData; i++)
                    {
                        Polygon[iDataid].x[i] = number_resolution(frm.txtX[i].Text);
                        Polygon[iDataid].y[i] = number_resolution(frm.txtY[i].Text);
                        double.TryParse(frm.txtZ[i].Text, out Polygon[iDataid].z[i]);
                    }
                    // Polygons are closed in slot nData whatever their vertex count, unlike
                    // pillars.
                    Polygon[iDataid].x[nData] = Polygon[iDataid].x[0];
                    Polygon[iDataid].y[nData] = Polygon[iDataid].y[0];
                    Polygon[iDataid].material = frm.cboList.SelectedIndex;
                    Polygon[iDataid].defined = true;
                }
                else if (iTarget == 2)
                {
                    Tx[iDataid].pos[0] = number_resolution(frm.txtX[0].Text);
                    Tx[iDataid].pos[1] = number_resolution(frm.txtY[0].Text);
                    double.TryParse(frm.txtZ[0].Text, out Tx[iDataid].pos[2]);
                    double.TryParse(frm.txtTx1.Text, out Tx[iDataid].power);
                    double.TryParse(frm.txtTx2.Text, out Tx[iDataid].phase);
                    // When no antenna row is checked the list is empty and SelectedIndex is -1.
                    // Position, power and phase above are still saved, but antenna and defined
                    // stay unchanged.
                    if (frm.cboList.SelectedIndex >= 0)
                    {
                        Tx[iDataid].antenna = frm.cboList.SelectedIndex;
                        Tx[iDataid].defined = true;
                    }
                }
                else if (iTarget == 3)
                {
                    Rx0d[iDataid].pos[0] = number_resolution(frm.txtX[0].Text);
                    Rx0d[iDataid].pos[1] = number_resolution(frm.txtY[0].Text);
                    double.TryParse(frm.txtZ[0].Text, out Rx0d[iDataid].pos[2]);
                    if (frm.cboList.SelectedIndex >= 0)
                    {
                        Rx0d[iDataid].antenna = frm.cboList.SelectedIndex;
                        Rx0d[iDataid].defined = true;
                    }
                }
                else if (iTarget == 4)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        Rx1d[iDataid].pos[i, 0] = number_resolution(frm.txtX[i].Text);
                        Rx1d[iDataid].pos[i, 1] = number_resolution(frm.txtY[i].Text);
                        double.TryParse(frm.txtZ[i].Text, out Rx1d[iDataid].pos[i, 2]);
                    }
                    // The decimal Value is truncated to int; the control's own range bounds it.
                    Rx1d[iDataid].div = (int)frm.nudDiv12.Value;
                    if (frm.cboList.SelectedIndex >= 0)
                    {
                        Rx1d[iDataid].antenna = frm.cboList.SelectedIndex;
                        Rx1d[iDataid].defined = true;
                    }
                }
                else if (iTarget == 5)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        Rx2d[iDataid].pos[i, 0] = number_resolution(frm.txtX[i].Text);
                        Rx2d[iDataid].pos[i, 1] = number_resolution(frm.txtY[i].Text);
                        double.TryParse(frm.txtZ[i].Text, out Rx2d[iDataid].pos[i, 2]);
                    }
                    Rx2d[iDataid].div[0] = (int)frm.nudDiv12.Value;
                    Rx2d[iDataid].div[1] = (int)frm.nudDiv14.Value;
                    if (frm.cboList.SelectedIndex >= 0)
                    {
                        Rx2d[iDataid].antenna = frm.cboList.SelectedIndex;
                        Rx2d[iDataid].defined = true;
                    }
                }
                showNumberOfData();
            }
        }
        /// <summary>
        /// Removes item iDataid of kind iTarget after a warning prompt by shifting each later
        /// element down one slot and decrementing the count. Example: NTx 4, iDataid 1 runs
        /// Tx[1]=Tx[2] and Tx[2]=Tx[3], then NTx becomes 3; slot 3 keeps its old value but lies
        /// beyond the count.
        /// </summary>
        private void DeleteTarget()
        {
            // delete edited target from list. if iTarget < 0 or iDataid < 0, do nothing.

            if (iTarget < 0 || iDataid < 0) { return; }
            // The prompt names the kind and the 1-based number. Any answer but OK leaves the
            // arrays and counts untouched.
            if (MessageBox.Show(((iTarget == 0) ? rbnTarget0.Text : ((iTarget == 1) ? rbnTarget1.Text : ((iTarget == 2) ? rbnTarget2.Text : ((iTarget == 3) ? rbnTarget3.Text : ((iTarget == 4) ? rbnTarget4.Text : ((iTarget == 5) ? rbnTarget5.Text : string.Empty)))))) + " No." + (iDataid + 1).ToString() + " を削除します", mnuDelete.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                if (iTarget == 0)
                {
                    // The loop stops at count - 1 so i + 1 never passes the last live item.
                    // Deleting the last item runs zero iterations and only decrements.
                    for (int i = iDataid; i < NPillar - 1; i++)
                    {
                        Pillar[i] = Pillar[i + 1];
                    }
                    NPillar--;
                }
                else if (iTarget == 1)
                {
                    for (int i = iDataid; i < NPolygon - 1; i++)
                    {
                        Polygon[i] = Polygon[i + 1];
                    }
                    NPolygon--;
                }
                else if (iTarget == 2)
                {
                    for (int i = iDataid; i < NTx - 1; i++)
                    {
                        Tx[i] = Tx[i + 1];
                    }
                    NTx--;
                }
                else if (iTarget == 3)
                {
                    for (int i = iDataid; i < NRx0d - 1; i++)
                    {
                        Rx0d[i] = Rx0d[i + 1];
                    }
                    NRx0d--;
                }
                else if (iTarget == 4)
                {
                    for (int i = iDataid; i < NRx1d - 1; i++)
                    {
                        Rx1d[i] = Rx1d[i + 1];
                    }
                    NRx1d--;
                }
                else if (iTarget == 5)
                {
                    for (int i = iDataid; i < NRx2d - 1; i++)
                    {
                        Rx2d[i] = Rx2d[i + 1];
                    }
                    NRx2d--;
                }
                // picMap is not invalidated here, unlike in the bulk delete.
                showNumberOfData();
            }
        }
        /// <summary>
        /// Clears every item of the kind chosen by the radio buttons rather than by iTarget. Only
        /// the count is zeroed; array contents stay, but every loop in this file stops at the
        /// count, so they are ignored. The selector spinner goes back to its Minimum.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            string sCaption = string.Empty;
            if (rbnTarget0.Checked) { sCaption = rbnTarget0.Text; }
            else if (rbnTarget1.Checked) { sCaption = rbnTarget1.Text; }
            else if (rbnTarget2.Checked) { sCaption = rbnTarget2.Text; }
            else if (rbnTarget3.Checked) { sCaption = rbnTarget3.Text; }
            else if (rbnTarget4.Checked) { sCaption = rbnTarget4.Text; }
            else if (rbnTarget5.Checked) { sCaption = rbnTarget5.Text; }

            // With no radio button checked the caption is empty, and confirming changes nothing
            // but still repaints.
            if (MessageBox.Show(sCaption + "をすべて削除します。", btnDeleteAll.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                if (rbnTarget0.Checked) { NPillar = 0; nudTarget0.Value = nudTarget0.Minimum; }
                else if (rbnTarget1.Checked) { NPolygon = 0; nudTarget1.Value = nudTarget1.Minimum; }
                else if (rbnTarget2.Checked) { NTx = 0; nudTarget2.Value = nudTarget2.Minimum; }
                else if (rbnTarget3.Checked) { NRx0d = 0; nudTarget3.Value = nudTarget3.Minimum; }
                else if (rbnTarget4.Checked) { NRx1d = 0; nudTarget4.Value = nudTarget4.Minimum; }
                else if (rbnTarget5.Checked) { NRx2d = 0; nudTarget5.Value = nudTarget5.Minimum; }

                picMap.Invalidate();
                showNumberOfData();
            }
        }

        /// <summary>
        /// Applies shared settings to every item of the checked kind at once: the pillar z pair and
        /// material, the polygon material, Tx power, phase and antenna, and receiver antennas and
        /// division counts. Coordinates are never touched, since frmEdit gets 0 coordinate rows.
        /// </summary>
        private void btnEditAll_Click(object sender, EventArgs e)
        {
            // Sets the shared iTarget from the checked radio button. The value -1, when no button
            // is checked, ends the handler.
            iTarget = (rbnTarget0.Checked ? 0 : (rbnTarget1.Checked ? 1 : (rbnTarget2.Checked ? 2 : (rbnTarget3.Checked ? 3 : (rbnTarget4.Checked ? 4 : (rbnTarget5.Checked ? 5 : -1))))));
            if (iTarget < 0) { return; }
            // Only pillars get the two z boxes; every other kind passes 0.
            int nData2 = iTarget == 0 ? 2 : 0;
            string sCaption = (iTarget == 0 ? rbnTarget0.Text : (iTarget == 1 ? rbnTarget1.Text : (iTarget == 2 ? rbnTarget2.Text : (iTarget == 3 ? rbnTarget3.Text : (iTarget == 4 ? rbnTarget4.Text : (iTarget == 5 ? rbnTarget5.Text : string.Empty))))));
            // An empty kind shows a no-data message and returns before any dialog opens or any
            // repaint runs.
            bool bEmpty = (iTarget == 0 && NPillar <= 0) || (iTarget == 1 && NPolygon <= 0) || (iTarget == 2 && NTx <= 0) || (iTarget == 3 && NRx0d <= 0) || (iTarget == 4 && NRx1d <= 0) || (iTarget == 5 && NRx2d <= 0);
            if (bEmpty)
            {
                MessageBox.Show(sCaption + "のデータがありません。", "全編集", MessageBoxButtons.OK);
                return;
            }

            string sComment = "全編集 " + sCaption;
            frmEdit frm = new frmEdit(iTarget, sComment, 0, nData2);

            if (iTarget == 0)
            {
                // The dialog starts at z 0 and list entry 0 (Air for materials) rather than any
                // item's values, so pressing OK without edits writes those defaults to every item
                // of the kind.
                frm.txtZ[0].Text = frm.txtZ[1].Text = "0";
                setEditList(0, frm.cboList, 0);
            }
            else if (iTarget == 1) { setEditList(0, frm.cboList, 0); }
            else if (iTarget == 2) { setEditList(1, frm.cboList, 0); }
            else if (iTarget == 3) { setEditList(1, frm.cboList, 0); }
            else if (iTarget == 4) { setEditList(1, frm.cboList, 0); }
            else if (iTarget == 5) { setEditList(1, frm.cboList, 0); }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (iTarget == 0)
                {
                    for (int i = 0; i < NPillar; i++)
                    {
                        // The boxes are parsed again for each item, so a bad entry stores 0 in
                        // every pillar.
                        double.TryParse(frm.txtZ[0].Text, out Pillar[i].z[1]);
                        double.TryParse(frm.txtZ[1].Text, out Pillar[i].z[0]);
                        // Material is assigned without a SelectedIndex check. The material list
                        // always holds at least Air and PEC and starts here with position 0
                        // selected.
                        Pillar[i].material = frm.cboList.SelectedIndex;
                        Pillar[i].defined = true;
                    }
                }
                else if (iTarget == 1)
                {
                    for (int i = 0; i < NPolygon; i++)
                    {
                        Polygon[i].material = frm.cboList.SelectedIndex;
                        Polygon[i].defined = true;
                    }
                }
                else if (iTarget == 2)
                {
                    for (int i = 0; i < NTx; i++)
                    {
                        // Power and phase are written even when no antenna is listed; only antenna
                        // and defined wait for a selection.
                        double.TryParse(frm.txtTx1.Text, out Tx[i].power);
                        double.TryParse(frm.txtTx2.Text, out Tx[i].phase);
                        if (frm.cboList.SelectedIndex >= 0)
                        {
                            Tx[i].antenna = frm.cboList.SelectedIndex;
                            Tx[i].defined = true;
                        }
                    }
                }
                else if (iTarget == 3)
                {
                    for (int i = 0; i < NRx0d; i++)
                    {
                        if (frm.cboList.SelectedIndex >= 0)
                        {
                            Rx0d[i].antenna = frm.cboList.SelectedIndex;
                            Rx0d[i].defined = true;
                        }
                    }
                }
                else if (iTarget == 4)
                {
                    for (int i = 0; i < NRx1d; i++)
                    {
                        // Division counts are written to every item whether or not an antenna is
                        // selected.
                        Rx1d[i].div = (int)frm.nudDiv12.Value;
                        if (frm.cboList.SelectedIndex >= 0)
                        {
                            Rx1d[i].antenna = frm.cboList.SelectedIndex;
                            Rx1d[i].defined = true;
                        }
                    }
                }
                else if (iTarget == 5)
                {
                    for (int i = 0; i < NRx2d; i++)
                    {
                        Rx2d[i].div[0] = (int)frm.nudDiv12.Value;
                        Rx2d[i].div[1] = (int)frm.nudDiv14.Value;
                        if (frm.cboList.SelectedIndex >= 0)
                        {
                            Rx2d[i].antenna = frm.cboList.SelectedIndex;
                            Rx2d[i].defined = true;
                        }
                    }
                }
            }
            // These run whether the dialog returned OK or not.
            picMap.Invalidate();
            showNumberOfData();
        }

        /// <summary>
        /// Rebuilds cbo from the form's material or antenna rows. Only rows whose check box is
        /// ticked are listed, so a row's list position can differ from its bracketed number.
        /// </summary>
        private void setEditList(int kind, ComboBox cbo, int id)
        {
            // kind : 0 material, 1 antenna
            cbo.Items.Clear();
            if (kind == 0)
            {
                // mode : new add and id=-1
                // mode : old; id >= 0
                cbo.Items.Add("[0] Air");
                // Entries 0 and 1 are fixed, so k starts at 2 and then counts each item added.
                cbo.Items.Add("[1] PEC");
                int k = 2;
                for (int i = 0; i < chkMaterialNo.Length; i++)
                {
                    if (chkMaterialNo[i].Checked)
                    {
                        int j = cboMaterialType[i].SelectedIndex;
                        // The bracketed number is the row index + 2. Example: with rows 0 and 2
                        // checked, [2] sits at position 2 and [4] at position 3, so choosing [4]
                        // yields SelectedIndex 3.
                        string sTemp = "[" + (i + 2).ToString() + "] (" + cboMaterialType[i].SelectedItem.ToString() + ") ";
                        // The text after the type label depends on the type index. Type 0 adds
                        // txtEpsr, txtSigma and the comment, type 1 also adds txtThick, and type 2
                        // adds the file name and comment; any other type gets only the label.
                        if (j == 0) { sTemp = sTemp + txtEpsr[i].Text + " " + txtSigma[i].Text + " " + txtMaterialComment[i].Text; }
                        else if (j == 1) { sTemp = sTemp + txtEpsr[i].Text + " " + txtSigma[i].Text + " " + txtThick[i].Text + " " + txtMaterialComment[i].Text; }
                        else if (j == 2) { sTemp = sTemp + txtMaterialFile[i].Text + " " + txtMaterialComment[i].Text; }
                        cbo.Items.Add(sTemp);
                        k++;
                    }
                }
                // An id at or beyond k falls back to position 1 (PEC), and id -1 selects nothing,
                // which ComboBox allows. Example: id 5 with k 4 selects PEC.
                cbo.SelectedIndex = ((id < k) ? id : 1);
            }
            else if (kind == 1)
            {
                // There are no fixed entries, so k starts at 0, and antenna rows are labelled from
                // 1 rather than 2.
                int k = 0;
                for (int i = 0; i < chkAntennaNo.Length; i++)
                {
                    if (chkAntennaNo[i].Checked)
                    {
                        int j = cboAntennaType[i].SelectedIndex;
                        string sTemp = "[" + (i + 1).ToString() + "] (" + cboAntennaType[i].SelectedItem.ToString() + ") ";
                        // Types 0 to 2 add the cboPol selection. Types 1 and 2 add txtTheta,
                        // txtPhi and either txtBw or txtBwTheta with txtBwPhi, and type 3 adds the
                        // file name.
                        if (j == 0) { sTemp = sTemp + "(" + cboPol[i].SelectedItem.ToString() + ") " + txtAntennaComment[i].Text; }
                        else if (j == 1) { sTemp = sTemp + "(" + cboPol[i].SelectedItem.ToString() + ") " + txtTheta[i].Text + " " + txtPhi[i].Text + " " + txtBw[i].Text + " " + txtAntennaComment[i].Text; }
                        else if (j == 2) { sTemp = sTemp + "(" + cboPol[i].SelectedItem.ToString() + ") " + txtTheta[i].Text + " " + txtPhi[i].Text + " " + txtBwTheta[i].Text + " " + txtBwPhi[i].Text + " " + txtAntennaComment[i].Text; }
                        else if (j == 3) { sTemp = sTemp + txtAntennaFile[i].Text + " " + txtAntennaComment[i].Text; }
                        cbo.Items.Add(sTemp);
                        k++;
                    }
                }
                // A negative or out-of-range id selects the first antenna. With no checked row the
                // list stays empty with SelectedIndex -1 and a message is shown, which is why the
                // callers above test SelectedIndex >= 0 before storing an antenna.
                if (k > 0) { cbo.SelectedIndex = ((id >= 0 && id < k) ? id : 0); }
                else { MessageBox.Show("アンテナデータが入力されていません。", "編集"); }
            }
        }
        /// <summary>
        /// Shared handler for the zoom buttons and the map wheel. It picks an anchor point in
        /// metres, changes dScale, then moves Xleft and Ybottom so the anchor stays at the same
        /// pixel.
        /// </summary>
        private void btnZoom(object sender, EventArgs e)
        {
            double px = 0, py = 0;
            double dScalePrev = dScale;

            if (sender == btnZoomIn)
            {
                // Both buttons anchor on the map centre and scale by √2 or 1/√2, so two clicks
                // double or halve the scale.
                screen2physical(picMap.Width / 2, picMap.Height / 2, out px, out py);
                dScale *= Math.Sqrt(2);
            }
            else if (sender == btnZoomOut)
            {
                screen2physical(picMap.Width / 2, picMap.Height / 2, out px, out py);
                dScale *= Math.Sqrt(0.5);
            }
            else if (sender == picMap)
            {
                // For picMap the event args must be MouseEventArgs; any other type throws here.
                // The anchor is the point under the cursor.
                MouseEventArgs mouse = (MouseEventArgs)e;
                screen2physical(mouse.X, mouse.Y, out px, out py);
                // Wheel delta comes in 120 units per notch, or less on a fine wheel. Only the sign
                // of dwDelta is used, so each event zooms by a factor of 1.1 either way. A delta
                // of 0 counts as zooming out.
                int dwDelta = mouse.Delta;
                dScale *= (dwDelta > 0) ? (1.1) : (1 / 1.1);
            }

            // This solves dScalePrev*(px - old Xleft) = dScale*(px - new Xleft), which keeps the
            // anchor's pixel fixed. Example: Xleft 0, px 10, zoom in by √2 gives Xleft = 10 +
            // 0.707*(0 - 10) ≈ 2.93. Any other sender leaves px and py at 0 and the ratio at 1, so
            // nothing moves.
            Xleft = px + (dScalePrev / dScale) * (Xleft - px);
            // The y flip in physical2screen subtracts from picMap.Height, which keeps the same
            // formula valid for Ybottom.
            Ybottom = py + (dScalePrev / dScale) * (Ybottom - py);
            picMap.Invalidate();
        }

        private void btnZoomInitialize_Click(object sender, EventArgs e)
        {
            // Refits the view to the data, then repaints.
            initializeScale();
            picMap.Invalidate();
        }

        /// <summary>
        /// Fits the view to the extent reported by getXYSpan, with a 10% margin and equal scale on
        /// both axes, and sets Xleft, Ybottom and dScale.
        /// </summary>
        private void initializeScale()
        {
            double xmin, ymin, xmax, ymax;
            getXYSpan(out xmin, out ymin, out xmax, out ymax);

            // if no data or minimum span margin, expand span by 5 m using xmin, ymin, xmax, ymax.
            double rmargin = 5, minspan = 0.000001;
            // With no items of any kind, getXYSpan's outputs are ignored and a 10 m square centred
            // on the origin is used.
            if (NPillar + NPolygon + NTx + NRx0d + NRx1d + NRx2d <= 0)
            {
                xmin = ymin = -rmargin;
                xmax = ymax = rmargin;
            }
            else
            {
                double xspan = Math.Abs(xmax - xmin);
                double yspan = Math.Abs(ymax - ymin);
                // A span below 1e-6, as for a single point or points in a straight vertical or
                // horizontal row, gives that axis a 10 m span around its value. An axis with real
                // extent is left as it is.
                if (xspan < minspan && yspan < minspan)
                {
                    xmin -= rmargin; xmax += rmargin;
                    ymin -= rmargin; ymax += rmargin;
                }
                else if (xspan < minspan)
                {
                    xmin -= rmargin; xmax += rmargin;
                }
                else if (yspan < minspan)
                {
                    ymin -= rmargin; ymax += rmargin;
                }
            }

            float w = picMap.Width;
            float h = picMap.Height;
            double xcenter = (xmin + xmax) / 2;
            double ycenter = (ymin + ymax) / 2;
            // Each span grows by 10%, so the data fills about 91% (1/1.1) of the limiting axis.
            double xspan2 = 1.1 * (xmax - xmin);
            double yspan2 = 1.1 * (ymax - ymin);

            // The axis needing more metres per pixel limits the scale, and the other axis gets
            // extra room centred on the data. Example: at 400×300 pixels with x 0..10 and y 0..2,
            // 0.75 is not below 0.2, so Xleft = -0.5, Ybottom = 1 - 5.5*0.75 = -3.125, and dScale
            // = min(36.4, 136.4) = 36.4 pixels per metre.
            if (h / w < yspan2 / xspan2)
            {
                // yspan is margin
                Ybottom = ycenter - yspan2 / 2;
                Xleft = xcenter - (yspan2 / 2) * (w / h) ;
            }
            else
            {
                Xleft = xcenter - (xspan2 / 2);
                Ybottom = ycenter - (xspan2 / 2) * (h / w) ;
            }
            // The smaller ratio picks the same limiting axis as the branch above, so that axis's
            // padded span exactly fills its side of the control.
            dScale = Math.Min(picMap.Width / xspan2, picMap.Height / yspan2);
        }

        /// <summary>
        /// Inverse of physical2screen: pixel x grows right from Xleft and pixel y grows down, so py
        /// is measured up from the bottom edge. Example: Height 300, dScale 10 and Ybottom 0 give
        /// py 0 for sy 300 and py 30 for sy 0.
        /// </summary>
        private void screen2physical(float sx, float sy, out double px, out double py)
        {
            px = Xleft + sx / dScale;
            py = Ybottom + (picMap.Height - sy) / dScale;
        }

        /// <summary>
        /// Maps metres to pixels with the y axis flipped. The result is a float and may lie outside
        /// the control.
        /// </summary>
        private void physical2screen(double px, double py, out float sx, out float sy)
        {
            sx = (float)(dScale * (px - Xleft));
            sy = picMap.Height - (float)(dScale * (py - Ybottom));
        }

        /// <summary>
        /// Draws, in order, the grid, pillars, polygons, Tx, Rx0d, Rx1d, Rx2d and the in-progress
        /// click path, so later layers cover earlier ones. Each kind is drawn from its array up to
        /// its count, in screen coordinates from physical2screen.
        /// </summary>
        private void picMap_Paint(object sender, PaintEventArgs e)
        {
            // Any exception is caught and ignored, so a failure ends the frame with whatever was
            // already drawn and shows no error.
            try
            {
                Graphics g = e.Graphics;

                Pen penAxis = new Pen(Color.FromArgb(220, 220, 220));
                Pen penAxis10 = new Pen(Color.FromArgb(140, 140, 140));
                Pen penPillarThin = new Pen(rbnTarget0.ForeColor, 1);
                Pen penPillarBold = new Pen(rbnTarget0.ForeColor, 2);
                Pen penPolygonThin = new Pen(rbnTarget1.ForeColor, 1);
                Pen penPolygonBold = new Pen(rbnTarget1.ForeColor, 2);
                Pen penTxThin = new Pen(rbnTarget2.ForeColor, 1);
                Pen penTxBold = new Pen(rbnTarget2.ForeColor, 2);
                Pen penRxThin = new Pen(rbnTarget3.ForeColor, 1);
                Pen penRxBold = new Pen(rbnTarget3.ForeColor, 2);
                Brush brushRed = new SolidBrush(Color.Red);
                Brush brushBlack = new SolidBrush(Color.Black);
                // Alpha 128 makes the highlight fill half transparent so the grid shows through.
                Brush brushYellow = new SolidBrush(Color.FromArgb(128, 255, 255, 214));

                float w = picMap.Width;
                float h = picMap.Height;
                // Label offsets scale with the form font and place a number up and to the left of
                // its anchor point.
                float dxnum = 0.6f * this.Font.Size;
                float dynum = 1.0f * this.Font.Size;
                float scale = (float)dScale;
                // Grid spacing in metres, chosen by iResolution from dResolution.
                float dresol = (float)dResolution[iResolution];

                // imin..imax are the grid indices whose lines fall inside the visible x range
                // Xleft to Xleft + w/scale. Example: Xleft -0.5 with 11 m visible and spacing 1
                // gives imin 0 and imax 10.
                int imin = (int)Math.Ceiling(Xleft / dresol);
                int imax = (int)Math.Floor((Xleft + w / scale) / dresol);
                for (int i = imin; i <= imax; i++)
                {
                    float X = (float)(scale * (i * dresol - Xleft));
                    // Every tenth line uses the darker pen. C#'s % keeps the sign, so -10 % 10 is
                    // 0 and negative multiples of 10 are dark too.
                    g.DrawLine(i % 10 == 0 ? penAxis10 : penAxis, X, 0, X, h);
                }
                int jmin = (int)Math.Ceiling(Ybottom / dresol);
                int jmax = (int)Math.Floor((Ybottom + h / scale) / dresol);
                for (int j = jmin; j <= jmax; j++)
                {
                    // Flipped like physical2screen, so index jmin lies nearest the bottom edge.
                    float Y = h - (float)(scale * (j * dresol - Ybottom));
                    g.DrawLine(j % 10 == 0 ? penAxis10 : penAxis, 0, Y, w, Y);
                }

                // draw pillar
                {
                    if (NPillar > 0)
                    {
                        for (int i = 0; i < NPillar; i++)
                        {
                            PointF[] p = new PointF[Pillar[i].nvertex];
                            for (int k = 0; k < Pillar[i].nvertex; k++)
                            {
                                float Sx, Sy;
                                physical2screen(Pillar[i].x[k], Pillar[i].y[k], out Sx, out Sy);
                                p[k] = new PointF(Sx, Sy);
                            }
                            // The item chosen by the 1-based spinner (hence Value - 1) gets red
                            // vertex numbers. It also gets a yellow fill when it has more than two
                            // vertices and so encloses an area.
                            if (rbnTarget0.Checked && i == (int)nudTarget0.Value - 1)
                            {
                                for (int k = 0; k < Pillar[i].nvertex; k++)
                                {
                                    g.DrawString((k + 1).ToString(), this.Font, brushRed, p[k].X - dxnum, p[k].Y - dynum);
                                }
                                if (Pillar[i].nvertex > 2)
                                {
                                    g.FillPolygon(brushYellow, p);
                                }
                            }
                            // The outline is drawn after the fill so it stays on top. Defined
                            // items get the 2-pixel pen.
                            g.DrawPolygon(Pillar[i].defined ? penPillarBold : penPillarThin, p);
                            if (chkDataNumber.Checked && rbnTarget0.Checked)
                            {
                                // The number is placed at the mean of the screen vertices, not the
                                // area centroid, so it leans toward where vertices cluster.
                                float Cx = 0, Cy = 0;
                                for (int k = 0; k < Pillar[i].nvertex; k++) { Cx += p[k].X; Cy += p[k].Y; }
                                Cx = Cx / Pillar[i].nvertex;
                                Cy = Cy / Pillar[i].nvertex;
                                g.DrawString((i + 1).ToString(), this.Font, brushBlack, Cx - dxnum, Cy - dynum);
                            }
                        }
                    }
                }
                // draw polygon
                {
                    if (NPolygon > 0)
                    {
                        for (int i = 0; i < NPolygon; i++)
                        {
                            PointF[] p = new PointF[Polygon[i].nvertex];
                            for (int k = 0; k < Polygon[i].nvertex; k++)
                            {
                                float Sx, Sy;
                                physical2screen(Polygon[i].x[k], Polygon[i].y[k], out Sx, out Sy);
                                p[k] = new PointF(Sx, Sy);
                            }
                            // Unlike a pillar, a selected polygon is filled whatever its vertex
                            // count.
                            if (rbnTarget1.Checked && i == nudTarget1.Value - 1)
                            {
                                for (int k = 0; k < Polygon[i].nvertex; k++)
                                {
                                    g.DrawString((k + 1).ToString(), this.Font, brushRed, p[k].X - dxnum, p[k].Y - dynum);
                                }
                                g.FillPolygon(brushYellow, p);
                            }
                            g.DrawPolygon(Polygon[i].defined ? penPolygonBold : penPolygonThin, p);
                            if (chkDataNumber.Checked && rbnTarget1.Checked)
                            {
                                float Cx = 0, Cy = 0;
                                for (int k = 0; k < Polygon[i].nvertex; k++) { Cx += p[k].X; Cy += p[k].Y; }
                                Cx = Cx / Polygon[i].nvertex;
                                Cy = Cy / Polygon[i].nvertex;
                                g.DrawString((i + 1).ToString(), this.Font, brushBlack, Cx - dxnum, Cy - dynum);
                            }
                        }
                    }
                }
                // draw Tx
                {
                    if (NTx > 0)
                    {
                        for (int i = 0; i < NTx; i++)
                        {
                            Pen penTemp = Tx[i].defined ? penTxBold : penTxThin;
                            float Sx, Sy;
                            physical2screen(Tx[i].pos[0], Tx[i].pos[1], out Sx, out Sy);
                            // Tx and Rx0d appear as squares of side PointSize centred on their x,
                            // y; z is not drawn.
                            g.DrawRectangle(penTemp, Sx - PointSize / 2, Sy - PointSize / 2, PointSize, PointSize);
                            if (chkDataNumber.Checked && rbnTarget2.Checked)
                            {
                                g.DrawString((i + 1).ToString(), this.Font, brushBlack, Sx - dxnum, Sy - dynum);
                            }
                        }
                    }
                }
                // draw Rx
                {
                    if (NRx0d > 0)
                    {
                        for (int i = 0; i < NRx0d; i++)
                        {
                            Pen penTemp = Rx0d[i].defined ? penRxBold : penRxThin;
                            float Sx, Sy;
                            physical2screen(Rx0d[i].pos[0], Rx0d[i].pos[1], out Sx, out Sy);
                            g.DrawRectangle(penTemp, Sx - PointSize / 2, Sy - PointSize / 2, PointSize, PointSize);
                            if (chkDataNumber.Checked && rbnTarget3.Checked)
                            {
                                g.DrawString((i + 1).ToString(), this.Font, brushBlack, Sx - dxnum, Sy - dynum);
                            }
                        }
                    }
                }
                // draw 1d Rx
                {
                    if (NRx1d > 0)
                    {
                        // One buffer serves every Rx1d, since each pass overwrites both entries
                        // before drawing.
                        PointF[] p = new PointF[2];
                        for (int i = 0; i < NRx1d; i++)
                        {
                            Pen penTemp = Rx1d[i].defined ? penRxBold : penRxThin;
                            for (int k = 0; k < 2; k++)
                            {
                                float Sx, Sy;
                                physical2screen(Rx1d[i].pos[k, 0], Rx1d[i].pos[k, 1], out Sx, out Sy);
                                p[k] = new PointF(Sx, Sy);
                            }
                            if (rbnTarget4.Checked && i == (int)nudTarget4.Value - 1)
                            {
                                for (int k = 0; k < 2; k++)
                                {
                                    g.DrawString((k + 1).ToString(), this.Font, brushRed, p[k].X - dxnum, p[k].Y - dynum);
                                }
                            }
                            // With two points, DrawLines draws the single segment between the
                            // endpoints.
                            g.DrawLines(penTemp, p);
                            if (chkDataNumber.Checked && rbnTarget4.Checked)
                            {
                                float Cx = 0, Cy = 0;
                                for (int k = 0; k < 2; k++) { Cx += p[k].X; Cy += p[k].Y; }
                                // Halving the sums places the number at the segment's midpoint.
                                g.DrawString((i + 1).ToString(), this.Font, brushBlack, Cx / 2 - dxnum, Cy / 2 - dynum);
                            }
                        }
                    }
                }
                // draw 2d Rx
                {
                    if (NRx2d > 0)
                    {
                        // Each Rx2d is drawn as a closed quadrilateral through its four corners in
                        // stored order.
                        PointF[] p = new PointF[4];
                        for (int i = 0; i < NRx2d; i++)
                        {
                            Pen penTemp = Rx2d[i].defined ? penRxBold : penRxThin;
                            for (int k = 0; k < 4; k++)
                            {
                                float Sx, Sy;
                                physical2screen(Rx2d[i].pos[k, 0], Rx2d[i].pos[k, 1], out Sx, out Sy);
                                p[k] = new PointF(Sx, Sy);
                            }
                            if (rbnTarget5.Checked && i == (int)nudTarget5.Value - 1)
                            {
                                for (int k = 0; k < 4; k++)
                                {
                                    g.DrawString((k + 1).ToString(), this.Font, brushRed, p[k].X - dxnum, p[k].Y - dynum);
                                }
                                g.FillPolygon(brushYellow, p);
                            }
                            g.DrawPolygon(penTemp, p);
                            if (chkDataNumber.Checked && rbnTarget5.Checked)
                            {
                                float Cx = 0, Cy = 0;
                                for (int k = 0; k < 4; k++) { Cx += p[k].X; Cy += p[k].Y; }
                                // Dividing by 4 centres the number on the corner average.
                                g.DrawString((i + 1).ToString(), this.Font, brushBlack, Cx / 4 - dxnum, Cy / 4 - dynum);
                            }
                        }
                    }
                }

                // draw new line
                {
                    // In mode 0 the path clicked so far is drawn as nClicked segments joining
                    // PolygonX/PolygonY entries 0 to nClicked. That reads nClicked + 1 points from
                    // those arrays.
                    if (rbnMode0.Checked)
                    {
                        if (nClicked > 0)
                        {
                            Pen penTemp;
                            // The pen colour follows the checked kind, and Tx and Rx0d fall back
                            // to the built-in black pen.
                            if (rbnTarget0.Checked) { penTemp = penPillarThin; }
                            else if (rbnTarget1.Checked) { penTemp = penPolygonThin; }
                            else if (rbnTarget4.Checked || rbnTarget5.Checked) { penTemp = penRxThin; }
                            else { penTemp = Pens.Black; }

                            for (int i = 0; i < nClicked; i++)
                            {
                                float Sx, Sy, Sxp1, Syp1;
                                physical2screen(PolygonX[i], PolygonY[i], out Sx, out Sy);
                                physical2screen(PolygonX[i + 1], PolygonY[i + 1], out Sxp1, out Syp1);
                                double dX, dY;
                                float lx, ly, lxp1, lyp1;
                                // Each endpoint passes through resolution, and only its screen
                                // outputs lx, ly are drawn. The dX, dY outputs are overwritten and
                                // unused.
                                resolution(Sx, Sy, out lx, out ly, out dX, out dY);
                                resolution(Sxp1, Syp1, out lxp1, out lyp1, out dX, out dY);
                                g.DrawLine(penTemp, lx, ly, lxp1, lyp1);
                            }
                        }
                    }
                }
                // Only the pens and brushes created above are disposed; Pens.Black is a shared
                // system pen and is left alone.
                penAxis.Dispose();
                penAxis10.Dispose();
                penPillarThin.Dispose();
                penPillarBold.Dispose();
                penPolygonThin.Dispose();
                penPolygonBold.Dispose();
                penTxThin.Dispose();
                penTxBold.Dispose();
                penRxThin.Dispose();
                penRxBold.Dispose();
                brushRed.Dispose();
                brushBlack.Dispose();
                brushYellow.Dispose();
            }
            catch { }
        }
    }
}
