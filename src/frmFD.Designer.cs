using System.ComponentModel;

namespace Normalization
{
    partial class frmFD
    {
        private IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFD));
            btnExit = new System.Windows.Forms.Button();
            btnExit.Click += new System.EventHandler(btnExit_Click);
            btnOK = new System.Windows.Forms.Button();
            btnOK.Click += new System.EventHandler(btnOK_Click);
            groupBox3 = new System.Windows.Forms.GroupBox();
            txtFD = new System.Windows.Forms.TextBox();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            GridR = new System.Windows.Forms.DataGridView();
            GridR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(GridR_CellClick);
            GridL = new System.Windows.Forms.DataGridView();
            GridL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(GridL_CellClick);
            colSelL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSelR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox3.SuspendLayout();
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridL).BeginInit();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Location = new System.Drawing.Point(398, 411);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(95, 32);
            btnExit.TabIndex = 11;
            btnExit.Text = "Close";
            btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnExit.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Enabled = false;
            btnOK.Location = new System.Drawing.Point(297, 411);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(95, 32);
            btnOK.TabIndex = 10;
            btnOK.Text = "OK";
            btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnOK.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtFD);
            groupBox3.Location = new System.Drawing.Point(5, 298);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(488, 107);
            groupBox3.TabIndex = 13;
            groupBox3.TabStop = false;
            groupBox3.Text = "Functional dependency preview";
            // 
            // txtFD
            // 
            txtFD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtFD.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFD.Location = new System.Drawing.Point(3, 21);
            txtFD.Multiline = true;
            txtFD.Name = "txtFD";
            txtFD.ReadOnly = true;
            txtFD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtFD.Size = new System.Drawing.Size(482, 83);
            txtFD.TabIndex = 19;
            txtFD.TabStop = false;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(pictureBox2);
            GroupBox1.Controls.Add(GridR);
            GroupBox1.Controls.Add(GridL);
            GroupBox1.Location = new System.Drawing.Point(5, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(485, 280);
            GroupBox1.TabIndex = 14;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Functional dependency formation";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new System.Drawing.Point(235, 29);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(16, 16);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 16;
            pictureBox2.TabStop = false;
            // 
            // GridR
            // 
            GridR.AllowUserToAddRows = false;
            GridR.AllowUserToDeleteRows = false;
            GridR.AllowUserToResizeRows = false;
            GridR.BackgroundColor = System.Drawing.Color.White;
            GridR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            GridR.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            GridR.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            var withBlock = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock.BackColor = System.Drawing.SystemColors.Control;
            withBlock.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            withBlock.ForeColor = System.Drawing.SystemColors.WindowText;
            withBlock.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            withBlock.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            withBlock.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            GridR.ColumnHeadersDefaultCellStyle = withBlock;
            GridR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colSelR, colR });
            withBlock = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock.BackColor = System.Drawing.SystemColors.Window;
            withBlock.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            withBlock.ForeColor = System.Drawing.SystemColors.ControlText;
            withBlock.SelectionBackColor = System.Drawing.Color.Gold;
            withBlock.SelectionForeColor = System.Drawing.Color.Black;
            withBlock.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            GridR.DefaultCellStyle = withBlock;
            GridR.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            GridR.Location = new System.Drawing.Point(259, 29);
            GridR.MultiSelect = false;
            GridR.Name = "GridR";
            GridR.ReadOnly = true;
            GridR.RowHeadersVisible = false;
            GridR.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            GridR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            GridR.ShowCellErrors = false;
            GridR.ShowEditingIcon = false;
            GridR.ShowRowErrors = false;
            GridR.Size = new System.Drawing.Size(220, 244);
            GridR.StandardTab = true;
            GridR.TabIndex = 5;
            GridR.TabStop = false;
            // 
            // GridL
            // 
            GridL.AllowUserToAddRows = false;
            GridL.AllowUserToDeleteRows = false;
            GridL.AllowUserToResizeRows = false;
            GridL.BackgroundColor = System.Drawing.Color.White;
            GridL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            GridL.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            GridL.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            withBlock = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock.BackColor = System.Drawing.SystemColors.Control;
            withBlock.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            withBlock.ForeColor = System.Drawing.SystemColors.WindowText;
            withBlock.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            withBlock.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            withBlock.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            GridL.ColumnHeadersDefaultCellStyle = withBlock;
            GridL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colSelL, colL });
            withBlock = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock.BackColor = System.Drawing.SystemColors.Window;
            withBlock.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            withBlock.ForeColor = System.Drawing.SystemColors.ControlText;
            withBlock.SelectionBackColor = System.Drawing.Color.Gold;
            withBlock.SelectionForeColor = System.Drawing.Color.Black;
            withBlock.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            GridL.DefaultCellStyle = withBlock;
            GridL.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            GridL.Location = new System.Drawing.Point(6, 29);
            GridL.MultiSelect = false;
            GridL.Name = "GridL";
            GridL.ReadOnly = true;
            GridL.RowHeadersVisible = false;
            GridL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            GridL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            GridL.ShowCellErrors = false;
            GridL.ShowEditingIcon = false;
            GridL.ShowRowErrors = false;
            GridL.Size = new System.Drawing.Size(220, 244);
            GridL.StandardTab = true;
            GridL.TabIndex = 4;
            GridL.TabStop = false;
            // 
            // colSelL
            // 
            var withBlock1 = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            withBlock1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
            colSelL.DefaultCellStyle = withBlock1;
            colSelL.HeaderText = "";
            colSelL.Name = "colSelL";
            colSelL.ReadOnly = true;
            colSelL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colSelL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colSelL.Width = 50;
            // 
            // colL
            // 
            var withBlock2 = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            colL.DefaultCellStyle = withBlock2;
            colL.HeaderText = "Determinants";
            colL.Name = "colL";
            colL.ReadOnly = true;
            colL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colL.Width = 152;
            // 
            // colSelR
            // 
            var withBlock3 = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            withBlock3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
            colSelR.DefaultCellStyle = withBlock3;
            colSelR.HeaderText = "";
            colSelR.Name = "colSelR";
            colSelR.ReadOnly = true;
            colSelR.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colSelR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colSelR.Width = 50;
            // 
            // colR
            // 
            var withBlock4 = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            colR.DefaultCellStyle = withBlock4;
            colR.HeaderText = "Dependents";
            colR.Name = "colR";
            colR.ReadOnly = true;
            colR.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colR.Width = 152;
            // 
            // frmFD
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96.0F, 96.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(497, 447);
            Controls.Add(GroupBox1);
            Controls.Add(groupBox3);
            Controls.Add(btnExit);
            Controls.Add(btnOK);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFD";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Functional dependency";
            Load += new System.EventHandler(frmFD_Load);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridR).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridL).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtFD;
        private System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.DataGridView GridL;
        internal System.Windows.Forms.DataGridView GridR;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelR;
        private System.Windows.Forms.DataGridViewTextBoxColumn colR;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelL;
        private System.Windows.Forms.DataGridViewTextBoxColumn colL;
    }
}
