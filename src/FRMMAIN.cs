/*
 * Main window of a tool that edits a relational scheme, made of a list of attributes and a list of
 * functional dependencies. It saves the scheme to a line-based .nor text file and runs closure,
 * candidate-key and BCNF decomposition reports on it. attrList and FDList hold the model, and
 * GridAttr and GridFD mirror them: each add or delete changes a list and its grid together, and
 * grid rows are mapped back to objects by name, display text or the hidden ID column. The Enabled
 * state of the Save menu item doubles as the unsaved-changes flag: SaveOn sets it, SaveOff clears
 * it, and QSaveOK reads it before anything discards the scheme. KeysGet enumerates attribute
 * subsets with a bit-count table built once in the constructor, and Decompose builds on KeysGet
 * and frmClosure to split the universal relation, writing each step to a frmOut report.
 */
namespace Normalization
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public class FRMMAIN : Form
    {
        /// <summary>
        /// Set to true once the first window has loaded. Any FRMMAIN built after that skips the
        /// settings-folder and bit-table setup in the constructor.
        /// </summary>
        private static bool isRunning = false;

        /// <summary>
        /// Upper bound on attribute subsets the bit table covers. The constructor reads it once, so
        /// changing it later does not resize bin.
        /// </summary>
        public static int MaxAttrNum = 20;

        /// <summary>
        /// Settings folder under the user's local application data. It holds options.txt and
        /// types.txt.
        /// </summary>
        private string localApp = "";
        /// <summary>
        /// Scheme name shown in txtFilename. For a loaded or saved scheme it is the file name
        /// without extension.
        /// </summary>
        private string scFilename = "";
        /// <summary>
        /// Full path of the scheme file. An empty string means the scheme has never been saved,
        /// which sends Save through the Save As dialog.
        /// </summary>
        private string path = "";
        private string scDescription = "";

        /// <summary>
        /// Model lists behind the two grids. Their order is not the grid order, because GridAttr
        /// gets sorted by name on load.
        /// </summary>
        List<Attr> attrList = new List<Attr>();
        List<FD> FDList = new List<FD>();

        /// <summary>
        /// bin[i] holds the number of 1 bits in i for i from 0 to 2^MaxAttrNum. AttrBinarySelection
        /// uses it to find subsets of a given size.
        /// </summary>
        List<byte> bin = new List<byte>();

        private IContainer components = null;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuProgram;
        private ToolStripMenuItem mnuAbout;
        private ToolStripMenuItem mnuLoad;
        private GroupBox GroupBoxInfo;
        private TextBox txtDescription;
        private TextBox txtFilename;
        private Label label3;
        private Label label1;
        private OpenFileDialog openFile;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mnuSaveAs;
        private ToolStripSeparator toolStripSeparator2;
        private SaveFileDialog saveFile;
        private GroupBox GroupBoxAttr;
        internal DataGridView GridAttr;
        private Button btnAttrDelete;
        private Button btnAttrEdit;
        private Button btnAttrNew;
        private ToolTip toolTip1;
        private ToolStrip toolStrip1;
        private ToolStripButton tNew;
        private ToolStripButton tLoad;
        private ToolStripButton tSave;
        private ToolStripButton tSaveAs;
        private ToolStripSeparator toolStripSeparator3;
        private PictureBox picN;
        private ToolStripMenuItem mnuOptions;
        private ToolStripMenuItem mnuNormalization;
        private GroupBox GroupBoxFD;
        private Button btnFDDelete;
        private Button btnFDEdit;
        private Button btnFDNew;
        internal DataGridView GridFD;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colFD;
        private DataGridViewTextBoxColumn colTet;
        private DataGridViewTextBoxColumn colID;
        private PictureBox pictureBox1;
        private ToolStripMenuItem mnuClosure;
        private ToolStripButton tClosure;
        private ToolStripMenuItem mnuKeys;
        private ToolStripButton tKeys;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuBCNF;
        private ToolStripButton tBCNF;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuBCNFinSteps;
        private ToolStripButton tBCNFinSteps;

        /// <summary>
        /// Builds the window. On the first instance it also prepares the settings files, loads the
        /// options and fills the bit-count table.
        /// </summary>
        public FRMMAIN()
        {
            InitializeComponent();

            if (isRunning)
                return;

            // When the folder is created here, options.txt cannot exist yet, so SaveOptions writes
            // the default values.
            localApp = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "dormeRia");
            if (!Directory.Exists(localApp))
            {
                Directory.CreateDirectory(localApp);
                SaveOptions();
            }

            // frmOptions writes the default types file when none exists, and the form is disposed
            // right after.
            if (!File.Exists(Path.Combine(localApp, "types.txt")))
            {
                frmOptions f = new frmOptions(this);
                f.SaveTypes();
                f.Dispose();
            }

            LoadOptions();

            // With MaxAttrNum 20 the loop runs 1,048,577 times. For example, i = 5 gives "101",
            // which becomes "11" once the zeros are removed, so bin[5] = 2.
            int m = (int)Math.Pow(2, MaxAttrNum);
            for (int i = 0; i <= m; i++)
            {
                string k = Convert.ToString(i, 2);
                bin.Add((byte)k.Replace("0", "").Length);
            }

        }

        /// <summary>
        /// Overwrites options.txt with two lines: the Relation.isAA flag and the report font size.
        /// </summary>
        public void SaveOptions()
        {
            bool d;

            // A missing file means there are no settings yet, so the defaults false and 10 are
            // written instead of the current static values.
            if (File.Exists(Path.Combine(localApp, "options.txt")))
                d = false;
            else
                d = true;

            StreamWriter w = new StreamWriter(Path.Combine(localApp, "options.txt"), false, Encoding.UTF8);
            if (d)
            {
                w.WriteLine(false);
                w.WriteLine(10);
            }
            else
            {
                w.WriteLine(Relation.isAA);
                w.WriteLine(frmOut.iFont);
            }
            w.Close();
        }

        /// <summary>
        /// Reads the two option lines back into Relation.isAA and frmOut.iFont. A missing file or a
        /// bad value is swallowed, and whatever was read before the failure stays in place.
        /// </summary>
        void LoadOptions()
        {
            try
            {
                StreamReader r = new StreamReader(Path.Combine(localApp, "options.txt"), Encoding.UTF8);
                Relation.isAA = bool.Parse(r.ReadLine());
                frmOut.iFont = int.Parse(r.ReadLine());
                r.Close();
            }
            catch { }
            // A font size of 0 is replaced by 11 so reports never get a zero-sized font.
            if (frmOut.iFont == 0)
                frmOut.iFont = 11;
        }

        #region ΦΟΡΤΩΜΑ ΚΑΙ ΚΛΕΙΣΙΜΟ ΕΦΑΡΜΟΓΗΣ

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing runs through QSaveOK first. Cancelling its save prompt, or answering No to the
        /// exit question, keeps the window open.
        /// </summary>
        private void FRMMAIN_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!QSaveOK())
            {
                e.Cancel = true;
                return;
            }

            if (MessageBox.Show("Do you want to exit the program?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }

        #endregion

        #region ΜΕΝΟΥ FILE

        /// <summary>
        /// Creates an empty scheme. frmNew returns the chosen name, or an empty string when nothing
        /// was chosen.
        /// </summary>
        private void mnuNew_Click(object sender, EventArgs e)
        {
            if (!QSaveOK())
                return;

            string t = "";

            frmNew f = new frmNew();
            f.ShowDialog(this);
            t = f.GetFilename();
            f.Dispose();

            if (t != "")
            {
                // scLoad clears the dirty flag, so SaveOn follows it to mark the new scheme as
                // unsaved. Because path stays empty, the first save opens Save As.
                scLoad(t, true);
                SaveOn();
                MessageBox.Show("The new scheme has been created.", "New scheme", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            frmAbout f = new frmAbout();
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Shows a scheme: a new empty one when isNew is true, otherwise the one read from
        /// fullpath. Both paths end by revealing the editing panels and enabling the analysis
        /// commands.
        /// </summary>
        public void scLoad(string fullpath, bool isNew)
        {
            // Cleared first so the load itself never counts as an edit.
            SaveOff();

            if (isNew)
            {
                scFilename = fullpath;
                path = "";
                scDescription = "";
                resetList();
            }
            else
            {
                using StreamReader r = new StreamReader(fullpath, Encoding.UTF8);
                // The first line must be "NOR". The second line is read and skipped, and the rest
                // is parsed with int.Parse and bool.Parse, so a malformed file throws a
                // FormatException, which mnuLoad_Click reports; the using closes the file then too.
                if (r.ReadLine() != "NOR")
                {
                    MessageBox.Show("Invalid file format.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    r.Close();
                    return;
                }
                // The name and path change only now, so when a file is refused, Save still writes
                // the scheme shown to its own file.
                scFilename = Path.GetFileNameWithoutExtension(fullpath);
                path = fullpath;
                // This line holds the version number scSave writes; it is not checked.
                r.ReadLine();
                scDescription = r.ReadLine();
                int c = int.Parse(r.ReadLine());
                // Attributes are created before dependencies, because each dependency looks up its
                // attributes by name through AttrGetObject.
                resetList();
                for (int i = 0; i < c; i++)
                {
                    string name = r.ReadLine();
                    string type = r.ReadLine();
                    // AttrCreate drops a duplicate name silently, and FDCreate does the same with
                    // a dependency whose text is already listed.
                    AttrCreate(name, type);
                }
                c = int.Parse(r.ReadLine());
                for (int i = 0; i < c; i++)
                {
                    FD fd = new FD();
                    fd.IsTrivial = bool.Parse(r.ReadLine());
                    // Left-side count, then right-side count, then the names of each side in that
                    // order, matching what scSave writes.
                    int l = int.Parse(r.ReadLine());
                    int t = int.Parse(r.ReadLine());
                    Attr attr;
                    string name;
                    for (int j = 0; j < l; j++)
                    {
                        name = r.ReadLine();
                        attr = AttrGetObject(name);
                        fd.AddLeft(attr);
                    }
                    for (int j = 0; j < t; j++)
                    {
                        name = r.ReadLine();
                        attr = AttrGetObject(name);
                        fd.AddRight(attr);
                    }
                    FDCreate(fd);
                }

                r.Close();

                DataGridView g = GridAttr;
                if (g.RowCount > 0)
                {
                    // Only the attribute grid is sorted. colFD is set NotSortable, so dependencies
                    // keep file order.
                    g.Sort(g.Columns[colName.Name], ListSortDirection.Ascending);
                    g.CurrentCell = g[colName.Name, 0];
                    g.CurrentCell.Selected = false;
                }

                g = GridFD;
                if (g.RowCount > 0)
                {
                    g.CurrentCell = g[colFD.Name, 0];
                    g.CurrentCell.Selected = false;
                }
            }

            // scDescription is already set, so writing the text box raises TextChanged with equal
            // values and does not mark the scheme dirty.
            txtFilename.Text = scFilename;
            txtDescription.Text = scDescription;
            picN.Visible = false;
            GroupBoxInfo.Visible = true;
            GroupBoxAttr.Visible = true;
            GroupBoxFD.Visible = true;
            mnuSaveAs.Enabled = true;
            tSaveAs.Enabled = true;
            mnuNormalization.Enabled = true;
            tClosure.Enabled = true;
            tKeys.Enabled = true;
            tBCNF.Enabled = true;
            tBCNFinSteps.Enabled = true;
        }

        /// <summary>
        /// Keeps each grid and its list in step by clearing both together.
        /// </summary>
        private void resetList()
        {
            GridAttr.Rows.Clear();
            attrList.Clear();
            GridFD.Rows.Clear();
            FDList.Clear();
        }

        /// <summary>
        /// Writes the scheme to path. Callers must have set path first: Save As does so, and Save
        /// is only called directly when path is non-empty.
        /// </summary>
        public void scSave()
        {
            scFilename = Path.GetFileNameWithoutExtension(path);
            txtFilename.Text = scFilename;
            scDescription = txtDescription.Text.Trim();

            StreamWriter w = new StreamWriter(path, false, Encoding.UTF8);
            w.WriteLine("NOR");
            // Only the minor part of the assembly version is written. scLoad reads this line and
            // discards it.
            w.WriteLine(Assembly.GetExecutingAssembly().GetName().Version.Minor);
            w.WriteLine(scDescription);
            w.WriteLine(attrList.Count);
            for (int i = 0; i < attrList.Count; i++)
            {
                w.WriteLine(attrList[i].Name);
                w.WriteLine(attrList[i].Type);
            }
            w.WriteLine(FDList.Count);
            for (int k = 0; k < FDList.Count; k++)
            {
                // Each dependency is written as its trivial flag, its two side counts, and the
                // attribute names of each side. Attributes are referred to by name only.
                w.WriteLine(FDList[k].IsTrivial);
                List<Attr> l = FDList[k].GetLeft();
                List<Attr> r = FDList[k].GetRight();
                w.WriteLine(l.Count);
                w.WriteLine(r.Count);
                for (int j = 0; j < l.Count; j++)
                {
                    w.WriteLine(l[j].Name);
                }
                for (int j = 0; j < r.Count; j++)
                {
                    w.WriteLine(r[j].Name);
                }
            }
            w.Close();
            // Clears the dirty flag only after the file is fully written and closed.
            SaveOff();
        }

        /// <summary>
        /// Comparing the trimmed text with the saved description means adding only spaces does not
        /// mark the scheme dirty.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            if (txtDescription.Text.Trim() != scDescription)
                SaveOn();
        }

        /// <summary>
        /// Only a FormatException from parsing is reported here. Other exceptions from opening or
        /// reading the file are not caught.
        /// </summary>
        private void mnuLoad_Click(object sender, EventArgs e)
        {
            if (!QSaveOK())
                return;

            if (openFile.ShowDialog(this) == DialogResult.OK && openFile.FileName != "")
            {
                try
                {
                    scLoad(openFile.FileName, false);
                }
                catch (FormatException)
                {
                    MessageBox.Show("Invalid file format.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            openFile.Dispose();
        }

        /// <summary>
        /// Marks the scheme as changed. QSaveOK reads mnuSave.Enabled as the flag.
        /// </summary>
        public void SaveOn()
        {
            mnuSave.Enabled = true;
            mnuSaveAs.Enabled = true;
            tSave.Enabled = true;
            tSaveAs.Enabled = true;
        }

        /// <summary>
        /// Leaves Save As enabled, so a saved scheme can still be written under a new name.
        /// </summary>
        public void SaveOff()
        {
            mnuSave.Enabled = false;
            tSave.Enabled = false;
        }

        /// <summary>
        /// Returns false only when the user picks Cancel. No and Yes both let the caller go on, and
        /// Yes saves first.
        /// </summary>
        private bool QSaveOK()
        {
            if (!mnuSave.Enabled)
                return true;
            else
            {
                DialogResult d = MessageBox.Show("Do you want to save the \"" + scFilename + "\" scheme;", "Save scheme", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (d == DialogResult.No)
                    return true;
                else if (d == DialogResult.Cancel)
                    return false;
                else if (d == DialogResult.Yes)
                {
                    // A scheme with no path yet goes through the Save As dialog.
                    if (path == "")
                        mnuSaveAs_Click(this, EventArgs.Empty);
                    else
                        mnuSave_Click(this, EventArgs.Empty);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Pre-fills the dialog with the current file, or with the scheme name for a scheme never
        /// saved. path changes only when the dialog returns OK.
        /// </summary>
        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            if (path != "")
            {
                saveFile.FileName = path;
            }
            else
            {
                saveFile.FileName = scFilename;
            }
            if (saveFile.ShowDialog(this) == DialogResult.OK)
            {
                path = saveFile.FileName;
                scSave();
            }
            saveFile.Dispose();
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (path == "")
                mnuSaveAs_Click(this, EventArgs.Empty);
            else
                scSave();
        }

        #endregion

        /// <summary>
        /// Scales the column widths from the designer widths, which assume a 363-pixel grid. For
        /// example, a 726-pixel GridAttr gives 340 and 350.
        /// </summary>
        private void FRMMAIN_Load(object sender, EventArgs e)
        {
            DataGridView g = GridAttr;
            g.DoubleBuffered(true);
            g.Columns[colName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            g.Columns[colType.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            g.Columns[colName.Name].Width = (g.Width * 170) / 363;
            g.Columns[colType.Name].Width = (g.Width * 175) / 363;

            g = GridFD;
            g.DoubleBuffered(true);
            g.Columns[colFD.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            g.Columns[colTet.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            g.Columns[colFD.Name].Width = (g.Width * 295) / 363;
            g.Columns[colTet.Name].Width = (g.Width * 50) / 363;

            // Set last, so only the first window's constructor runs the one-time setup.
            isRunning = true;
        }

        private void tNew_Click(object sender, EventArgs e)
        {
            mnuNew_Click(this, e);
        }

        private void tLoad_Click(object sender, EventArgs e)
        {
            mnuLoad_Click(this, e);
        }

        private void tSave_Click(object sender, EventArgs e)
        {
            mnuSave_Click(this, e);
        }

        private void tSaveAs_Click(object sender, EventArgs e)
        {
            mnuSaveAs_Click(this, e);
        }

        #region ΣΧΕΤΙΚΑ ΜΕ ΤΟ ΠΛΕΓΜΑ ΓΝΩΡΙΣΜΑΤΩΝ

        #region ΓΕΝΙΚΑ

        /// <summary>
        /// True when any dependency reports the attribute through CheckAttr. AttrDelete uses it to
        /// block deleting attributes still in use.
        /// </summary>
        public bool IsAttrInFD(Attr attr)
        {
            foreach (FD f in FDList)
                if (f.CheckAttr(attr))
                    return true;
            return false;
        }

        /// <summary>
        /// Matches by display text and returns the first hit, or null. Duplicate texts cannot occur
        /// because FDCreate rejects them.
        /// </summary>
        public FD FDGetObject(string name, List<FD> fdlist)
        {
            for (int i = 0; i < fdlist.Count; i++)
                if (fdlist[i].ToString() == name)
                    return fdlist[i];
            return null;
        }

        /// <summary>
        /// Looks a dependency up by its GetAA value, which FDCreate stores in the hidden colID cell
        /// of its grid row.
        /// </summary>
        public FD FDGetObject(int aa)
        {
            for (int i = 0; i < FDList.Count; i++)
                if (FDList[i].GetAA() == aa)
                    return FDList[i];
            return null;
        }

        /// <summary>
        /// Returns the dependency's index in FDList, not its grid row, or -1 when no display text
        /// matches.
        /// </summary>
        public int FDGetID(string name)
        {
            for (int i = 0; i < FDList.Count; i++)
                if (FDList[i].ToString() == name)
                    return i;
            return -1;
        }

        public int FDGetID(FD fd)
        {
            for (int i = 0; i < FDList.Count; i++)
                if (FDList[i] == fd)
                    return i;
            return -1;
        }

        #endregion

        #region ΣΥΝΑΡΤΗΣΕΙΣ ΓΙΑ ΤΙΣ ΣΥΝΑΡΤΗΣΙΑΚΕΣ ΕΞΑΡΤΗΣΕΙΣ

        /// <summary>
        /// id is an FDList index to skip, so an edited dependency is not reported as a copy of
        /// itself. Pass -1 to check against every entry.
        /// </summary>
        public bool FDExists(FD fd, int id)
        {
            for (int i = 0; i < FDList.Count; i++)
                if (FDList[i].ToString() == fd.ToString() && i != id)
                    return true;
            return false;
        }

        /// <summary>
        /// Adds the dependency to FDList and a matching grid row, unless one with the same text
        /// exists, in which case it returns false and nothing changes.
        /// </summary>
        public bool FDCreate(FD fd)
        {
            if (FDExists(fd, -1))
            {
                return false;
            }
            else
            {
                FDList.Add(fd);
                DataGridView g = GridFD;
                g.Rows.Add();
                g.Rows[g.RowCount - 1].Cells[colFD.Name].Value = fd.ToString();
                // The hidden ID cell lets UpdateGridFD find the object again after attribute
                // renames change its text.
                g.Rows[g.RowCount - 1].Cells[colID.Name].Value = fd.GetAA();
                if (fd.IsTrivial)
                    g.Rows[g.RowCount - 1].Cells[colTet.Name].Value = "√";
                // The new row becomes current and selected, so the user sees what was added.
                g.CurrentCell = g[0, g.RowCount - 1];
                g.CurrentCell.Selected = true;
                return true;
            }
        }

        #endregion

        #region ΣΥΝΑΡΤΗΣΕΙΣ ΓΙΑ ΤΑ ΓΝΩΡΙΣΜΑΤΑ

        /// <summary>
        /// Adds an attribute to attrList and a grid row, unless the name is already used. Column 1,
        /// the type, becomes current.
        /// </summary>
        public bool AttrCreate(string name, string type)
        {
            if (AttrExists(name, null))
            {
                return false;
            }
            else
            {
                Attr a = new Attr(name, type);
                attrList.Add(a);
                DataGridView g = GridAttr;
                g.Rows.Add();
                g.Rows[g.RowCount - 1].Cells[colName.Name].Value = name;
                g.Rows[g.RowCount - 1].Cells[colType.Name].Value = type;
                g.CurrentCell = g[1, g.RowCount - 1];
                g.CurrentCell.Selected = true;
                return true;
            }
        }

        /// <summary>
        /// attr is skipped by reference, so renaming an attribute to its own name is not a
        /// duplicate. Pass null to check all attributes.
        /// </summary>
        public bool AttrExists(string name, Attr attr)
        {
            for (int i = 0; i < attrList.Count; i++)
                if (attrList[i].Name == name && attr != attrList[i])
                    return true;
            return false;
        }

        private void btnAttrNew_Click(object sender, EventArgs e)
        {
            frmAttr f = new frmAttr(this);
            f.ShowDialog(this);
            f.Dispose();
            GridAttr.Select();
        }

        /// <summary>
        /// The grid row is mapped to an attrList index through the name cell, since sorting makes
        /// the two orders differ.
        /// </summary>
        private void btnAttrEdit_Click(object sender, EventArgs e)
        {
            if (GridAttr.RowCount > 0)
            {
                int row = GridAttr.CurrentCell.RowIndex;
                int id = AttrGetID(GridAttr.Rows[row].Cells[colName.Name].Value.ToString());
                AttrEdit(id, row);
                GridAttr.CurrentCell.Selected = true;
            }
        }

        private void btnAttrDelete_Click(object sender, EventArgs e)
        {
            if (GridAttr.RowCount > 0)
            {
                int row = GridAttr.CurrentCell.RowIndex;
                int id = AttrGetID(GridAttr.Rows[row].Cells[colName.Name].Value.ToString());
                AttrDelete(id, row);
            }
        }

        /// <summary>
        /// id indexes attrList and row indexes GridAttr. Both are removed so the list and grid stay
        /// in step.
        /// </summary>
        private void AttrDelete(int id, int row)
        {
            if (IsAttrInFD(attrList[id]))
            {
                MessageBox.Show("The \"" + attrList[id].Name + "\" attribute takes part in a functional dependency, thus it can't be deleted.", "Delete attribute", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show("Do you want to delete the \"" + attrList[id].Name + "\" attribute?", "Delete attribute", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            attrList.RemoveAt(id);
            GridAttr.Rows.RemoveAt(row);
            SaveOn();
        }

        #endregion

        #region ΣΥΝΑΡΤΗΣΕΙΣ ΓΙΑ ΤΙΣ ΕΞΑΡΤΗΣΕΙΣ

        /// <summary>
        /// Same pairing as AttrDelete: id is the FDList index and row the grid row.
        /// </summary>
        private void FDDelete(int id, int row)
        {
            if (MessageBox.Show("Do you want to delete the \"" + FDList[id].ToString() + "\" functional dependendy?", "Delete functional dependency", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            FDList.RemoveAt(id);
            GridFD.Rows.RemoveAt(row);
            SaveOn();
        }

        #endregion

        private void GridAttr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
                btnAttrEdit_Click(this, e);
        }

        /// <summary>
        /// frmAttr gets the Attr object itself, so the saved name and type are compared afterwards
        /// to see whether the dialog changed it.
        /// </summary>
        private void AttrEdit(int id, int row)
        {
            string name1 = attrList[id].Name;
            string type1 = attrList[id].Type;
            frmAttr f = new frmAttr(this, attrList[id]);
            f.ShowDialog(this);

            if (attrList[id].Name != name1 | attrList[id].Type != type1)
            {
                // Dependency texts contain attribute names, so every dependency row is redrawn
                // after a rename.
                UpdateGridFD();
                GridAttr.Rows[row].Cells[colName.Name].Value = attrList[id].Name;
                GridAttr.Rows[row].Cells[colType.Name].Value = attrList[id].Type;
                SaveOn();
            }
            f.Dispose();
        }

        /// <summary>
        /// Finds each row's object through the hidden ID and rewrites the description cell. The
        /// cast expects colID to hold an int, as FDCreate stores it.
        /// </summary>
        private void UpdateGridFD()
        {
            DataGridView g = GridFD;
            if (g.RowCount == 0)
                return;
            FD fd;
            for (int i = 0; i < g.RowCount; i++)
            {
                fd = FDGetObject((int)g.Rows[i].Cells[colID.Name].Value);
                g.Rows[i].Cells[colFD.Name].Value = fd.ToString();
            }
        }

        /// <summary>
        /// Index in attrList by exact name, or -1. AttrGetObject returns the object instead, or
        /// null.
        /// </summary>
        public int AttrGetID(string name)
        {
            for (int i = 0; i < attrList.Count; i++)
                if (attrList[i].Name == name)
                    return i;
            return -1;
        }

        public Attr AttrGetObject(string name)
        {
            for (int i = 0; i < attrList.Count; i++)
                if (attrList[i].Name == name)
                    return attrList[i];
            return null;
        }

        private void GridAttr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnAttrDelete_Click(this, e);
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            frmOptions f = new frmOptions(this);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// A dependency needs at least two attributes; the same check is repeated here before frmFD
        /// opens.
        /// </summary>
        private void btnFDNew_Click(object sender, EventArgs e)
        {
            if (GridAttr.RowCount < 2)
            {
                MessageBox.Show("You need at least two attributes in order to create a functional dependency.", "New functional dependency", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            frmFD f = new frmFD(attrList, this);
            f.ShowDialog(this);
            f.Dispose();
            GridFD.Select();
        }

        private void btnFDEdit_Click(object sender, EventArgs e)
        {
            DataGridView g = GridFD;
            if (g.RowCount > 0)
            {
                // The dependency is found through its display text in the current row. The grid's
                // own row order is used and is not tied to an index in FDList.
                FD fd = FDGetObject(g.Rows[g.CurrentCell.RowIndex].Cells[colFD.Name].Value.ToString(), FDList);

                frmFD f = new frmFD(attrList, this, fd);
                f.ShowDialog(this);

                // The row text and trivial mark are refreshed from the object after the dialog,
                // whether or not anything changed.
                g.Rows[g.CurrentCell.RowIndex].Cells[colFD.Name].Value = fd.ToString();
                if (fd.IsTrivial)
                    g.Rows[g.CurrentCell.RowIndex].Cells[colTet.Name].Value = "√";
                else
                    g.Rows[g.CurrentCell.RowIndex].Cells[colTet.Name].Value = "";
                g.CurrentCell.Selected = true;
                f.Dispose();
            }
        }

        private void btnFDDelete_Click(object sender, EventArgs e)
        {
            if (GridFD.RowCount > 0)
            {
                int row = GridFD.CurrentCell.RowIndex;
                int id = FDGetID(GridFD.Rows[row].Cells[colFD.Name].Value.ToString());
                FDDelete(id, row);
            }
        }

        private void GridFD_SelectionChanged(object sender, EventArgs e)
        {
            GridAttr.CurrentCell.Selected = false;
        }

        private void GridAttr_CurrentCellChanged(object sender, EventArgs e)
        {
            GridChangeSelection(GridAttr, GridFD);
        }

        private void GridFD_CurrentCellChanged(object sender, EventArgs e)
        {
            GridChangeSelection(GridFD, GridAttr);
        }

        private void GridAttr_Enter(object sender, EventArgs e)
        {
            GridChangeSelection(GridAttr, GridFD);
        }

        private void GridFD_Enter(object sender, EventArgs e)
        {
            GridChangeSelection(GridFD, GridAttr);
        }

        /// <summary>
        /// Highlights the current row of g and clears the highlight in gnot, so only one grid shows
        /// a selection. CurrentCell is null on an empty grid, and the empty catches absorb the
        /// resulting exception.
        /// </summary>
        private void GridChangeSelection(DataGridView g, DataGridView gnot)
        {
            try
            {
                g.CurrentCell.Selected = true;
            }
            catch { }
            try
            {
                gnot.CurrentCell.Selected = false;
            }
            catch { }
        }

        private void GridFD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnFDDelete_Click(this, e);
        }

        /// <summary>
        /// Clears the highlight when focus leaves; the catch covers an empty grid.
        /// </summary>
        private void GridAttr_Leave(object sender, EventArgs e)
        {
            try
            {
                GridAttr.CurrentCell.Selected = false;
            }
            catch { }
        }

        private void GridFD_Leave(object sender, EventArgs e)
        {
            try
            {
                GridFD.CurrentCell.Selected = false;
            }
            catch { }
        }

        private void GridFD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
                btnFDEdit_Click(this, e);
        }
        #endregion

        /// <summary>
        /// The closure form gets the live attribute and dependency lists.
        /// </summary>
        private void mnuClosure_Click(object sender, EventArgs e)
        {
            if (FDList.Count == 0)
            {
                MessageBox.Show("You need to create at least one functional dependency in order to calculate an attribute's closure.", "Closure", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            frmClosure f = new frmClosure(attrList, FDList, this);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void tClosure_Click(object sender, EventArgs e)
        {
            mnuClosure_Click(this, e);
        }

        private void mnuKeys_Click(object sender, EventArgs e)
        {
            if (FDList.Count == 0)
            {
                MessageBox.Show("You need to create at least one functional dependency in order to define the keys.", "Keys", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            KeysGet(FDList, attrList, true);
        }

        /// <summary>
        /// Returns the candidate keys of the attributes in newAttrList under the given
        /// dependencies. A report is written to a frmOut that is shown only when showOut is true.
        /// The result is never empty, because the whole attribute set is used when no smaller key
        /// is found.
        /// </summary>
        public List<Key> KeysGet(List<FD> FDList, List<Attr> newAttrList, bool showOut)
        {
            List<Key> k = new List<Key>();
            frmOut o = new frmOut("Defining keys", true, this);
            o.AddOut("If the closure of an attribute, or the closure of a combination of attributes, contains all the scheme's attributes, then this attribute or combination of attributes may be defined as a candidate key.\n\n");
            o.AddOut("Candidate keys:\n\n");

            // An attribute is excluded when it appears on some right side but on no left side. For
            // example, with A→B and B→C, only C is excluded; an attribute on neither side stays a
            // candidate.
            foreach (Attr a in newAttrList)
            {
                a.Exclude = true;
                foreach (FD f in FDList)
                    if (f.GetLeft().Contains(a))
                        a.Exclude = false;
                if (a.Exclude)
                {
                    List<Attr> r = new List<Attr>();
                    foreach (FD f in FDList)
                        r.AddRange(f.GetRight());
                    if (r.Contains(a))
                        a.Exclude = true;
                    else
                        a.Exclude = false;
                    r = null;
                }
            }

            int n, m;
            n = newAttrList.Count;
            // Sizes run from 1 to n-1 only, so the full attribute set is never tested here; the
            // fallback below covers that case.
            for (m = 1; m < n; m++)
                AttrBinarySelection(FDList, newAttrList, ref k, m, o, showOut);
            if (k.Count == 0)
            {
                Key q = new Key();
                for (int i = 0; i < newAttrList.Count; i++)
                    q.AddToKey(newAttrList[i]);
                k.Add(q);
                o.AddOut(q.ToString() + ".\n\nThe whole of the scheme's attribute is defined as the candidate key, since no single attributes or combinations of them were defined as candidate keys.");
            }

            if (showOut)
                o.ShowDialog(this);
            o.Dispose();
            return k;
        }

        /// <summary>
        /// Tests every combination of k non-excluded attributes and adds those whose closure covers
        /// all of newAttrList to keyList.
        /// </summary>
        private void AttrBinarySelection(List<FD> FDList, List<Attr> newAttrList, ref List<Key> keyList, int k, frmOut frmout, bool showOut)
        {
            string s = "";
            int j, f;
            List<Attr> la = new List<Attr>();
            foreach (Attr a in newAttrList)
                if (!a.Exclude)
                    la.Add(a);

            if (la.Count == 0 || k > la.Count)
                return;

            // Splits each dependency into one dependency per right-side attribute and keeps only
            // those lying fully inside newAttrList. This projects the dependencies onto a
            // sub-relation when Decompose passes one.
            List<FD> FDListNew = new List<FD>();
            foreach (FD fd in FDList)
            {
                foreach (Attr r in fd.GetRight())
                {
                    FD theFD = new FD();
                    theFD.AddLeft(fd.GetLeft());
                    theFD.AddRight(r);
                    if (theFD.GetAll().Intersect(newAttrList).Count() == theFD.GetAll().Count)
                        FDListNew.Add(theFD);
                }
            }

            // ff is C(n, k), the number of k-subsets. For n = 3 and k = 2 it is 6 / (2 × 1) = 3.
            int ff = (int)(Factorial((ulong)la.Count) / (Factorial((ulong)k) * Factorial((ulong)(la.Count - k))));
            // 2^k - 1 is the smallest number with k bits set. Counting upward and keeping only
            // values whose bin count equals k visits the k-subsets in increasing order. For n = 3
            // and k = 2 these are 3, 5 and 6, and the scan stops once ff are found. j can reach
            // 2^n - 1, so n must not exceed MaxAttrNum.
            j = (int)Math.Pow(2, k) - 1;
            f = 0;
            while (f < ff)
            {
                if (bin[j] == k)
                {
                    f++;
                    Key key = new Key();
                    // Reversing the binary string makes character i stand for bit i, which selects
                    // la[i]. For example, 5 gives "101": la[0] and la[2].
                    s = Convert.ToString(j, 2);
                    char[] charArray = s.ToCharArray();
                    Array.Reverse(charArray);
                    s = new string(charArray);
                    for (int i = 0; i < s.Length; i++)
                        if (s[i] == '1')
                        {
                            key.AddToKey(la[i]);
                        }
                    // Combinations already covered according to Key.KeyExists are not tested
                    // again.
                    if (key != null && !key.KeyExists(keyList))
                    {
                        frmClosure c = new frmClosure(key.GetAttrs(), FDListNew, this);
                        if (c.attrClosure(key.GetAttrs(), false).Intersect(newAttrList).Count() == newAttrList.Count)
                        {
                            keyList.Add(key);
                            if (showOut)
                                frmout.AddOut(key.ToString() + "\n\n");
                        }
                    }
                }
                j++;
            }
        }

        private void tKeys_Click(object sender, EventArgs e)
        {
            mnuKeys_Click(this, e);
        }

        /// <summary>
        /// Sets the wait cursor around the decomposition, which can take a while on large schemes.
        /// </summary>
        private void MouseOn()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        private void MouseOff()
        {
            Cursor.Current = Cursors.Default;
        }

        #region ΑΠΟΤΕΛΕΣΜΑΤΑ - ΥΠΕΡΚΛΕΙΔΕΣ ΚΑΝΟΝΙΚΕΣ ΜΟΡΦΕΣ

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.manual-site.example//normalization//normalization_application_manual.pdf");
        }

        private void mnuBCNF_Click(object sender, EventArgs e)
        {
            if (FDList.Count == 0)
            {
                MessageBox.Show("You need to create at least one functional dependency in order to proceed with decomposition.", "Decomposition", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Decompose(false, this);
        }

        /// <summary>
        /// Decomposes the universal relation R into BCNF relations using the current dependencies
        /// and writes each step to a report shown over frmCall. With alter true, the dependencies
        /// are tried in reverse order.
        /// </summary>
        public void Decompose(bool alter, Form frmCall)
        {
            MouseOn();
            frmOut o = new frmOut("Decomposition process", false, this);
            // Resets the shared counter, so numbered relation names start again at R1 on each run.
            Relation.aa = 0;
            List<Relation> u = new List<Relation>();
            Relation rel = new Relation(attrList);
            u.Add(rel);
            rel.Name = "R";
            o.AddOut("We want to decompose into smaller, BCNF relations, the initial, universal " + rel.ToString() + " relation\n\n");
            List<Key> keys;
            bool found, split;

            foreach (FD fd in FDList)
            {
                // The steps below change the shared FD objects (Excluded and right sides). Each is
                // backed up here and Restore is called on it after the split loop.
                fd.Backup();
                fd.Excluded = false;
            }
            // FDList is reversed in place and put back near the end. Any early exit between the
            // two reversals would leave it reversed.
            if (alter)
                FDList.Reverse();

            keys = KeysGet(FDList, attrList, false);
            if (keys.Count > 0)
            {
                o.AddOut("The candidate keys of R are:\n\n");
                Key all = new Key();
                foreach (Key key in keys)
                {
                    o.AddOut(key.ToString() + "\n\n");
                    all.AddToKey(key.GetAttrs());
                }
                // R's key is one Key holding the attributes of all candidate keys together.
                rel.SetKey(all);
            }
            else
            {
                Key q = new Key();
                for (int i = 0; i < attrList.Count; i++)
                    q.AddToKey(attrList[i]);
                keys.Add(q);
                rel.SetKey(q);
                o.AddOut("The whole of all attributes of R is defined as candidate key, since no single attribute or combinations of them were defined as candidate keys.");
            }

            foreach (FD fd in FDList)
                if (fd.IsTrivial)
                    fd.Excluded = true;

            // A dependency whose left side contains every attribute of some candidate key does not
            // break BCNF and is set aside. For example, with key {A}, A,B→C is excluded, since the
            // intersection has 1 ≥ 1 attribute.
            foreach (FD fd in FDList)
            {
                foreach (Key key in keys)
                    if (!fd.Excluded && fd.GetLeft().Intersect(key.GetAttrs()).Count() >= key.GetAttrs().Count)
                    {
                        fd.Excluded = true;
                        break;
                    }
            }

            // When the right side of dependency i covers the whole left side of a later dependency
            // j, i's right side becomes the closure of its left side minus the left side itself.
            // For example, A→B followed by B→C turns the first into A→B,C.
            for (int i = 0; i < FDList.Count; i++)
            {
                for (int j = i + 1; j < FDList.Count; j++)
                {
                    if (FDList[i] == FDList[j] || FDList[i].Excluded || FDList[j].Excluded)
                        continue;

                    int n = 0;
                    foreach (Attr a in FDList[i].GetRight())
                        if (FDList[j].GetLeft().Contains(a))
                            n++;
                    if (n >= FDList[j].GetLeft().Count)
                    {
                        frmClosure c = new frmClosure(attrList, FDList, this);
                        FDList[i].AddRight(c.attrClosure(FDList[i].GetLeft(), false));
                        FDList[i].RemoveRight(FDList[i].GetLeft());
                    }
                }
            }

            o.AddOut("..............................\n\n");
            o.AddOut("The functional dependencies which will be used for the decomposition process, after:\n(1) the removal of the trivial functional dependencies,\n(2) the removal of these which don't violate the BCNF and\n(3) the alteration of these which satisfy the axiom of transitivity,\nare the following:\n\n");
            found = false;
            foreach (FD fd in FDList)
                if (!fd.Excluded)
                {
                    o.AddOut(fd.ToString() + "\n\n");
                    found = true;
                }

            if (!found)
            {
                o.AddOut("None!!!\n\nTherefore, the initial universal R relation is considered to be in BCNF and the process ends here.\n\n");
                rel.IsBCNF = true;
            }
            else
            {
                o.AddOut("..............................\n\n");
                split = false;
                // Repeatedly picks a relation that is neither BCNF nor already split, and splits
                // it on the first unused dependency that lies inside it.
                for (int i = 0; i < u.Count; i++)
                {
                    if (!u[i].IsBCNF && !u[i].Excluded)
                    {
                        foreach (FD fd in FDList)
                        {
                            if (fd.Excluded)
                                continue;

                            int n = fd.GetAll().Intersect(u[i].GetList()).Count();
                            // The dependency must lie wholly within the relation and must not
                            // cover all of its attributes. Otherwise splitting on it would
                            // reproduce the same relation.
                            if (n < u[i].GetList().Count && n == fd.GetAll().Count)
                            {
                                // r1 holds the dependency's attributes with its left side as key.
                                // r2 holds the left side followed by the relation's attributes not
                                // on the right side, and takes its first key from KeysGet.
                                Relation r1 = new Relation(fd.GetAll());
                                List<Attr> l2 = new List<Attr>();
                                l2.AddRange(fd.GetLeft());
                                l2.AddRange(u[i].GetList().Except(fd.GetRight()));
                                Relation r2 = new Relation(l2);
                                Key k1 = new Key();
                                Key k2 = new Key();
                                k1.AddToKey(fd.GetLeft());
                                r1.SetKey(k1);
                                List<Key> keys2 = KeysGet(FDList, r2.GetList(), false);
                                k2.AddToKey(keys2[0].GetAttrs());
                                r2.SetKey(k2);
                                // With the isAA option, names come from the global counter (R1,
                                // R2, R3...). Otherwise the parent name gets a suffix, so R splits
                                // into R1 and R2, and R2 splits into R21 and R22.
                                if (Relation.isAA)
                                {
                                    r1.Name = "R" + (++Relation.aa);
                                    r2.Name = "R" + (++Relation.aa);
                                }
                                else
                                {
                                    r1.Name = u[i].Name + "1";
                                    r2.Name = u[i].Name + "2";
                                }
                                u.Add(r1);
                                u.Add(r2);
                                o.AddOut("Using the \"" + fd.ToString() + "\" the " + u[i].Name + " is decomposed into:\n\n" + r1.ToString() + RelBCNF(r1) + "\n\n" + r2.ToString() + RelBCNF(r2) + "\n\n");
                                o.AddOut("..............................\n\n");
                                // The parent and the dependency are both marked used, so each
                                // dependency splits at most one relation.
                                u[i].Excluded = true;
                                fd.Excluded = true;
                                split = true;
                                break;
                            }
                        }
                        if (split)
                        {
                            split = false;
                            // The new relations were appended to u. Setting i to -1 makes the
                            // loop's increment restart the scan at 0.
                            i = -1;
                        }
                        else
                        {
                            // A relation that no remaining dependency can split is final and is
                            // listed as BCNF.
                            u[i].IsBCNF = true;
                            u[i].Excluded = true;
                        }
                    }
                }
            }

            foreach (FD fd in FDList)
                fd.Restore();

            if (u.Count > 0)
            {
                o.AddOut("..............................\n\n");
                o.AddOut("The BCNF relations are:\n\n");
                foreach (Relation r in u)
                    if (r.IsBCNF)
                        o.AddOut(r.ToString() + "\n\n");
                o.AddOut("..............................\n\n");
            }

            if (alter)
                FDList.Reverse();

            // After FDList is back in its original order, dependencies still not excluded are
            // reported as unused. Only the normal-order run calls AlterVisible on the report.
            foreach (FD fd in FDList)
                if (!fd.Excluded)
                {
                    o.AddOut("The \"" + fd.ToString() + "\" functional dependency wasn't used.\n\n");
                    if (!alter)
                        o.AlterVisible();
                }

            MouseOff();
            o.ShowDialog(frmCall);
            o.Dispose();
        }

        /// <summary>
        /// Returns the " (BCNF)" label unless some unused dependency lies strictly inside rel. Used
        /// only for the report text; the loop in Decompose decides the splits itself.
        /// </summary>
        private string RelBCNF(Relation rel)
        {
            foreach (FD fd in FDList)
            {
                if (fd.Excluded)
                    continue;

                int c = fd.GetAll().Intersect(rel.GetList()).Count();
                if (c < rel.GetList().Count && c == fd.GetAll().Count)
                    return "";
            }
            return "    (BCNF)";
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers' changes reach the scheme.
        /// </summary>
        public List<Attr> GetAttrList()
        {
            return attrList;
        }

        /// <summary>
        /// Product 1 × 2 × … × x, with 0 giving 1. The result is exact only up to 20, because 21!
        /// exceeds the ulong range.
        /// </summary>
        private static ulong Factorial(ulong x)
        {
            ulong s = 1;
            for (ulong i = 1; i <= x; i++)
                s = s * i;
            return s;
        }

        #endregion

        private void tBCNF_Click(object sender, EventArgs e)
        {
            mnuBCNF_Click(this, e);
        }

        /// <summary>
        /// Each dependency is cloned into a new FD, so the step-by-step form works on copies. The
        /// attribute list is passed live.
        /// </summary>
        private void mnuBCNFinSteps_Click(object sender, EventArgs e)
        {
            if (GridAttr.RowCount < 2)
            {
                MessageBox.Show("You need to create at least two attributes in order to proceed with decomposition in steps.", "Decomposition in steps", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            List<FD> fdList = new List<FD>();

            foreach (FD f in FDList)
            {
                FD fd = new FD();
                fd.Clone(f);
                fdList.Add(fd);
            }

            frmBCNFinSteps f1 = new frmBCNFinSteps(this, attrList, fdList);
            f1.ShowDialog(this);
            f1.Dispose();
        }

        private void tBCNFinSteps_Click(object sender, EventArgs e)
        {
            mnuBCNFinSteps_Click(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Save, Save As, the Normalization menu, the analysis buttons and the
        /// three group boxes start disabled or hidden until scLoad turns them on. picN fills the
        /// window until then, and colID is a hidden column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMAIN));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNormalization = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClosure = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKeys = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBCNF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBCNFinSteps = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupBoxInfo = new System.Windows.Forms.GroupBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.GroupBoxAttr = new System.Windows.Forms.GroupBox();
            this.btnAttrDelete = new System.Windows.Forms.Button();
            this.btnAttrEdit = new System.Windows.Forms.Button();
            this.btnAttrNew = new System.Windows.Forms.Button();
            this.GridAttr = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFDDelete = new System.Windows.Forms.Button();
            this.btnFDEdit = new System.Windows.Forms.Button();
            this.btnFDNew = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tNew = new System.Windows.Forms.ToolStripButton();
            this.tLoad = new System.Windows.Forms.ToolStripButton();
            this.tSave = new System.Windows.Forms.ToolStripButton();
            this.tSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tClosure = new System.Windows.Forms.ToolStripButton();
            this.tKeys = new System.Windows.Forms.ToolStripButton();
            this.tBCNF = new System.Windows.Forms.ToolStripButton();
            this.tBCNFinSteps = new System.Windows.Forms.ToolStripButton();
            this.picN = new System.Windows.Forms.PictureBox();
            this.GroupBoxFD = new System.Windows.Forms.GroupBox();
            this.GridFD = new System.Windows.Forms.DataGridView();
            this.colFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.GroupBoxInfo.SuspendLayout();
            this.GroupBoxAttr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAttr)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picN)).BeginInit();
            this.GroupBoxFD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuNormalization,
            this.mnuProgram});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(773, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuLoad,
            this.toolStripSeparator1,
            this.mnuSave,
            this.mnuSaveAs,
            this.toolStripSeparator2,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(43, 21);
            this.mnuFile.Text = "File";
            // 
            // mnuNew
            // 
            this.mnuNew.Image = ((System.Drawing.Image)(resources.GetObject("mnuNew.Image")));
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNew.ShowShortcutKeys = false;
            this.mnuNew.Size = new System.Drawing.Size(121, 22);
            this.mnuNew.Text = "New";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuLoad
            // 
            this.mnuLoad.Image = ((System.Drawing.Image)(resources.GetObject("mnuLoad.Image")));
            this.mnuLoad.Name = "mnuLoad";
            this.mnuLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuLoad.ShowShortcutKeys = false;
            this.mnuLoad.Size = new System.Drawing.Size(121, 22);
            this.mnuLoad.Text = "Open";
            this.mnuLoad.Click += new System.EventHandler(this.mnuLoad_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(118, 6);
            // 
            // mnuSave
            // 
            this.mnuSave.Enabled = false;
            this.mnuSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuSave.Image")));
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuSave.ShowShortcutKeys = false;
            this.mnuSave.Size = new System.Drawing.Size(121, 22);
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Enabled = false;
            this.mnuSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("mnuSaveAs.Image")));
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.mnuSaveAs.ShowShortcutKeys = false;
            this.mnuSaveAs.Size = new System.Drawing.Size(121, 22);
            this.mnuSaveAs.Text = "Save as";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(118, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuExit.Image")));
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(121, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuNormalization
            // 
            this.mnuNormalization.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClosure,
            this.mnuKeys,
            this.mnuBCNF,
            this.mnuBCNFinSteps});
            this.mnuNormalization.Enabled = false;
            this.mnuNormalization.Name = "mnuNormalization";
            this.mnuNormalization.Size = new System.Drawing.Size(109, 21);
            this.mnuNormalization.Text = "Normalization";
            // 
            // mnuClosure
            // 
            this.mnuClosure.Image = ((System.Drawing.Image)(resources.GetObject("mnuClosure.Image")));
            this.mnuClosure.Name = "mnuClosure";
            this.mnuClosure.Size = new System.Drawing.Size(229, 22);
            this.mnuClosure.Text = "Closure";
            this.mnuClosure.Click += new System.EventHandler(this.mnuClosure_Click);
            // 
            // mnuKeys
            // 
            this.mnuKeys.Image = ((System.Drawing.Image)(resources.GetObject("mnuKeys.Image")));
            this.mnuKeys.Name = "mnuKeys";
            this.mnuKeys.Size = new System.Drawing.Size(229, 22);
            this.mnuKeys.Text = "Keys";
            this.mnuKeys.Click += new System.EventHandler(this.mnuKeys_Click);
            // 
            // mnuBCNF
            // 
            this.mnuBCNF.Image = ((System.Drawing.Image)(resources.GetObject("mnuBCNF.Image")));
            this.mnuBCNF.Name = "mnuBCNF";
            this.mnuBCNF.Size = new System.Drawing.Size(229, 22);
            this.mnuBCNF.Text = "Decomposition";
            this.mnuBCNF.Click += new System.EventHandler(this.mnuBCNF_Click);
            // 
            // mnuBCNFinSteps
            // 
            this.mnuBCNFinSteps.Image = ((System.Drawing.Image)(resources.GetObject("mnuBCNFinSteps.Image")));
            this.mnuBCNFinSteps.Name = "mnuBCNFinSteps";
            this.mnuBCNFinSteps.Size = new System.Drawing.Size(229, 22);
            this.mnuBCNFinSteps.Text = "Decomposition in steps";
            this.mnuBCNFinSteps.Click += new System.EventHandler(this.mnuBCNFinSteps_Click);
            // 
            // mnuProgram
            // 
            this.mnuProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions,
            this.toolStripSeparator4,
            this.mnuHelp,
            this.mnuAbout});
            this.mnuProgram.Name = "mnuProgram";
            this.mnuProgram.Size = new System.Drawing.Size(77, 21);
            this.mnuProgram.Text = "Program";
            // 
            // mnuOptions
            // 
            this.mnuOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuOptions.Image")));
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(129, 22);
            this.mnuOptions.Text = "Settings";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(126, 6);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelp.Image")));
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelp.ShowShortcutKeys = false;
            this.mnuHelp.Size = new System.Drawing.Size(129, 22);
            this.mnuHelp.Text = "Manual";
            this.mnuHelp.Visible = false;
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = ((System.Drawing.Image)(resources.GetObject("mnuAbout.Image")));
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(129, 22);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // GroupBoxInfo
            // 
            this.GroupBoxInfo.Controls.Add(this.txtDescription);
            this.GroupBoxInfo.Controls.Add(this.txtFilename);
            this.GroupBoxInfo.Controls.Add(this.label3);
            this.GroupBoxInfo.Controls.Add(this.label1);
            this.GroupBoxInfo.Location = new System.Drawing.Point(5, 51);
            this.GroupBoxInfo.Name = "GroupBoxInfo";
            this.GroupBoxInfo.Size = new System.Drawing.Size(379, 100);
            this.GroupBoxInfo.TabIndex = 3;
            this.GroupBoxInfo.TabStop = false;
            this.GroupBoxInfo.Text = "Scheme information";
            this.GroupBoxInfo.Visible = false;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(99, 66);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(274, 25);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(99, 32);
            this.txtFilename.MaxLength = 50;
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.ReadOnly = true;
            this.txtFilename.Size = new System.Drawing.Size(274, 25);
            this.txtFilename.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Description:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filename:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFile
            // 
            this.openFile.Filter = "Normalization (*.nor)|*.nor";
            this.openFile.Title = "Open scheme";
            // 
            // saveFile
            // 
            this.saveFile.Filter = "Normalization (*.nor)|*.nor";
            this.saveFile.Title = "Save scheme";
            // 
            // GroupBoxAttr
            // 
            this.GroupBoxAttr.Controls.Add(this.btnAttrDelete);
            this.GroupBoxAttr.Controls.Add(this.btnAttrEdit);
            this.GroupBoxAttr.Controls.Add(this.btnAttrNew);
            this.GroupBoxAttr.Controls.Add(this.GridAttr);
            this.GroupBoxAttr.Location = new System.Drawing.Point(5, 157);
            this.GroupBoxAttr.Name = "GroupBoxAttr";
            this.GroupBoxAttr.Size = new System.Drawing.Size(379, 307);
            this.GroupBoxAttr.TabIndex = 4;
            this.GroupBoxAttr.TabStop = false;
            this.GroupBoxAttr.Text = "Attributes";
            this.GroupBoxAttr.Visible = false;
            // 
            // btnAttrDelete
            // 
            this.btnAttrDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAttrDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnAttrDelete.Image")));
            this.btnAttrDelete.Location = new System.Drawing.Point(334, 272);
            this.btnAttrDelete.Name = "btnAttrDelete";
            this.btnAttrDelete.Size = new System.Drawing.Size(37, 27);
            this.btnAttrDelete.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnAttrDelete, "Delete attribute");
            this.btnAttrDelete.UseVisualStyleBackColor = true;
            this.btnAttrDelete.Click += new System.EventHandler(this.btnAttrDelete_Click);
            // 
            // btnAttrEdit
            // 
            this.btnAttrEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAttrEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnAttrEdit.Image")));
            this.btnAttrEdit.Location = new System.Drawing.Point(291, 272);
            this.btnAttrEdit.Name = "btnAttrEdit";
            this.btnAttrEdit.Size = new System.Drawing.Size(37, 27);
            this.btnAttrEdit.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnAttrEdit, "Edit attribute");
            this.btnAttrEdit.UseVisualStyleBackColor = true;
            this.btnAttrEdit.Click += new System.EventHandler(this.btnAttrEdit_Click);
            // 
            // btnAttrNew
            // 
            this.btnAttrNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAttrNew.Image = ((System.Drawing.Image)(resources.GetObject("btnAttrNew.Image")));
            this.btnAttrNew.Location = new System.Drawing.Point(248, 272);
            this.btnAttrNew.Name = "btnAttrNew";
            this.btnAttrNew.Size = new System.Drawing.Size(37, 27);
            this.btnAttrNew.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnAttrNew, "New attribute");
            this.btnAttrNew.UseVisualStyleBackColor = true;
            this.btnAttrNew.Click += new System.EventHandler(this.btnAttrNew_Click);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridAttr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridAttr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridAttr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridAttr.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.GridAttr.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridAttr_CellDoubleClick);
            this.GridAttr.CurrentCellChanged += new System.EventHandler(this.GridAttr_CurrentCellChanged);
            this.GridAttr.Enter += new System.EventHandler(this.GridAttr_Enter);
            this.GridAttr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridAttr_KeyDown);
            this.GridAttr.Leave += new System.EventHandler(this.GridAttr_Leave);
            // 
            // colName
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colName.DefaultCellStyle = dataGridViewCellStyle3;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colName.Width = 170;
            // 
            // colType
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colType.DefaultCellStyle = dataGridViewCellStyle4;
            this.colType.HeaderText = "Type \\ Description";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colType.Width = 175;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnFDDelete
            // 
            this.btnFDDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFDDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnFDDelete.Image")));
            this.btnFDDelete.Location = new System.Drawing.Point(334, 272);
            this.btnFDDelete.Name = "btnFDDelete";
            this.btnFDDelete.Size = new System.Drawing.Size(37, 27);
            this.btnFDDelete.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnFDDelete, "Delete functional dependency");
            this.btnFDDelete.UseVisualStyleBackColor = true;
            this.btnFDDelete.Click += new System.EventHandler(this.btnFDDelete_Click);
            // 
            // btnFDEdit
            // 
            this.btnFDEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFDEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnFDEdit.Image")));
            this.btnFDEdit.Location = new System.Drawing.Point(291, 272);
            this.btnFDEdit.Name = "btnFDEdit";
            this.btnFDEdit.Size = new System.Drawing.Size(37, 27);
            this.btnFDEdit.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnFDEdit, "Edit functional dependency");
            this.btnFDEdit.UseVisualStyleBackColor = true;
            this.btnFDEdit.Click += new System.EventHandler(this.btnFDEdit_Click);
            // 
            // btnFDNew
            // 
            this.btnFDNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFDNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFDNew.Image")));
            this.btnFDNew.Location = new System.Drawing.Point(248, 272);
            this.btnFDNew.Name = "btnFDNew";
            this.btnFDNew.Size = new System.Drawing.Size(37, 27);
            this.btnFDNew.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnFDNew, "New functional dependency");
            this.btnFDNew.UseVisualStyleBackColor = true;
            this.btnFDNew.Click += new System.EventHandler(this.btnFDNew_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(5);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tNew,
            this.tLoad,
            this.tSave,
            this.tSaveAs,
            this.toolStripSeparator3,
            this.tClosure,
            this.tKeys,
            this.tBCNF,
            this.tBCNFinSteps});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(773, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tNew
            // 
            this.tNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tNew.Image = ((System.Drawing.Image)(resources.GetObject("tNew.Image")));
            this.tNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tNew.Name = "tNew";
            this.tNew.Size = new System.Drawing.Size(23, 22);
            this.tNew.Text = "Νέο σχήμα";
            this.tNew.ToolTipText = "New scheme";
            this.tNew.Click += new System.EventHandler(this.tNew_Click);
            // 
            // tLoad
            // 
            this.tLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tLoad.Image = ((System.Drawing.Image)(resources.GetObject("tLoad.Image")));
            this.tLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tLoad.Name = "tLoad";
            this.tLoad.Size = new System.Drawing.Size(23, 22);
            this.tLoad.Text = "Άνοιγμα σχήματος";
            this.tLoad.ToolTipText = "Open scheme";
            this.tLoad.Click += new System.EventHandler(this.tLoad_Click);
            // 
            // tSave
            // 
            this.tSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSave.Enabled = false;
            this.tSave.Image = ((System.Drawing.Image)(resources.GetObject("tSave.Image")));
            this.tSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSave.Name = "tSave";
            this.tSave.Size = new System.Drawing.Size(23, 22);
            this.tSave.Text = "Αποθήκευση σχήματος";
            this.tSave.ToolTipText = "Save scheme";
            this.tSave.Click += new System.EventHandler(this.tSave_Click);
            // 
            // tSaveAs
            // 
            this.tSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSaveAs.Enabled = false;
            this.tSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tSaveAs.Image")));
            this.tSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSaveAs.Name = "tSaveAs";
            this.tSaveAs.Size = new System.Drawing.Size(23, 22);
            this.tSaveAs.Text = "Αποθήκευση ως";
            this.tSaveAs.ToolTipText = "Save as";
            this.tSaveAs.Click += new System.EventHandler(this.tSaveAs_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tClosure
            // 
            this.tClosure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tClosure.Enabled = false;
            this.tClosure.Image = ((System.Drawing.Image)(resources.GetObject("tClosure.Image")));
            this.tClosure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tClosure.Name = "tClosure";
            this.tClosure.Size = new System.Drawing.Size(23, 22);
            this.tClosure.Text = "Εγκλεισμός γνωρισμάτων";
            this.tClosure.ToolTipText = "Closure";
            this.tClosure.Click += new System.EventHandler(this.tClosure_Click);
            // 
            // tKeys
            // 
            this.tKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tKeys.Enabled = false;
            this.tKeys.Image = ((System.Drawing.Image)(resources.GetObject("tKeys.Image")));
            this.tKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tKeys.Name = "tKeys";
            this.tKeys.Size = new System.Drawing.Size(23, 22);
            this.tKeys.Text = "Εύρεση υποψήφιων κλειδιών";
            this.tKeys.ToolTipText = "Keys";
            this.tKeys.Click += new System.EventHandler(this.tKeys_Click);
            // 
            // tBCNF
            // 
            this.tBCNF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBCNF.Enabled = false;
            this.tBCNF.Image = ((System.Drawing.Image)(resources.GetObject("tBCNF.Image")));
            this.tBCNF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBCNF.Name = "tBCNF";
            this.tBCNF.Size = new System.Drawing.Size(23, 22);
            this.tBCNF.Text = "Διάσπαση σε BCNF";
            this.tBCNF.ToolTipText = "Decomposition";
            this.tBCNF.Click += new System.EventHandler(this.tBCNF_Click);
            // 
            // tBCNFinSteps
            // 
            this.tBCNFinSteps.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBCNFinSteps.Enabled = false;
            this.tBCNFinSteps.Image = ((System.Drawing.Image)(resources.GetObject("tBCNFinSteps.Image")));
            this.tBCNFinSteps.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBCNFinSteps.Name = "tBCNFinSteps";
            this.tBCNFinSteps.Size = new System.Drawing.Size(23, 22);
            this.tBCNFinSteps.Text = "Σταδιακή διάσπαση σε BCNF";
            this.tBCNFinSteps.ToolTipText = "Decomposition in steps";
            this.tBCNFinSteps.Click += new System.EventHandler(this.tBCNFinSteps_Click);
            // 
            // picN
            // 
            this.picN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picN.Image = ((System.Drawing.Image)(resources.GetObject("picN.Image")));
            this.picN.Location = new System.Drawing.Point(0, 50);
            this.picN.Name = "picN";
            this.picN.Size = new System.Drawing.Size(773, 417);
            this.picN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picN.TabIndex = 7;
            this.picN.TabStop = false;
            // 
            // GroupBoxFD
            // 
            this.GroupBoxFD.Controls.Add(this.btnFDDelete);
            this.GroupBoxFD.Controls.Add(this.btnFDEdit);
            this.GroupBoxFD.Controls.Add(this.btnFDNew);
            this.GroupBoxFD.Controls.Add(this.GridFD);
            this.GroupBoxFD.Location = new System.Drawing.Point(390, 157);
            this.GroupBoxFD.Name = "GroupBoxFD";
            this.GroupBoxFD.Size = new System.Drawing.Size(379, 307);
            this.GroupBoxFD.TabIndex = 8;
            this.GroupBoxFD.TabStop = false;
            this.GroupBoxFD.Text = "Functional dependencies";
            this.GroupBoxFD.Visible = false;
            // 
            // GridFD
            // 
            this.GridFD.AllowUserToAddRows = false;
            this.GridFD.AllowUserToDeleteRows = false;
            this.GridFD.AllowUserToResizeRows = false;
            this.GridFD.BackgroundColor = System.Drawing.Color.White;
            this.GridFD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridFD.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.GridFD.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridFD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.GridFD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridFD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFD,
            this.colTet,
            this.colID});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFD.DefaultCellStyle = dataGridViewCellStyle6;
            this.GridFD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GridFD.Location = new System.Drawing.Point(8, 22);
            this.GridFD.MultiSelect = false;
            this.GridFD.Name = "GridFD";
            this.GridFD.ReadOnly = true;
            this.GridFD.RowHeadersVisible = false;
            this.GridFD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridFD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridFD.ShowCellErrors = false;
            this.GridFD.ShowEditingIcon = false;
            this.GridFD.ShowRowErrors = false;
            this.GridFD.Size = new System.Drawing.Size(363, 244);
            this.GridFD.StandardTab = true;
            this.GridFD.TabIndex = 3;
            this.GridFD.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFD_CellDoubleClick);
            this.GridFD.CurrentCellChanged += new System.EventHandler(this.GridFD_CurrentCellChanged);
            this.GridFD.Enter += new System.EventHandler(this.GridFD_Enter);
            this.GridFD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridFD_KeyDown);
            this.GridFD.Leave += new System.EventHandler(this.GridFD_Leave);
            // 
            // colFD
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colFD.DefaultCellStyle = dataGridViewCellStyle7;
            this.colFD.HeaderText = "Description";
            this.colFD.Name = "colFD";
            this.colFD.ReadOnly = true;
            this.colFD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFD.Width = 295;
            // 
            // colTet
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colTet.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTet.HeaderText = "Tri";
            this.colTet.Name = "colTet";
            this.colTet.ReadOnly = true;
            this.colTet.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTet.Width = 50;
            // 
            // colID
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.colID.DefaultCellStyle = dataGridViewCellStyle9;
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID.Visible = false;
            this.colID.Width = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(390, 51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(379, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // FRMMAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(773, 467);
            this.Controls.Add(this.GroupBoxFD);
            this.Controls.Add(this.GroupBoxAttr);
            this.Controls.Add(this.GroupBoxInfo);
            this.Controls.Add(this.picN);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FRMMAIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Normalization Educational Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMMAIN_FormClosing);
            this.Load += new System.EventHandler(this.FRMMAIN_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.GroupBoxInfo.ResumeLayout(false);
            this.GroupBoxInfo.PerformLayout();
            this.GroupBoxAttr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAttr)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picN)).EndInit();
            this.GroupBoxFD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
