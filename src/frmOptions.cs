/*
 * Settings dialog for the naming of decomposed relations, the output font size and the list of
 * attribute types. The first two live in static fields of Relation and frmOut and are passed on
 * through FRMMAIN.SaveOptions. The types live in types.txt, one trimmed non-empty line each, which
 * frmAttr also reads through LoadTypes. Values are copied into the controls on Load and back on
 * OK, while Close drops any change.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Normalization
{
    public class frmOptions : Form
    {
        // The same settings folder FRMMAIN keeps options.txt in.
        private static readonly string typesFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "dormeRia", "types.txt");
        /// <summary>
        /// Offered in the text box only when types.txt yields no type; LoadTypes itself never
        /// returns them.
        /// </summary>
        private static readonly string[] defaultTypes = { "Integer", "Decimal", "Text", "Date", "Time", "Boolean" };

        private FRMMAIN frmmain;

        private GroupBox GroupBox1;
        private CheckBox chkAA;
        private Label label1;
        private NumericUpDown numFont;
        private GroupBox GroupBox2;
        private TextBox txtTypes;
        private Button btnOK;
        private Button btnExit;

        /// <summary>
        /// The types list is filled here, and the default list stands in when types.txt is
        /// missing or empty, so SaveTypes works on a dialog that is never shown.
        /// </summary>
        public frmOptions(FRMMAIN frmmain)
        {
            InitializeComponent();
            this.frmmain = frmmain;
            string[] types = LoadTypes();
            txtTypes.Lines = types.Length > 0 ? types : defaultTypes;
        }

        /// <summary>
        /// The attribute types of types.txt, one a line, or none when the file is missing.
        /// </summary>
        public static string[] LoadTypes()
        {
            if (!File.Exists(typesFile))
                return new string[0];
            // Blank lines and surrounding spaces are dropped, so a file of only blank lines gives
            // an empty array and the defaults.
            return File.ReadAllLines(typesFile, Encoding.UTF8).Select(t => t.Trim()).Where(t => t != "").ToArray();
        }

        public void SaveTypes()
        {
            File.WriteAllLines(typesFile, txtTypes.Lines.Select(t => t.Trim()).Where(t => t != "").ToArray(), Encoding.UTF8);
        }

        // frmOut.iFont is read only when the dialog is shown, since it is still 0 while FRMMAIN
        // starts for the first time.
        private void frmOptions_Load(object sender, EventArgs e)
        {
            chkAA.Checked = Relation.isAA;
            numFont.Value = frmOut.iFont;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both static fields change before SaveOptions runs, so it sees the new values.
            Relation.isAA = chkAA.Checked;
            frmOut.iFont = (int)numFont.Value;
            frmmain.SaveOptions();
            SaveTypes();
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            GroupBox1 = new GroupBox();
            chkAA = new CheckBox();
            label1 = new Label();
            numFont = new NumericUpDown();
            GroupBox2 = new GroupBox();
            txtTypes = new TextBox();
            btnOK = new Button();
            btnExit = new Button();
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numFont).BeginInit();
            GroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(chkAA);
            GroupBox1.Controls.Add(label1);
            GroupBox1.Controls.Add(numFont);
            GroupBox1.Location = new Point(5, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(388, 100);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Output";
            // 
            // chkAA
            // 
            chkAA.Location = new Point(10, 25);
            chkAA.Name = "chkAA";
            chkAA.Size = new Size(368, 25);
            chkAA.TabIndex = 0;
            chkAA.Text = "Name decomposed relations R1, R2, R3, …";
            chkAA.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Location = new Point(10, 60);
            label1.Name = "label1";
            label1.Size = new Size(200, 25);
            label1.Text = "Output font size:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numFont
            // 
            numFont.Location = new Point(298, 60);
            numFont.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numFont.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            numFont.Name = "numFont";
            numFont.Size = new Size(80, 25);
            numFont.TabIndex = 1;
            numFont.Value = new decimal(new int[] { 11, 0, 0, 0 });
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(txtTypes);
            GroupBox2.Location = new Point(5, 118);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(388, 200);
            GroupBox2.TabIndex = 1;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Attribute types (one a line)";
            // 
            // txtTypes
            // 
            txtTypes.AcceptsReturn = true;
            txtTypes.Location = new Point(10, 25);
            txtTypes.Multiline = true;
            txtTypes.Name = "txtTypes";
            txtTypes.ScrollBars = ScrollBars.Vertical;
            txtTypes.Size = new Size(368, 165);
            txtTypes.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(197, 324);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(95, 32);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnExit
            // 
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new Point(298, 324);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(95, 32);
            btnExit.TabIndex = 3;
            btnExit.Text = "Close";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // frmOptions
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnExit;
            ClientSize = new Size(398, 362);
            Controls.Add(GroupBox1);
            Controls.Add(GroupBox2);
            Controls.Add(btnOK);
            Controls.Add(btnExit);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 161);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmOptions";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings";
            Load += new EventHandler(frmOptions_Load);
            GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numFont).EndInit();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
