/*
 * A fixed-size About box that shows the program's name and the version read from the running
 * assembly, closed by its one button or by Escape.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Normalization
{
    public class frmAbout : Form
    {
        private Label lblName;
        private Label lblVersion;
        private Button btnExit;

        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblName = new Label();
            lblVersion = new Label();
            btnExit = new Button();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 161);
            lblName.Location = new Point(10, 15);
            lblName.Name = "lblName";
            lblName.Size = new Size(378, 30);
            lblName.Text = "Normalization Educational Tool";
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            lblVersion.Location = new Point(10, 50);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(378, 25);
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnExit
            // 
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new Point(152, 85);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(95, 32);
            btnExit.TabIndex = 0;
            btnExit.Text = "Close";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // frmAbout
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnExit;
            ClientSize = new Size(398, 125);
            Controls.Add(lblName);
            Controls.Add(lblVersion);
            Controls.Add(btnExit);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 161);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
        }
    }
}
