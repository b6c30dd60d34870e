/*
 * Exercises the main form's scheme handling: creating a new scheme, saving and reopening one,
 * refusing a file that is not a scheme, and the dialogs that add, edit and delete attributes and
 * dependencies. Each test loads a small scheme with App.Open, then drives a handler through
 * App.Answer with one callback per window the call is expected to open, in order. Message boxes
 * are captured with App.Read into a list, and the grids are checked afterwards so that a refused
 * action is also shown to leave the scheme unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Normalization.Tests
{
    public class SchemeTests
    {
        [Fact]
        public void NewSchemeRefusesAnEmptyNameThenStartsAnEmptyScheme()
        {
            App.Run(main =>
            {
                App.Open(main, "A B", "A>B");
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "mnuNew_Click"),
                    f =>
                    {
                        // The first OK with an empty name brings the first message box; the name
                        // is then set with spaces around it, and the second OK brings the success
                        // message.
                        App.Click(f, "btnOK");
                        App.Get<TextBox>(f, "txtName").Text = " Students ";
                        App.Click(f, "btnOK");
                    },
                    App.Read(texts),
                    App.Read(texts));

                Assert.Equal(new[] { "You must give the new scheme a name.", "The new scheme has been created." }, texts);
                // The spaces around " Students " are trimmed before the name is shown.
                Assert.Equal("Students", App.Get<TextBox>(main, "txtFilename").Text);
                Assert.Equal(0, App.Attrs(main).RowCount);
                Assert.Equal(0, App.FDs(main).RowCount);
                // Save is enabled for the new, still unsaved scheme.
                Assert.True(App.Get<ToolStripMenuItem>(main, "mnuSave").Enabled);
            });
        }

        [Fact]
        public void ClosingTheNewSchemeDialogKeepsTheSchemeOpen()
        {
            App.Run(main =>
            {
                App.Open(main, "A B", "A>B");
                // Leaving the dialog through btnExit creates no scheme, so the name "scheme" and
                // the two attributes loaded by App.Open remain.
                App.Answer(() => App.Call(main, "mnuNew_Click"), f => App.Click(f, "btnExit"));

                Assert.Equal("scheme", App.Get<TextBox>(main, "txtFilename").Text);
                Assert.Equal(2, App.Attrs(main).RowCount);
            });
        }

        [Fact]
        public void SaveThenOpenBringsBackTheScheme()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C", "A>B", "A,B>A");
                App.Get<TextBox>(main, "txtDescription").Text = "Courses";
                string path = Path.Combine(App.Settings, "saved.nor");
                // The private path field is set by reflection so that mnuSave_Click writes to a
                // known file in App.Settings.
                typeof(FRMMAIN).GetField("path", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, path);
                App.Call(main, "mnuSave_Click");
                // Save is disabled once the scheme has been written.
                Assert.False(App.Get<ToolStripMenuItem>(main, "mnuSave").Enabled);

                // Loading another scheme first ensures that the values checked below come from the
                // saved file and not from what was already on the form.
                main.scLoad("other", true);
                main.scLoad(path, false);

                // The shown name is the file name without its folder or ".nor" extension.
                Assert.Equal("saved", App.Get<TextBox>(main, "txtFilename").Text);
                Assert.Equal("Courses", App.Get<TextBox>(main, "txtDescription").Text);
                Assert.Equal(new[] { "A", "B", "C" }, App.Column(App.Attrs(main), "colName"));
                Assert.Equal(new[] { "A → B", "A, B → A" }, App.Column(App.FDs(main), "colFD"));
                // The trivial mark in colTet is expected to survive the round trip through the
                // file.
                Assert.Equal(new[] { "", "√" }, App.Column(App.FDs(main), "colTet"));
            });
        }

        [Fact]
        public void OpeningAFileThatIsNotASchemeIsRefused()
        {
            App.Run(main =>
            {
                App.Open(main, "A B", "A>B");
                string path = Path.Combine(App.Settings, "notes.nor");
                // A file with the scheme's extension but unrelated content.
                File.WriteAllText(path, "hello\n");
                var texts = new List<string>();
                App.Answer(() => main.scLoad(path, false), App.Read(texts));

                Assert.Equal(new[] { "Invalid file format." }, texts);
                // The refused file does not replace the scheme on the form; both attributes are
                // still there.
                Assert.Equal(2, App.Attrs(main).RowCount);

                // Saving the scheme still shown writes its own file, not the refused one.
                main.SaveOn();
                // SaveOn enables save, so this call writes the scheme on the form, and the
                // unchanged content of the refused file shows it was not the target.
                App.Call(main, "mnuSave_Click");
                Assert.Equal("hello\n", File.ReadAllText(path));
            });
        }

        [Fact]
        public void AttributesAreAddedEditedAndDeleted()
        {
            App.Run(main =>
            {
                App.Open(main, "A B", "A>B");
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "btnAttrNew_Click"),
                    f =>
                    {
                        App.Get<TextBox>(f, "txtName").Text = "C";
                        App.Get<ComboBox>(f, "cboType").Text = "Integer";
                        // Adding C with type Integer opens no message box, so the single read
                        // below belongs to the duplicate name A.
                        App.Click(f, "btnOK");
                        App.Get<TextBox>(f, "txtName").Text = "A";
                        App.Click(f, "btnOK");
                        App.Click(f, "btnExit");
                    },
                    App.Read(texts));
                Assert.Equal(new[] { "An attribute with the same name already exists." }, texts);
                // Row 2 is the new attribute C, after A and B.
                Assert.Equal("Integer", App.Attrs(main).Rows[2].Cells["colType"].Value);

                // Renaming A renames it in the dependency that uses it.
                App.Attrs(main).CurrentCell = App.Attrs(main)[0, 0];
                App.Answer(() => App.Call(main, "btnAttrEdit_Click"),
                    f =>
                    {
                        // The edit dialog's type list is expected to offer Integer.
                        Assert.Contains("Integer", App.Get<ComboBox>(f, "cboType").Items.Cast<string>());
                        App.Get<TextBox>(f, "txtName").Text = "X";
                        App.Click(f, "btnOK");
                    });
                Assert.Equal("X", App.Attrs(main).Rows[0].Cells["colName"].Value);
                // The rename also reaches the dependency that used A.
                Assert.Equal(new[] { "X → B" }, App.Column(App.FDs(main), "colFD"));

                texts.Clear();
                // The current cell is still on X, which the dependency uses, so this call brings
                // the refusal as texts[0].
                App.Answer(() => App.Call(main, "btnAttrDelete_Click"), App.Read(texts));
                // Column 0 of row 2 selects C, which no dependency uses, so the next call asks to
                // confirm and App.Read answers Yes.
                App.Attrs(main).CurrentCell = App.Attrs(main)[0, 2];
                App.Answer(() => App.Call(main, "btnAttrDelete_Click"), App.Read(texts, DialogResult.Yes));

                Assert.Equal("The \"X\" attribute takes part in a functional dependency, thus it can't be deleted.", texts[0]);
                Assert.Equal(new[] { "X", "B" }, App.Column(App.Attrs(main), "colName"));
                // The attribute list kept behind the grid has shrunk with it.
                Assert.Equal(2, main.GetAttrList().Count);
            });
        }

        [Fact]
        public void NoAttributeIsAddedBeyondTheKeySearchLimit()
        {
            App.Run(main =>
            {
                // The scheme is filled to FRMMAIN.MaxAttrNum attributes named A1, A2 and so on,
                // and the message below expects that limit to be 20.
                App.Open(main, string.Join(" ", Enumerable.Range(1, FRMMAIN.MaxAttrNum).Select(i => "A" + i)));
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "btnAttrNew_Click"),
                    f =>
                    {
                        App.Get<TextBox>(f, "txtName").Text = "Z";
                        App.Click(f, "btnOK");
                        App.Click(f, "btnExit");
                    },
                    App.Read(texts));

                Assert.Equal(new[] { "A scheme can't have more than 20 attributes." }, texts);
                // The refused attribute is not added, so the row count stays at the limit.
                Assert.Equal(FRMMAIN.MaxAttrNum, App.Attrs(main).RowCount);
            });
        }

        /// <summary>
        /// Finds the row of an attribute by name, in colL for the left grid and in colR otherwise,
        /// and then clicks its tick cell.
        /// </summary>
        static void Tick(Form fd, string grid, string attr)
        {
            DataGridView g = App.Get<DataGridView>(fd, grid);
            int row = App.Column(g, grid == "GridL" ? "colL" : "colR").IndexOf(attr);
            App.Call(fd, grid + "_CellClick", new DataGridViewCellEventArgs(0, row));
        }

        [Fact]
        public void DependenciesAreAddedWithoutDuplicates()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C", "A>B");
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "btnFDNew_Click"),
                    f =>
                    {
                        Tick(f, "GridL", "B");
                        Tick(f, "GridR", "B");
                        // The same attribute on both sides makes the preview show "B → B
                        // (trivial)".
                        Assert.Equal("B → B (trivial)", App.Get<TextBox>(f, "txtFD").Text);
                        // Adding C on the right turns the dependency into B → B, C, which OK adds
                        // with the first message.
                        Tick(f, "GridR", "C");
                        App.Click(f, "btnOK");
                        // A on the left and B on the right make A → B, which App.Open already
                        // loaded, so this OK is refused with the second message.
                        Tick(f, "GridL", "A");
                        Tick(f, "GridR", "B");
                        App.Click(f, "btnOK");
                        App.Click(f, "btnExit");
                    },
                    App.Read(texts),
                    App.Read(texts));

                Assert.Equal(new[] { "The new functional dependency has been added.", "A similar functional dependency already exists." }, texts);
                Assert.Equal(new[] { "A → B", "B → B, C" }, App.Column(App.FDs(main), "colFD"));
            });
        }

        [Fact]
        public void EditingADependencyFromTheTriColumnEditsThatRow()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C", "A>B", "B>C");
                // The current cell is on the colTet column of row 1, and the double click on that
                // row opens the editor for B → C.
                App.FDs(main).CurrentCell = App.FDs(main)["colTet", 1];
                App.Answer(() => App.Call(main, "GridFD_CellDoubleClick", new DataGridViewCellEventArgs(1, 1)),
                    f =>
                    {
                        // Ticking B on the right turns B → C into B → B, C.
                        Tick(f, "GridR", "B");
                        App.Click(f, "btnOK");
                    });

                Assert.Equal(new[] { "A → B", "B → B, C" }, App.Column(App.FDs(main), "colFD"));
                // B → B, C is not marked trivial in colTet, since C is not on its left.
                Assert.Equal(new[] { "", "" }, App.Column(App.FDs(main), "colTet"));
                // colID holds the identifier that FDGetObject resolves, and the object behind the
                // edited row must show the same text as the grid.
                Assert.Equal("B → B, C", main.FDGetObject((int)App.FDs(main).Rows[1].Cells["colID"].Value).ToString());

                // An edit that matches another dependency is refused and leaves the row as it was.
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "btnFDEdit_Click"),
                    f =>
                    {
                        // The editor starts from B → B, C. Ticking A and then B toggles the left
                        // side to {A}, and ticking C toggles the right side to {B}, which gives A
                        // → B, a copy of row 0.
                        Tick(f, "GridL", "A");
                        Tick(f, "GridL", "B");
                        Tick(f, "GridR", "C");
                        App.Click(f, "btnOK");
                        App.Click(f, "btnExit");
                    },
                    App.Read(texts));

                Assert.Equal(new[] { "A similar functional dependency already exists." }, texts);
                // The refused edit leaves both rows as they were.
                Assert.Equal(new[] { "A → B", "B → B, C" }, App.Column(App.FDs(main), "colFD"));
            });
        }

        [Fact]
        public void DeletingADependencyAsksFirst()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C", "A>B", "B>C");
                App.FDs(main).CurrentCell = App.FDs(main)[0, 0];
                var texts = new List<string>();
                // The first confirmation is answered No and leaves the dependency; the second is
                // answered Yes and deletes it.
                App.Answer(() => App.Call(main, "btnFDDelete_Click"), App.Read(texts, DialogResult.No));
                App.Answer(() => App.Call(main, "btnFDDelete_Click"), App.Read(texts, DialogResult.Yes));

                Assert.Equal("Do you want to delete the \"A → B\" functional dependendy?", texts[0]);
                Assert.Equal(new[] { "B → C" }, App.Column(App.FDs(main), "colFD"));
            });
        }
    }
}
