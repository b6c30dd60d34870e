/*
 * Dialog that asks for a new scheme's name; the caller reads it through GetFilename after the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Normalization
{
    public class frmNew : Form
    {
        /// <summary>
        /// Written only by a successful OK, which then closes the dialog.
        /// </summary>
        private string filename = "";

        private GroupBox GroupBox1;
        private TextBox txtName;
        private Button btnOK;
        private Button btnExit;

        public frmNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The new scheme's name, or "" when the dialog was closed without one.
        /// </summary>
        public string GetFilename()
        {
            return filename;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces is refused, and the dialog stays open for another try.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("You must give the new scheme a name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            filename = txtName.Text.Trim();
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            GroupBox1 = new GroupBox();
            txtName = new TextBox();
            btnOK = new Button();
            btnExit = new Button();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(txtName);
            GroupBox1.Location = new Point(5, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(388, 65);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Scheme name";
            // 
            // txtName
            // 
            txtName.Location = new Point(10, 25);
            txtName.MaxLength = 50;
            txtName.Name = "txtName";
            txtName.Size = new Size(368, 25);
            txtName.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(197, 83);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(95, 32);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnExit
            // 
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new Point(298, 83);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(95, 32);
            btnExit.TabIndex = 2;
            btnExit.Text = "Close";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // frmNew
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnExit;
            ClientSize = new Size(398, 121);
            Controls.Add(GroupBox1);
            Controls.Add(btnOK);
            Controls.Add(btnExit);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 161);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNew";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "New scheme";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
