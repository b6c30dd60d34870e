/*
 * Breaks one relation into Boyce-Codd normal form one step at a time. The form opens with a single
 * relation R holding every attribute and keyed by the first candidate key. The user ticks one
 * relation in GridRel and one functional dependency in GridFD, and Preview or Decompose runs
 * DecomposeInSteps. That method checks the dependency and, if it can split the relation, adds two
 * relations. relList and FDList stay in the same order as the rows of GridRel and GridFD, so a row
 * index is also a list index. keyList is rebuilt before each step, and sOut gathers the text shown
 * in the results pane, which Export writes to output.htm.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Normalization
{
    public partial class frmBCNFinSteps : Form
    {
        /// <summary>
        /// Shared with the caller: this list is used as passed in, not copied, and is never changed
        /// here.
        /// </summary>
        private readonly List<Attr> attrList;
        /// <summary>
        /// Also the caller's list: FDCreate, btnFDDelete_Click and UpdateExcludedFD change it, so
        /// additions, deletions and Excluded flags stay on that list after this form closes.
        /// </summary>
        private readonly List<FD> FDList;
        /// <summary>
        /// Readonly but refilled in place by UpdateExcludedFD, so every reader sees the keys from
        /// the latest refresh.
        /// </summary>
        private readonly List<Key> keyList;
        /// <summary>
        /// Row i of GridRel shows relList[i]; rows and relations are only ever appended together,
        /// which keeps that match.
        /// </summary>
        private readonly List<Relation> relList = new List<Relation>();
        private FRMMAIN frmmain;
        /// <summary>
        /// One preview window kept for the life of the form and reset before each use, rather than
        /// built anew each time.
        /// </summary>
        private frmOut frmout;
        /// <summary>
        /// Every line written by AddOut accumulates here; btnClear_Click empties it.
        /// </summary>
        private string sOut;

        public frmBCNFinSteps(FRMMAIN frmmain, List<Attr> attrList, List<FD> FDList)
        {
            InitializeComponent();

            this.attrList = attrList;
            this.FDList = FDList;
            this.frmmain = frmmain;

            frmout = new frmOut("Decomposition preview", true, frmmain);

            // Keys are computed here for the full attribute set, and again by UpdateExcludedFD
            // before each decomposition, so FDs added, edited or deleted in this form count.
            keyList = frmmain.KeysGet(FDList, attrList, false);
            // Fills the candidate keys box before the form is shown.
            ShowKeys();

            // Starts the shared Relation.aa number at zero each time this form is built, so
            // numbered names begin again.
            Relation.aa = 0;
        }

        /// <summary>
        /// Puts each key's text in order and joins them with three spaces, so the display doesn't
        /// depend on the order KeysGet returned them in.
        /// </summary>
        private void ShowKeys()
        {
            var lKeys = new List<string>();

            foreach (var key in keyList)
                lKeys.Add(key.ToString());

            lKeys.Sort();

            txtKeys.Text = string.Join("   ", lKeys);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Each click raises the results font by one point with no upper bound.
            var fontsize = txtOut.Font.Size;
            fontsize++;
            txtOut.Font = new Font(txtOut.Font.Name, fontsize);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            var fontsize = txtOut.Font.Size;
            fontsize--;
            // Stops the font from going below 1 point; at 1.x a further click does nothing.
            if (fontsize >= 1)
                txtOut.Font = new Font(txtOut.Font.Name, fontsize);
        }

        private void btnZoomReset_Click(object sender, EventArgs e)
        {
            // Sets 11 points, which is close to but not the 11.25 point font the designer gives
            // txtOut.
            txtOut.Font = new Font(txtOut.Font.Name, 11);
        }

        private void frmBCNFinSteps_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+A reaches this handler from any control and always selects
            // the whole results text.
            if (e.Control)
                if (e.KeyCode == Keys.A)
                    txtOut.SelectAll();
        }

        private void frmBCNFinSteps_Load(object sender, EventArgs e)
        {
            // Relations
            var gridrel = GridRel;
            gridrel.DoubleBuffered(true);

            gridrel.Columns["colRelSel"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridrel.Columns["colRelBCNF"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridrel.Columns["colRel"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridrel.Columns["colRelSel"].HeaderCell.Value = "√";
            gridrel.Columns["colRelBCNF"].HeaderCell.Value = "BCNF";

            // Widths scale from the 363 pixel designer width, so DPI scaling keeps the ratios: a
            // grid scaled to 454 pixels gets 454*50/363 = 62 and 454*245/363 = 306, in integer
            // division.
            gridrel.Columns["colRelSel"].Width = gridrel.Width*50/363;
            gridrel.Columns["colRelBCNF"].Width = gridrel.Width*50/363;
            gridrel.Columns["colRel"].Width = gridrel.Width*245/363;

            // The starting relation takes the full attribute list and the first candidate key;
            // keyList must hold at least one key for this line to work.
            var rel = new Relation(attrList) {Name = "R"};
            rel.SetKey(keyList[0]);
            relList.Add(rel);

            gridrel.Rows.Add();
            // Every cell later read with Value.ToString() is given an empty string here, since a
            // null Value would throw in GridSel, CheckTick and DecomposeInSteps.
            gridrel.Rows[gridrel.RowCount - 1].Cells["colRelSel"].Value = "";
            gridrel.Rows[gridrel.RowCount - 1].Cells["colRel"].Value = rel.ToString();
            gridrel.Rows[gridrel.RowCount - 1].Cells["colRelBCNF"].Value = "";

            // The only relation row starts ticked, so the user needs only to tick an FD.
            gridrel.Rows[0].Cells["colRelSel"].Value = "√";
            // The indexer is [column, row]; the current cell is placed without a highlighted
            // selection.
            gridrel.CurrentCell = gridrel[1, gridrel.RowCount - 1];
            gridrel.CurrentCell.Selected = false;

            // FD
            var gridFD = GridFD;
            gridFD.DoubleBuffered(true);

            gridFD.Columns["colFD"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridFD.Columns["colFDSel"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridFD.Columns["colFDX"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridFD.Columns["colTet"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gridFD.Columns["colFDSel"].HeaderCell.Value = "√";
            gridFD.Columns["colFDX"].HeaderCell.Value = "X";

            gridFD.Columns["colFDX"].Width = gridFD.Width*50/363;
            gridFD.Columns["colFDSel"].Width = gridFD.Width*50/363;
            gridFD.Columns["colFD"].Width = gridFD.Width*195/363;
            gridFD.Columns["colTet"].Width = gridFD.Width*50/363;

            foreach (var fd in FDList)
            {
                gridFD.Rows.Add();
                gridFD.Rows[gridFD.RowCount - 1].Cells["colFDSel"].Value = "";
                gridFD.Rows[gridFD.RowCount - 1].Cells["colFDX"].Value = "";
                gridFD.Rows[gridFD.RowCount - 1].Cells["colFD"].Value = fd.ToString();
                if (fd.IsTrivial)
                    gridFD.Rows[gridFD.RowCount - 1].Cells["colTet"].Value = "√";
            }

            // A single FD is ticked at once, since it is the only choice.
            if (gridFD.RowCount == 1)
                gridFD.Rows[0].Cells["colFDSel"].Value = "√";

            if (gridFD.RowCount > 0)
            {
                gridFD.CurrentCell = gridFD[1, 0];
                gridFD.CurrentCell.Selected = false;
            }

            // Marks R as BCNF or not before the first step; on load no FD has been excluded yet.
            CheckBCNF();
        }

        private void GridRel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only double clicks on the relation text column, index 2, open the details; header
            // clicks give row -1.
            if ((e.RowIndex == -1) | (e.ColumnIndex != 2)) return;

            var outForm = new frmOut("Relations", true, frmmain);
            outForm.AddOut(relList[e.RowIndex] + "\n\n");

            outForm.AddOut("Candidate keys:\n\n");

            // Keys here come from the current FDList limited to this relation's attributes, not
            // from keyList, so they can differ from the keys of the whole set.
            var l = frmmain.KeysGet(FDList, relList[e.RowIndex].GetList(), false);

            foreach (var key in l)
                outForm.AddOut(key.ToString() + "\n\n");

            outForm.ShowDialog(this);
            outForm.Dispose();
        }

        private void GridFD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the FD text; a double click there is the same as the Edit button.
            if ((e.RowIndex == -1) | (e.ColumnIndex != 2)) return;

            btnFDEdit_Click(this, e);
        }

        private void txtKeys_DoubleClick(object sender, EventArgs e)
        {
            var outForm = new frmOut("Candidate keys", true, frmmain);
            outForm.AddOut(txtKeys.Text);
            outForm.ShowDialog(this);
            outForm.Dispose();
        }

        /// <summary>
        /// Handles clicks for both grids: column 0 works like a radio button, and in GridFD only,
        /// column 1 toggles an X mark.
        /// </summary>
        private void GridSel(DataGridView g, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;

            // The GridFD check matters because column 1 of GridRel is the BCNF column, which only
            // code sets.
            if ((e.ColumnIndex == 1) & (g == GridFD))
            {
                if (g.Rows[e.RowIndex].Cells[1].Value.ToString() == "X")
                    g.Rows[e.RowIndex].Cells[1].Value = "";
                else
                    g.Rows[e.RowIndex].Cells[1].Value = "X";
            }

            // Just one selected
            if (e.ColumnIndex == 0)
            {
                // Clearing every other row first leaves at most one tick; clicking an already
                // ticked row then clears it, so zero ticks are possible.
                for (var i = 0; i < g.RowCount; i++)
                    if (i != e.RowIndex)
                        g.Rows[i].Cells[0].Value = "";

                if (g.Rows[e.RowIndex].Cells[0].Value.ToString() == "√")
                    g.Rows[e.RowIndex].Cells[0].Value = "";
                else
                    g.Rows[e.RowIndex].Cells[0].Value = "√";
            }
        }

        private void GridRel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridSel(GridRel, e);
        }

        private void GridFD_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridSel(GridFD, e);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (CheckTick())
                DecomposeInSteps(true);
        }

        private void btnDecompose_Click(object sender, EventArgs e)
        {
            if (CheckTick())
                DecomposeInSteps(false);
        }

        /// <summary>
        /// Counts at most one per grid, so a result of 2 means each grid has a ticked row; GridSel
        /// keeps that to one row per grid.
        /// </summary>
        private bool CheckTick()
        {
            var TickCount = 0;

            for (var i = 0; i < GridRel.RowCount; i++)
                if (GridRel.Rows[i].Cells["colRelSel"].Value.ToString() != "")
                {
                    TickCount++;
                    break;
                }

            for (var i = 0; i < GridFD.RowCount; i++)
                if (GridFD.Rows[i].Cells["colFDSel"].Value.ToString() != "")
                {
                    TickCount++;
                    break;
                }

            if (TickCount != 2)
            {
                MessageBox.Show("You must select a relation and a functional dependency.", Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        private void DecomposeInSteps(bool isPreview)
        {
            // Requires CheckTick to have passed, so the loops below find a ticked relation and FD
            // and rel and fd are not null.
            int i;
            var idxRel = 0;
            var idxFD = 0;

            frmout.ResetOut();
            // Keys and Excluded flags are rebuilt first so the checks below and the BCNF marks use
            // the FDs as they stand now.
            UpdateExcludedFD();

            var gridRel = GridRel;
            Relation rel = null;
            for (i = 0; i < gridRel.RowCount; i++)
                if (gridRel.Rows[i].Cells["colRelSel"].Value.ToString() == "√")
                {
                    rel = relList[i];
                    idxRel = i;
                }

            // Only a real decomposition is refused for an excluded relation; a preview still runs
            // on it.
            if (!isPreview && rel.Excluded)
            {
                var o = new frmOut(Text, true, frmmain);
                o.AddOut("The relation\n\n" + rel + "\n\nhas been excluded from further decompositions.");
                o.ShowDialog(this);
                o.Dispose();
            }
            else
            {
                var gridFD = GridFD;
                FD fd = null;
                for (i = 0; i < gridFD.RowCount; i++)
                    if (gridFD.Rows[i].Cells["colFDSel"].Value.ToString() == "√")
                    {
                        fd = FDList[i];
                        idxFD = i;
                    }

                // Checks run in order: trivial FD, left side holding a key of the whole attribute
                // set, left side holding a key of the chosen relation, and then whether the FD
                // lies inside the relation. Each rejection marks the FD with an X and stops.
                if (fd.IsTrivial)
                {
                    var o = new frmOut(Text, true, frmmain);
                    o.AddOut("The\n\n\"" + fd + "\"\n\nfunctional dependency is trivial, thus it is not used for decompositions.");

                    gridFD.Rows[idxFD].Cells["colFDX"].Value = "X";
                    o.ShowDialog(this);
                    o.Dispose();
                    return;
                }

                // Intersect counts distinct shared attributes, so reaching the key's size means
                // the left side holds the whole key: key {A,B} with left side {A,B,C} gives 2 >=
                // 2.
                foreach (var key in keyList)
                    if (fd.GetLeft().Intersect(key.GetAttrs()).Count() >= key.GetAttrs().Count)
                    {
                        var o = new frmOut(Text, true, frmmain);
                        o.AddOut("The\n\n\"" + fd + "\"\n\nfunctional dependency contains a candidate key in its left part, thus it does not violate the BCNF and is not used for decompositions.");
                        gridFD.Rows[idxFD].Cells["colFDX"].Value = "X";
                        o.ShowDialog(this);
                        o.Dispose();
                        return;
                    }

                // Keys found for this relation's attributes alone, so a left side that is a key
                // only inside this relation is caught too.
                var kl = frmmain.KeysGet(FDList, rel.GetList(), false);

                foreach (var key in kl)
                    if (fd.GetLeft().Intersect(key.GetAttrs()).Count() >= key.GetAttrs().Count)
                    {
                        var o = new frmOut(Text, true, frmmain);
                        o.AddOut("The\n\n\"" + fd + "\"\n\nfunctional dependency contains a candidate key of the " +
                                 rel.Name + " relation, thus it can't decompose it.");
                        gridFD.Rows[idxFD].Cells["colFDX"].Value = "X";
                        o.ShowDialog(this);
                        o.Dispose();
                        return;
                    }

                // FDCount is how many of the FD's attributes are in the relation. For R(A,B,C,D)
                // and A->B it is 2, which is below 4 and equals the FD's 2, so R splits; for B->E
                // it is 1, not 2, so nothing happens.
                var FDCount = fd.GetAll().Intersect(rel.GetList()).Count();

                if ((FDCount < rel.GetList().Count) & (FDCount == fd.GetAll().Count))
                {
                    // The first relation holds the FD's attributes and is keyed by its left side;
                    // the second holds the left side plus the relation's attributes outside the
                    // right side.
                    var RelOut1 = new Relation(fd.GetAll());
                    var l = new List<Attr>();
                    l.AddRange(fd.GetLeft());
                    l.AddRange(rel.GetList().Except(fd.GetRight()));
                    var RelOut2 = new Relation(l);

                    var kOut1 = new Key();
                    var kOut2 = new Key();
                    kOut1.AddToKey(fd.GetLeft());
                    RelOut1.SetKey(kOut1);

                    var Keys = frmmain.KeysGet(FDList, RelOut2.GetList(), false);

                    // The second relation takes the first key KeysGet finds for its attributes.
                    kOut2.AddToKey(Keys[0].GetAttrs());
                    RelOut2.SetKey(kOut2);

                    // With isAA set, names come from Relation.aa, raised once per name, so with aa
                    // at 0 the pair becomes R1 and R2. A preview takes aa back by 2 so the next
                    // real step uses the same numbers.
                    if (Relation.isAA)
                    {
                        RelOut1.Name = "R" + ++Relation.aa;
                        RelOut2.Name = "R" + ++Relation.aa;

                        if (isPreview)
                            Relation.aa -= 2;
                    }
                    else
                    {
                        // Otherwise names add 1 and 2 to the parent's name, so R gives R1 and R2,
                        // and R1 gives R11 and R12.
                        RelOut1.Name = rel.Name + "1";
                        RelOut2.Name = rel.Name + "2";
                    }

                    if (!isPreview)
                    {
                        // Both relations are added to relList here and both rows to GridRel below,
                        // in the same order, which keeps row and list indexes matched.
                        relList.Add(RelOut1);
                        relList.Add(RelOut2);

                        AddOut("Using \"" + fd + "\" the " + rel.Name + " relation is decomposed into:\n\n" + RelOut1 +
                               RelBCNF(RelOut1) + "\n\n" + RelOut2 + RelBCNF(RelOut2) + "\n\n");
                        AddOut("..............................\n\n");

                        // The parent keeps an X in its BCNF column and is excluded; CheckBCNF
                        // skips excluded relations, so that X is not overwritten.
                        gridRel.Rows[idxRel].Cells["colRelBCNF"].Value = "X";
                        gridFD.Rows[idxFD].Cells["colFDX"].Value = "X";
                        rel.IsBCNF = false;
                        rel.Excluded = true;

                        gridRel.Rows.Add(2);
                        gridRel.Rows[gridRel.RowCount - 2].Cells["colRelSel"].Value = "";
                        gridRel.Rows[gridRel.RowCount - 2].Cells["colRel"].Value = RelOut1.ToString();

                        gridRel.Rows[gridRel.RowCount - 1].Cells["colRelSel"].Value = "";
                        gridRel.Rows[gridRel.RowCount - 1].Cells["colRel"].Value = RelOut2.ToString();

                        gridRel.CurrentCell = gridRel[1, gridRel.RowCount - 1];
                        gridRel.CurrentCell.Selected = false;

                        // Checks the two new rows together with every relation that isn't
                        // excluded.
                        CheckBCNF();

                        MessageBox.Show("A decomposition took place and two new relations have been created, " +
                                        RelOut1.Name + " and " + RelOut2.Name + ".", Text, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A preview writes only to the reused preview window and changes no list,
                        // grid or flag; the window is reset after it closes.
                        frmout.AddOut("Using \"" + fd + "\" the " + rel + " relation is decomposed into:\n\n" + RelOut1 +
                                      RelBCNF(RelOut1) + "\n\n" + RelOut2 + RelBCNF(RelOut2) + "\n\n");
                        frmout.AddOut("..............................\n\n");
                        frmout.ShowDialog(frmmain);
                        frmout.ResetOut();
                    }
                }
                else
                {
                    var o = new frmOut(Text, true, frmmain);
                    o.AddOut("The\n\n\"" + fd + "\"\n\nfunctional dependency isn't related to the\n\n" + rel +
                             "\n\nrelation, thus no decomposition takes place.");
                    o.ShowDialog(this);
                    o.Dispose();
                }
            }
        }

        /// <summary>
        /// Appends to sOut and rebuilds the whole box text, turning each \n into the platform line
        /// break, then scrolls to the end.
        /// </summary>
        private void AddOut(string sOut)
        {
            this.sOut += sOut;

            txtOut.Text = this.sOut.Replace("\n", Environment.NewLine);
            txtOut.SelectionStart = txtOut.Text.Length - 1;
            txtOut.SelectionLength = 0;
            txtOut.ScrollToCaret();
        }

        private void frmBCNFinSteps_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the export file in the working directory that btnExport_Click may have
            // written.
            if (File.Exists("output.htm"))
                File.Delete("output.htm");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export is the text, HTML-encoded, with each line break turned into <br>.
            var pre = System.Net.WebUtility.HtmlEncode(txtOut.Text).Replace(Environment.NewLine, "<br>");

            // Overwrites output.htm in the current working directory on each export, as UTF-8.
            var fileOut = new StreamWriter("output.htm", false, Encoding.UTF8);
            fileOut.WriteLine(pre);
            fileOut.Close();

            // Opens the file with the program the system associates with .htm files.
            Process.Start("output.htm");
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            sOut = "";
            txtOut.Clear();
            txtOut.Focus();
        }

        private void btnFDNew_Click(object sender, EventArgs e)
        {
            // The FD dialog gets this form as a parameter, and FDCreate is public so a new FD can
            // be added from outside.
            var f = new frmFD(attrList, this, frmmain);
            f.ShowDialog(this);
            f.Dispose();

            GridFD.Select();
        }

        /// <summary>
        /// Adds the FD to FDList and appends a grid row at the same position, with every cell
        /// filled so later ToString reads work.
        /// </summary>
        public void FDCreate(FD fd)
        {
            FDList.Add(fd);
            var gridFD = GridFD;
            gridFD.Rows.Add();
            gridFD.Rows[gridFD.RowCount - 1].Cells["colFDSel"].Value = "";
            gridFD.Rows[gridFD.RowCount - 1].Cells["colFDX"].Value = "";
            gridFD.Rows[gridFD.RowCount - 1].Cells["colFD"].Value = fd.ToString();

            if (fd.IsTrivial)
                gridFD.Rows[gridFD.RowCount - 1].Cells["colTet"].Value = "√";
            else
                gridFD.Rows[gridFD.RowCount - 1].Cells["colTet"].Value = "";

            // Moves to column 0 of the new row and highlights it; this doesn't tick the row.
            gridFD.CurrentCell = gridFD[0, gridFD.RowCount - 1];
            gridFD.CurrentCell.Selected = true;
        }

        private void btnFDEdit_Click(object sender, EventArgs e)
        {
            var gridFD = GridFD;
            if (gridFD.RowCount > 0)
            {
                // Finds the FD object from the row's displayed text using FDGetObject.
                var fd = frmmain.FDGetObject(gridFD.Rows[gridFD.CurrentRow.Index].Cells["colFD"].Value.ToString(), FDList);

                var f = new frmFD(attrList, this, frmmain, fd);
                f.ShowDialog(this);
                // The row text and trivial mark are read back from the same object after the
                // dialog closes, so any change made to it shows.
                gridFD.Rows[gridFD.CurrentRow.Index].Cells["colFD"].Value = fd.ToString();

                if (fd.IsTrivial)
                    gridFD.Rows[gridFD.CurrentCell.RowIndex].Cells["colTet"].Value = "√";
                else
                    gridFD.Rows[gridFD.CurrentCell.RowIndex].Cells["colTet"].Value = "";

                gridFD.CurrentCell.Selected = true;
                f.Dispose();
            }
        }

        private void GridFD_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key in the grid follows the same confirmed path as the button.
            if (e.KeyCode == Keys.Delete)
                btnFDDelete_Click(this, e);
        }

        private void btnFDDelete_Click(object sender, EventArgs e)
        {
            if (GridFD.RowCount > 0)
            {
                var curRow = GridFD.CurrentCell.RowIndex;
                var fd = frmmain.FDGetObject(GridFD.Rows[curRow].Cells["colFD"].Value.ToString(), FDList);

                if (MessageBox.Show("Delete the \"" + fd + "\" functional dependency?", "Delete functional dependency",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // The FD is removed from the list by object and its row by index; both sit at
                // curRow while the two stay in the same order.
                FDList.Remove(fd);

                GridFD.Rows.RemoveAt(curRow);
            }
        }

        private void btnShowBCNF_Click(object sender, EventArgs e)
        {
            // Uses the IsBCNF flags as last set by CheckBCNF or DecomposeInSteps, with no new
            // check.
            var flag = false;
            foreach (var rel in relList)
                if (rel.IsBCNF)
                    flag = true;

            var o = new frmOut(btnShowBCNF.Text, true, frmmain);
            // The result is written both to the results pane, between dotted lines, and to a
            // dialog.
            AddOut("..............................\n\n");

            if (flag)
            {
                AddOut("The BCNF relation are:\n\n");
                o.AddOut("The BCNF relations are:\n\n");

                foreach (var rel in relList)
                    if (rel.IsBCNF)
                    {
                        AddOut(rel + "\n\n");
                        o.AddOut(rel + "\n\n");
                    }
            }
            else
            {
                AddOut("No BCNF relations\n\n");
                o.AddOut("No BCNF relations\n\n");
            }

            AddOut("..............................\n\n");

            o.ShowDialog(this);
            o.Dispose();
        }

        /// <summary>
        /// A relation is marked BCNF when no non-excluded FD lies wholly inside it while covering
        /// fewer attributes than the relation. Every relation but the excluded ones is checked
        /// again, since FDs may have been added or edited. With no FDs, nothing is marked.
        /// </summary>
        private void CheckBCNF()
        {
            for (var i = 0; i < relList.Count; i++)
            {
                // Excluded relations keep whatever flag and mark they had.
                if (relList[i].Excluded) continue;

                foreach (var fd in FDList)
                {
                    if (fd.Excluded) continue;

                    // Same inside-the-relation test as in DecomposeInSteps; the first FD that
                    // passes clears the mark and stops the loop for that relation.
                    var FDCount = fd.GetAll().Intersect(relList[i].GetList()).Count();

                    if ((FDCount < relList[i].GetList().Count) & (FDCount == fd.GetAll().Count))
                    {
                        relList[i].IsBCNF = false;
                        GridRel.Rows[i].Cells["colRelBCNF"].Value = "";
                        break;
                    }

                    // Set after each FD that doesn't split the relation, so the flag stays true
                    // only if no later FD clears it.
                    relList[i].IsBCNF = true;
                    GridRel.Rows[i].Cells["colRelBCNF"].Value = "BCNF";
                }
            }
        }

        /// <summary>
        /// Gives the "(BCNF)" suffix used in decomposition text. A relation that no non-excluded FD
        /// splits gets it, including when every FD is excluded, which differs from CheckBCNF
        /// leaving such a relation unmarked.
        /// </summary>
        private string RelBCNF(Relation rel)
        {
            foreach (var fd in FDList)
            {
                if (fd.Excluded) continue;

                var FDCount = fd.GetAll().Intersect(rel.GetList()).Count();

                if ((FDCount < rel.GetList().Count) & (FDCount == fd.GetAll().Count))
                    return "";
            }

            return "    (BCNF)";
        }

        /// <summary>
        /// The keys are found again for the FDs as they are now, and the flags are set anew: trivial
        /// FDs and FDs whose left side contains a full-relation key are excluded.
        /// </summary>
        private void UpdateExcludedFD()
        {
            keyList.Clear();
            keyList.AddRange(frmmain.KeysGet(FDList, attrList, false));
            ShowKeys();

            // All flags are first reset to triviality alone, so an FD excluded before but no
            // longer matching a key becomes usable again.
            foreach (var fd in FDList)
                fd.Excluded = fd.IsTrivial;

            foreach (var fd in FDList)
                foreach (var key in keyList)
                    if (!fd.Excluded)
                        if (fd.GetLeft().Intersect(key.GetAttrs()).Count() >= key.GetAttrs().Count)
                        {
                            // One matching key is enough, so the key loop stops for this FD.
                            fd.Excluded = true;
                            break;
                        }
        }
    }
}
