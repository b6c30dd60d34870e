/*
 * Shows text built up through AddOut in a multiline box, with buttons that zoom the font, export
 * the text as HTML and, when AlterVisible has been called, pass this form back to
 * FRMMAIN.Decompose. The font size starts from the shared iFont and is reset to it on close. Mini
 * mode makes the window and its text area 300 pixels shorter.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Normalization
{
    public class frmOut : Form
    {
        /// <summary>
        /// This is static, so every instance shares it and it must be positive before a form is
        /// built, since Font rejects a size of zero or less.
        /// </summary>
        public static int iFont;
        /// <summary>
        /// Holds the raw text with bare "\n" breaks, and each AddOut re-renders the whole of it
        /// into the box.
        /// </summary>
        private string sOut;

        private FRMMAIN frmmain;
        private GroupBox GroupBox1;
        private TextBox txtOut;
        private Button btnExit;
        private Button btnAlter;
        private Button btnExport;
        private Button btnZoomIn;
        private Button btnZoomReset;
        private Button btnZoomOut;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

        public frmOut(string sTitle, bool isMini, FRMMAIN frmmain)
        {
            InitializeComponent();
            this.Text = sTitle;
            this.frmmain = frmmain;
            txtOut.Font = new Font(txtOut.Font.Name, iFont);

            if (isMini)
            {
                // Buttons rise by the same 300 that the group box loses, so they stay just below
                // it, e.g. Y 611 becomes 311.
                int x = 300;
                Height -= x;
                GroupBox1.Height -= x;
                MoveButton(btnAlter, x);
                MoveButton(btnZoomIn, x);
                MoveButton(btnZoomOut, x);
                MoveButton(btnZoomReset, x);
                MoveButton(btnExport, x);
                MoveButton(btnExit, x);
            }
        }

        private void MoveButton(Button b, int x)
        {
            b.Location = new Point(b.Location.X, b.Location.Y - x);
        }

        public void AlterVisible()
        {
            btnAlter.Visible = true;
        }

        public void AddOut(string sOut)
        {
            this.sOut += sOut;
            // A multiline TextBox needs Environment.NewLine to break lines, so bare "\n" is
            // converted on every render.
            txtOut.Text = this.sOut.Replace("\n", Environment.NewLine);
        }

        public void ResetOut()
        {
            sOut = "";
            txtOut.Text = "";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmOut_Shown(object sender, EventArgs e)
        {
            // Puts the caret at the top with nothing selected when the form first appears.
            txtOut.SelectionStart = 0;
            txtOut.SelectionLength = 0;
            txtOut.Select();
        }

        private void btnAlter_Click(object sender, EventArgs e)
        {
            frmmain.Decompose(true, this);
        }

        private void frmOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The relative path means the file written by btnExport_Click in the current working
            // directory is removed.
            if (File.Exists("output.htm"))
                File.Delete("output.htm");
            btnZoomReset_Click(this, e);
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            float t = txtOut.Font.Size;
            t += 1;
            // There is no upper bound on zooming in.
            txtOut.Font = new Font(txtOut.Font.Name, t);
        }

        private void btnZoomReset_Click(object sender, EventArgs e)
        {
            txtOut.Font = new Font(txtOut.Font.Name, iFont);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            float t = txtOut.Font.Size;
            t -= 1;
            // Zooming out stops at 1 point, so a size of 1.25 is kept because 0.25 is refused.
            if (t >= 1)
                txtOut.Font = new Font(txtOut.Font.Name, t);
        }

        private void frmOut_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Ctrl+A before the text box
            // does.
            if (e.Control)
                if (e.KeyCode == Keys.A)
                    txtOut.SelectAll();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Text is encoded before the <br> tags are added, so those tags are not escaped.
            string s = System.Net.WebUtility.HtmlEncode(txtOut.Text).Replace(Environment.NewLine, "<br>");

            StreamWriter sw = new StreamWriter("output.htm", false, Encoding.UTF8);
            sw.WriteLine(s);
            sw.Close();
            System.Diagnostics.Process.Start("output.htm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOut));
            GroupBox1 = new GroupBox();
            txtOut = new TextBox();
            btnExit = new Button();
            btnAlter = new Button();
            btnExport = new Button();
            btnZoomIn = new Button();
            btnZoomReset = new Button();
            btnZoomOut = new Button();
            toolTip1 = new ToolTip(components);
            GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(txtOut);
            GroupBox1.Location = new Point(5, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(697, 593);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            // 
            // txtOut
            // 
            txtOut.BackColor = SystemColors.Window;
            txtOut.BorderStyle = BorderStyle.None;
            txtOut.Dock = DockStyle.Fill;
            txtOut.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 161);
            txtOut.Location = new Point(3, 21);
            txtOut.Multiline = true;
            txtOut.Name = "txtOut";
            txtOut.ScrollBars = ScrollBars.Vertical;
            txtOut.Size = new Size(691, 569);
            txtOut.TabIndex = 0;
            // 
            // btnExit
            // 
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new Point(607, 611);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(95, 32);
            btnExit.TabIndex = 6;
            btnExit.Text = "Close";
            btnExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // btnAlter
            // 
            btnAlter.Location = new Point(5, 611);
            btnAlter.Name = "btnAlter";
            btnAlter.Size = new Size(107, 32);
            btnAlter.TabIndex = 1;
            btnAlter.Text = "Alternative";
            btnAlter.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAlter.UseVisualStyleBackColor = true;
            btnAlter.Visible = false;
            btnAlter.Click += new EventHandler(btnAlter_Click);
            // 
            // btnExport
            // 
            btnExport.Location = new Point(506, 611);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(95, 32);
            btnExport.TabIndex = 5;
            btnExport.Text = "Export";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += new EventHandler(btnExport_Click);
            // 
            // btnZoomIn
            // 
            btnZoomIn.Image = (Image)resources.GetObject("btnZoomIn.Image");
            btnZoomIn.Location = new Point(293, 611);
            btnZoomIn.Name = "btnZoomIn";
            btnZoomIn.Size = new Size(38, 32);
            btnZoomIn.TabIndex = 2;
            toolTip1.SetToolTip(btnZoomIn, "Zoom in");
            btnZoomIn.UseVisualStyleBackColor = true;
            btnZoomIn.Click += new EventHandler(btnZoomIn_Click);
            // 
            // btnZoomReset
            // 
            btnZoomReset.Image = (Image)resources.GetObject("btnZoomReset.Image");
            btnZoomReset.Location = new Point(373, 611);
            btnZoomReset.Name = "btnZoomReset";
            btnZoomReset.Size = new Size(38, 32);
            btnZoomReset.TabIndex = 4;
            toolTip1.SetToolTip(btnZoomReset, "Zoom reset");
            btnZoomReset.UseVisualStyleBackColor = true;
            btnZoomReset.Click += new EventHandler(btnZoomReset_Click);
            // 
            // btnZoomOut
            // 
            btnZoomOut.Image = (Image)resources.GetObject("btnZoomOut.Image");
            btnZoomOut.Location = new Point(333, 611);
            btnZoomOut.Name = "btnZoomOut";
            btnZoomOut.Size = new Size(38, 32);
            btnZoomOut.TabIndex = 3;
            toolTip1.SetToolTip(btnZoomOut, "Zoom out");
            btnZoomOut.UseVisualStyleBackColor = true;
            btnZoomOut.Click += new EventHandler(btnZoomOut_Click);
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            // 
            // frmOut
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = btnExit;
            this.ClientSize = new Size(705, 646);
            this.Controls.Add(btnZoomOut);
            this.Controls.Add(btnZoomReset);
            this.Controls.Add(btnZoomIn);
            this.Controls.Add(btnExport);
            this.Controls.Add(btnAlter);
            this.Controls.Add(btnExit);
            this.Controls.Add(GroupBox1);
            this.DoubleBuffered = true;
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 161);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOut";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Output";
            this.FormClosing += new FormClosingEventHandler(frmOut_FormClosing);
            this.Shown += new EventHandler(frmOut_Shown);
            this.KeyDown += new KeyEventHandler(frmOut_KeyDown);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
