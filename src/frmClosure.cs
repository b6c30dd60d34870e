/*
 * Lets the user tick attributes in a grid and computes the closure of that set under the
 * functional dependencies passed in, showing each step in a frmOut dialog. The constructor stores
 * the lists and the main form, Load fills the grid sorted by name, and CellClick toggles the "√"
 * marks. OK collects the ticked rows, resolves each name through frmmain.AttrGetObject and calls
 * attrClosure with showOut true, which creates frmout and logs every step. OK then appends a
 * summary and a superkey or candidate key verdict, and shows the dialog. anyFDUsed and frmout are
 * shared between OK and attrClosure, so attrClosure must run before OK writes to frmout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Normalization
{
    public class frmClosure : System.Windows.Forms.Form
    {

        private List<Attr> attrList;
        private List<FD> FDList;
        private FRMMAIN frmmain;
        /// <summary>
        /// Created by attrClosure only when showOut is true; btnOK_Click appends its summary to it
        /// afterwards and disposes it.
        /// </summary>
        private frmOut frmout;
        /// <summary>
        /// Reset by btnOK_Click and set true by attrClosure only when some dependency adds a new
        /// attribute; it picks which summary message is shown.
        /// </summary>
        private bool anyFDUsed;
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.DataGridView GridAttr;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.GroupBox GroupBox1;

        public frmClosure(List<Attr> attrList, List<FD> FDList, FRMMAIN frmmain)
            : base()
        {

            this.InitializeComponent();
            // Only the references are stored, so this form reads the caller's current lists.
            this.attrList = attrList;
            this.FDList = FDList;
            this.frmmain = frmmain;

        }


        private void btnExit_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void frmClosure_Load(object sender, EventArgs e)
        {

            DataGridView g = this.GridAttr;
            g.DoubleBuffered(true);

            //CENTRAMENTO DO CABEÇALHO DE COLUNA
            g.Columns["colSel"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            g.Columns["colName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //DIMENSÕES DA COLUNA DO GRID
            g.Columns["colSel"].Width = (g.Width * 50) / 363;
            g.Columns["colName"].Width = (g.Width * 295) / 363;

            //POPULA TABELA COM OS DADOS
            foreach (Attr att in this.attrList)
            {

                g.Rows.Add();
                g.Rows[g.RowCount - 1].Cells["colName"].Value = att.Name;
                // An empty string rather than null, because btnOK_Click and GridAttr_CellClick
                // call ToString on this value.
                g.Rows[g.RowCount - 1].Cells["colSel"].Value = "";
            }

            // After sorting, row order no longer matches attrList, which is why selected
            // attributes are looked up by name and not by index.
            g.Sort(g.Columns["colName"], System.ComponentModel.ListSortDirection.Ascending);

            // Column 1 is colName and row 0 the first sorted row, so at least one attribute row
            // must exist. Deselecting afterwards leaves no row highlighted on open.
            g.CurrentCell = g[1, 0];
            g.CurrentCell.Selected = false;
        }


        //====================================================================
        //caculates an attribute' set closure
        //====================================================================
        public List<Attr> attrClosure(List<Attr> attrS, bool showOut)
        {

            List<Attr> closure = new List<Attr>();
            closure.AddRange(attrS);

            if (showOut)
            {

                frmout = new frmOut("Closure process", false, null);

                frmout.AddOut("The closure of an attributes' set is symbolized as X⁺.\n\n");

                Relation relX = new Relation(attrS);
                frmout.AddOut("Consider that X = " + relX.ToString() + "\n\n");
                frmout.AddOut("We have X⁺ = " + relX.ToString() + ".\n\n");

                frmout.AddOut("We check the functional dependencies in order to calculate the closure of X⁺\n\n");
                frmout.AddOut("..............................\n\n");
            }

            bool restart = true;
            while (restart)
            {

                restart = false;

                //percorre todas as DFs em busca de atributos a adiconar no fecho
                foreach (FD fd in this.FDList)
                {

                    List<Attr> inter = new List<Attr>();
                    // Intersect yields distinct elements, so the count equals the left side's
                    // count exactly when every left attribute is already in the closure.
                    inter.AddRange(fd.GetLeft().Intersect(closure));

                    //é um passo de composição/extensão
                    if (inter.Count == fd.GetLeft().Count)
                    {

                        List<Attr> diff = new List<Attr>();

                        foreach (Attr a in fd.GetRight())
                        {

                            // Skips attributes already present, so the closure holds no repeats
                            // and a dependency that adds nothing does not count as used.
                            if (!closure.Contains(a))
                            {

                                this.anyFDUsed = true;
                                diff.Add(a);
                            }
                        }


                        //há atributos para inclusão no fecho
                        if (diff.Count > 0)
                        {

                            closure.AddRange(diff);                            

                            if (showOut)
                            {

                                //apenas um atributo na dependencia
                                if (diff.Count == 1)
                                {

                                    frmout.AddOut("We have \"" + fd.ToString() + "\", thus the {" + diff[0].Name + "} attribute is added in the closure.\n\n");
                                }
                                else
                                {

                                    //mais de um atributo na dependencia
                                    Relation relDiff = new Relation(diff);
                                    frmout.AddOut("We have \"" + fd.ToString() + "\", thus the " + relDiff.ToString() + " attributes are added in the closure.\n\n");
                                }

                                Relation relClose = new Relation(closure);
                                frmout.AddOut("We have X⁺ = " + relClose.ToString() + "\n\n");                         
                                
                                frmout.AddOut("..............................\n\n");
                            }

                            //para que se reinicie o laco do while, caso existam novos atributos, a serem adiconados
                            restart = true;
                            // Restarting is needed because the new attributes may now satisfy a
                            // dependency earlier in the list that was already skipped.
                            break;
                        }

                    }


                }
            }

            return closure;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {

            List<Attr> attrSel = new List<Attr>();
            List<Attr> attrCopy = new List<Attr>();

            // attrClosure only ever sets this to true, so it must be cleared before each
            // computation.
            this.anyFDUsed = false;

            DataGridView g = this.GridAttr;

            for (int r = 0; r < g.RowCount; r++)
            {

                if (g.Rows[r].Cells["colSel"].Value.ToString() == "√")
                {

                    // Two lists are built: attrSel is replaced by the closure, while attrCopy
                    // keeps the original X for the messages and the key check.
                    attrSel.Add(this.frmmain.AttrGetObject(g.Rows[r].Cells["colName"].Value.ToString()));
                    attrCopy.Add(this.frmmain.AttrGetObject(g.Rows[r].Cells["colName"].Value.ToString()));
                }
            }

            if (attrSel.Count == 0)
            {

                MessageBox.Show("You did not select any attribute.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                // Passing true creates frmout, which the summary lines below depend on.
                attrSel = this.attrClosure(attrSel, true);

                List<string> strAttr = new List<string>();
                foreach (Attr a in attrSel)
                {
                    strAttr.Add(a.Name);
                }

                //ordena string
                strAttr.Sort();

                //junta as strings
                string attrFecho = string.Join(", ", strAttr.ToArray());
                string attrMsg;

                if (anyFDUsed)
                    attrMsg = "Considering the functional dependencies, the X⁺ closure is:\n\n{" + attrFecho + "}";
                else
                {
                    Relation relCopy = new Relation(attrCopy);
                    attrMsg = "No functional dependency has as determinant the " + relCopy.ToString() + ".\n\nThe X⁺ closure is:\n\n{" + attrFecho + "}";
                }

                //verificar se as dependencias contem o fecho igual ao conjunto de atributos, pois pode ser apenas uma superchave
                bool contSuperkey = false;
                // A closure with as many attributes as the relation covers all of R, so X is at
                // least a superkey.
                if (strAttr.Count == this.attrList.Count)
                {
                    List<Key> Keys = this.frmmain.KeysGet(this.FDList, this.attrList, false);

                    Key kAux = new Key();
                    foreach (Key key in Keys)
                    {

                        // X must be strictly larger than the key and contain all of its
                        // attributes, which makes it a proper superset. For key {A} and X={A,B}, 2
                        // > 1 and the intersection has 1 element, so X is reported as a superkey.
                        if (attrCopy.Count > key.GetAttrs().Count)
                        {

                            if (key.GetAttrs().Count == key.GetAttrs().Intersect(attrCopy).Count())
                            {

                                contSuperkey = true;
                                kAux = key;
                                break;
                            }
                        }
                    }


                    if (contSuperkey)
                        attrMsg += "\n\nthus X is superkey since it contains all the attributes and is a superset of the candidate key " + kAux.ToString() + " of relation R.";
                    else
                        attrMsg += "\n\nthus X is candidate key since it contains all the attributes of relation R.";
                }

                frmout.AddOut(attrMsg);

                frmout.ShowDialog(this);
                // The modal dialog has returned by this point, so frmout can be released.
                frmout.Dispose();

            }


        }

        /// <summary>
        /// Clicking a data row outside the name column toggles that row's mark. Clicking the mark
        /// column's header ticks every row, unless the first row is already ticked, in which case
        /// it clears them all. The header branch reads row 0, so it needs at least one row.
        /// </summary>
        private void GridAttr_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = this.GridAttr;

            if (e.RowIndex != -1 & e.ColumnIndex != 1)
            {

                if (g.Rows[e.RowIndex].Cells["colSel"].Value.ToString() == "√")
                {

                    g.Rows[e.RowIndex].Cells["colSel"].Value = "";
                }
                else
                {

                    g.Rows[e.RowIndex].Cells["colSel"].Value = "√";
                }

            }

            //select all / unselect all
            if (e.RowIndex == -1 & e.ColumnIndex == 0)
            {

                if (g.Rows[0].Cells["colSel"].Value.ToString() == "√")
                {

                    for (int r = 0; r < g.RowCount; r++)
                    {

                        g.Rows[r].Cells["colSel"].Value = "";
                    }

                }
                else
                {

                    for (int r = 0; r < g.RowCount; r++)
                    {

                        g.Rows[r].Cells["colSel"].Value = "√";
                    }

                }

            }

        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && this.components != null)
            {

                this.components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the grid at 363 pixels wide with column widths 50 and 295, the same figures that
        /// Load uses as ratios, and wires the Load, CellClick and button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClosure));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.GridAttr = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.colSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAttr)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.GridAttr);
            this.GroupBox1.Location = new System.Drawing.Point(5, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(379, 274);
            this.GroupBox1.TabIndex = 5;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Select attributes";
            // 
            // GridAttr
            // 
            this.GridAttr.AllowUserToAddRows = false;
            this.GridAttr.AllowUserToDeleteRows = false;
            this.GridAttr.AllowUserToResizeRows = false;
            this.GridAttr.BackgroundColor = System.Drawing.Color.White;
            this.GridAttr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridAttr.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.GridAttr.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridAttr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.GridAttr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridAttr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSel,
            this.colName});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridAttr.DefaultCellStyle = dataGridViewCellStyle8;
            this.GridAttr.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GridAttr.Location = new System.Drawing.Point(8, 22);
            this.GridAttr.MultiSelect = false;
            this.GridAttr.Name = "GridAttr";
            this.GridAttr.ReadOnly = true;
            this.GridAttr.RowHeadersVisible = false;
            this.GridAttr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridAttr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridAttr.ShowCellErrors = false;
            this.GridAttr.ShowEditingIcon = false;
            this.GridAttr.ShowRowErrors = false;
            this.GridAttr.Size = new System.Drawing.Size(363, 244);
            this.GridAttr.StandardTab = true;
            this.GridAttr.TabIndex = 3;
            this.GridAttr.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridAttr_CellClick);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(289, 292);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 32);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Close";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(188, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 32);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // colSel
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colSel.DefaultCellStyle = dataGridViewCellStyle6;
            this.colSel.HeaderText = "";
            this.colSel.Name = "colSel";
            this.colSel.ReadOnly = true;
            this.colSel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSel.Width = 50;
            // 
            // colName
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colName.DefaultCellStyle = dataGridViewCellStyle7;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 295;
            // 
            // frmClosure
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(387, 328);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.GroupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClosure";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Closure";
            this.Load += new System.EventHandler(this.frmClosure_Load);
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAttr)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
