/*
 * Lets the user build or edit a functional dependency by ticking attributes in two grids, GridL
 * for the left side and GridR for the right, each listing every attribute in attrList. A click
 * toggles a "√" mark in a grid's first column, and Update_txtFD rebuilds a preview FD from the
 * ticks, enabling OK only when both sides have a tick. On OK, the choice of path depends on
 * whether fdEdit and frmbcnfinsteps are set. A new dependency goes to FRMMAIN or to the steps
 * form, and the grids are cleared for the next one. An edit refills fdEdit in place and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Normalization
{
    public partial class frmFD : Form
    {
        /// <summary>
        /// Every attribute here becomes one row in each grid, so GridL and GridR always hold the
        /// same number of rows, which the shared loops over GridL.RowCount rely on.
        /// </summary>
        private List<Attr> attrList;
        private FRMMAIN frmmain;
        /// <summary>
        /// When set, OK passes created or edited dependencies to the steps form and skips the main
        /// form's duplicate check and SaveOn.
        /// </summary>
        private frmBCNFinSteps frmbcnfinsteps;
        /// <summary>
        /// Null for a new dependency; otherwise its sides pre-tick the grids on load, and on OK it
        /// is reset and refilled in place.
        /// </summary>
        private FD fdEdit;
        /// <summary>
        /// Set by any cell click while editing, even one on the name column that changes no tick,
        /// so Edit may call SaveOn with nothing altered.
        /// </summary>
        private bool toSave;


        /// <summary>
        /// The four constructors differ only in whether frmbcnfinsteps and fdEdit are set, and
        /// btnOK_Click picks its path from those two fields.
        /// </summary>
        public frmFD(List<Attr> attrList, FRMMAIN frmmain)
        {
            InitializeComponent();
            this.attrList = attrList;
            this.frmmain = frmmain;
            Text = "New functional dependency";
        }

        public frmFD(List<Attr> attrList, frmBCNFinSteps frmbcnfinsteps, FRMMAIN frmmain)
        {
            InitializeComponent();
            this.attrList = attrList;
            this.frmbcnfinsteps = frmbcnfinsteps;
            this.frmmain = frmmain;
            Text = "New functional dependency";
        }

        public frmFD(List<Attr> attrList, FRMMAIN frmmain, FD fdEdit)
        {
            InitializeComponent();
            this.attrList = attrList;
            this.frmmain = frmmain;
            this.fdEdit = fdEdit;
            Text = "Edit functional dependency";
        }

        public frmFD(List<Attr> attrList, frmBCNFinSteps frmbcnfinsteps, FRMMAIN frmmain, FD fdEdit)
        {
            InitializeComponent();
            this.attrList = attrList;
            this.frmmain = frmmain;
            this.frmbcnfinsteps = frmbcnfinsteps;
            this.fdEdit = fdEdit;
            Text = "Edit functional dependency";
        }
        
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Both grids are read with one index, which works because both hold the same names sorted
        /// the same way. For example, ticking A on the left and B on the right builds a throwaway
        /// FD for the preview, and " (trivial)" is appended when fd.IsTrivial is true.
        /// </summary>
        private void Update_txtFD()
        {
            bool HasLeftAttribute = false;
            bool HasRightAttribute = false;
            for (int I = 0; I <= GridL.RowCount - 1; I++)
            {
                if (GridL.Rows[I].Cells["colSelL"].Value.ToString() == "√")
                    HasLeftAttribute = true;
                if (GridR.Rows[I].Cells["colSelR"].Value.ToString() == "√")
                    HasRightAttribute = true;
            }

            if (HasLeftAttribute & HasRightAttribute)
            {
                var fd = new FD();
                AddAttributes(fd);
                txtFD.Text = fd.ToString();
                if (fd.IsTrivial)
                    txtFD.Text += " (trivial)";
                btnOK.Enabled = true;
            }
            else
            {
                txtFD.Text = "";
                btnOK.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (fdEdit == null)
            {
                if (frmbcnfinsteps == null)
                    Create();
                else
                    CreateInSteps();
            }
            else
            {
                if (frmbcnfinsteps == null)
                    Edit();
                else
                    EditInSteps();
            }
        }

        /// <summary>
        /// Unlike Create, the steps path makes no duplicate check and no SaveOn call; the form
        /// stays open for another entry.
        /// </summary>
        private void CreateInSteps()
        {
            var fd = new FD();
            AddAttributes(fd);
            frmbcnfinsteps.FDCreate(fd);
            MessageBox.Show("The new functional dependency has been added.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            for (int I = 0; I <= GridL.RowCount - 1; I++)
            {
                GridL.Rows[I].Cells["colSelL"].Value = "";
                GridR.Rows[I].Cells["colSelR"].Value = "";
            }
            // Deselecting after clearing leaves no gold highlight, and Update_txtFD then empties
            // the preview and disables OK until new ticks appear.
            GridL.CurrentCell.Selected = false;
            GridR.CurrentCell.Selected = false;
            Update_txtFD();
        }

        private void Create()
        {
            var fd = new FD();
            AddAttributes(fd);
            // On a false result the ticks are left as they were, so the user can adjust them and
            // press OK again.
            if (!frmmain.FDCreate(fd))
                MessageBox.Show("A similar functional dependency already exists.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                MessageBox.Show("The new functional dependency has been added.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The save flag is raised only after the main form has accepted the dependency.
                frmmain.SaveOn();
                for (int I = 0; I <= GridL.RowCount - 1; I++)
                {
                    GridL.Rows[I].Cells["colSelL"].Value = "";
                    GridR.Rows[I].Cells["colSelR"].Value = "";
                }
                GridL.CurrentCell.Selected = false;
                GridR.CurrentCell.Selected = false;
                Update_txtFD();
            }
        }

        private void Edit()
        {
            // The ticks are checked on a new object first, and fdEdit is cleared and refilled in
            // place only when the duplicate check below passes.
            var fd = new FD();
            AddAttributes(fd);
            if (frmmain.FDExists(fd, frmmain.FDGetID(fdEdit)))
            {
                MessageBox.Show("A similar functional dependency already exists.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Reset must come first because AddAttributes only calls AddLeft and AddRight and
                // never removes, so the old attributes would otherwise stay alongside the new
                // ticks.
                fdEdit.Reset();
                AddAttributes(fdEdit);
                if (toSave)
                    frmmain.SaveOn();
                Close();
            }
        }

        /// <summary>
        /// fdEdit is changed in place with no duplicate check and no SaveOn call, then the form
        /// closes.
        /// </summary>
        private void EditInSteps()
        {
            fdEdit.Reset();
            AddAttributes(fdEdit);
            Close();
        }

        /// <summary>
        /// Each ticked row is turned back into an Attr by its displayed name through
        /// frmmain.AttrGetObject, so the name cell is the lookup key.
        /// </summary>
        private void AddAttributes(FD fd)
        {
            for (int I = 0; I <= GridL.RowCount - 1; I++)
            {
                if (GridL.Rows[I].Cells["colSelL"].Value.ToString() == "√")
                    fd.AddLeft(frmmain.AttrGetObject(GridL.Rows[I].Cells["colL"].Value.ToString()));
                if (GridR.Rows[I].Cells["colSelR"].Value.ToString() == "√")
                    fd.AddRight(frmmain.AttrGetObject(GridR.Rows[I].Cells["colR"].Value.ToString()));
            }
        }

        private void frmFD_Load(object sender, EventArgs e)
        {
            GridL.DoubleBuffered(true);
            GridR.DoubleBuffered(true);
            
            GridL.Columns["colSelL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridL.Columns["colL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridR.Columns["colSelR"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridR.Columns["colR"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Rescales the designer widths 50 and 152 out of 220 to the grid's actual width, which
            // DPI scaling can change; a 330-pixel grid gives 330*50/220 = 75 and 330*152/220 =
            // 228, with integer division truncating.
            GridL.Columns["colSelL"].Width = GridL.Width * 50 / 220;
            GridL.Columns["colL"].Width = GridL.Width * 152 / 220;
            GridR.Columns["colSelR"].Width = GridR.Width * 50 / 220;
            GridR.Columns["colR"].Width = GridR.Width * 152 / 220;

            // Unticked cells get "" instead of being left null, because every later check calls
            // Value.ToString() on the tick column.
            foreach (var attr in attrList)
            {
                GridL.Rows.Add();
                GridL.Rows[GridL.RowCount - 1].Cells["colL"].Value = attr.Name;
                GridL.Rows[GridL.RowCount - 1].Cells["colSelL"].Value = "";
                if (fdEdit != null && fdEdit.GetLeft().Contains(attr))
                    GridL.Rows[GridL.RowCount - 1].Cells["colSelL"].Value = "√";
                GridR.Rows.Add();
                GridR.Rows[GridR.RowCount - 1].Cells["colR"].Value = attr.Name;
                GridR.Rows[GridR.RowCount - 1].Cells["colSelR"].Value = "";
                if (fdEdit != null && fdEdit.GetRight().Contains(attr))
                    GridR.Rows[GridR.RowCount - 1].Cells["colSelR"].Value = "√";
            }

            GridL.Sort(GridL.Columns["colL"], ListSortDirection.Ascending);
            int I = 0;
            for (; I < GridL.RowCount; I++)
                if (GridL.Rows[I].Cells["colSelL"].Value.ToString() != "")
                {
                    GridL.FirstDisplayedScrollingRowIndex = I;
                    break;
                }
            // When nothing is ticked, as for a new dependency, the current cell falls back to row
            // 0. This assumes attrList is not empty, since GridL[1, 0] needs a row.
            if (I >= GridL.RowCount)
                GridL.CurrentCell = GridL[1, 0];
            else
                GridL.CurrentCell = GridL[1, I];
            // Clears the highlight that setting CurrentCell adds, so no row looks chosen before
            // the first click.
            GridL.CurrentCell.Selected = false;
            GridR.Sort(GridR.Columns["colR"], ListSortDirection.Ascending);
            I = 0;
            for (; I < GridR.RowCount; I++)
                if (GridR.Rows[I].Cells["colSelR"].Value.ToString() != "")
                {
                    GridR.FirstDisplayedScrollingRowIndex = I;
                    break;
                }
            if (I >= GridR.RowCount)
                GridR.CurrentCell = GridR[1, 0];
            else
                GridR.CurrentCell = GridR[1, I];
            GridR.CurrentCell.Selected = false;
            
            Update_txtFD();
        }

        private void GridL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridSel(GridL, e);
        }

        private void GridR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridSel(GridR, e);
        }

        /// <summary>
        /// A click on a data row outside column 1 toggles that row's tick, and a click on the name
        /// column does nothing to the tick.
        /// </summary>
        private void GridSel(DataGridView g, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex != -1) & (e.ColumnIndex != 1))
                if (g.Rows[e.RowIndex].Cells[0].Value.ToString() == "√")
                    g.Rows[e.RowIndex].Cells[0].Value = "";
                else
                    g.Rows[e.RowIndex].Cells[0].Value = "√";
            // A header click on the tick column sets every row to the opposite of row 0's state,
            // so if row 0 is ticked, all rows are cleared; this reads g.Rows[0] and so needs at
            // least one row.
            if ((e.RowIndex == -1) & (e.ColumnIndex == 0))
                if (g.Rows[0].Cells[0].Value.ToString() == "√")
                {
                    for (int I = 0; I <= g.RowCount - 1; I++)
                        g.Rows[I].Cells[0].Value = "";
                }
                else
                {
                    for (int I = 0; I <= g.RowCount - 1; I++)
                        g.Rows[I].Cells[0].Value = "√";
                }
            if (fdEdit != null)
                toSave = true;
            // The preview and OK button are refreshed after every click, whether or not a tick
            // changed.
            Update_txtFD();
        }
    }
}
