namespace Normalization
{
    partial class frmBCNFinSteps
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBCNFinSteps));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new System.Windows.Forms.Button();
            this.GroupBoxFD = new System.Windows.Forms.GroupBox();
            this.btnFDDelete = new System.Windows.Forms.Button();
            this.btnFDEdit = new System.Windows.Forms.Button();
            this.btnFDNew = new System.Windows.Forms.Button();
            this.GridFD = new System.Windows.Forms.DataGridView();
            this.colFDSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFDX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnShowBCNF = new System.Windows.Forms.Button();
            this.GridRel = new System.Windows.Forms.DataGridView();
            this.colRelSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRelBCNF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtKeys = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnDecompose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomReset = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClear = new System.Windows.Forms.Button();
            this.GroupBoxFD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFD)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRel)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(841, 586);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 32);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Close";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // GroupBoxFD
            // 
            this.GroupBoxFD.Controls.Add(this.btnFDDelete);
            this.GroupBoxFD.Controls.Add(this.btnFDEdit);
            this.GroupBoxFD.Controls.Add(this.btnFDNew);
            this.GroupBoxFD.Controls.Add(this.GridFD);
            this.GroupBoxFD.Location = new System.Drawing.Point(5, 271);
            this.GroupBoxFD.Name = "GroupBoxFD";
            this.GroupBoxFD.Size = new System.Drawing.Size(379, 240);
            this.GroupBoxFD.TabIndex = 15;
            this.GroupBoxFD.TabStop = false;
            this.GroupBoxFD.Text = "Functional dependencies";
            // 
            // btnFDDelete
            // 
            this.btnFDDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFDDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnFDDelete.Image")));
            this.btnFDDelete.Location = new System.Drawing.Point(334, 205);
            this.btnFDDelete.Name = "btnFDDelete";
            this.btnFDDelete.Size = new System.Drawing.Size(37, 27);
            this.btnFDDelete.TabIndex = 9;
            this.btnFDDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.btnFDDelete, "Delete functional dependency");
            this.btnFDDelete.UseVisualStyleBackColor = true;
            this.btnFDDelete.Click += new System.EventHandler(this.btnFDDelete_Click);
            // 
            // btnFDEdit
            // 
            this.btnFDEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFDEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnFDEdit.Image")));
            this.btnFDEdit.Location = new System.Drawing.Point(291, 205);
            this.btnFDEdit.Name = "btnFDEdit";
            this.btnFDEdit.Size = new System.Drawing.Size(37, 27);
            this.btnFDEdit.TabIndex = 8;
            this.btnFDEdit.TabStop = false;
            this.toolTip1.SetToolTip(this.btnFDEdit, "Edit functional dependency");
            this.btnFDEdit.UseVisualStyleBackColor = true;
            this.btnFDEdit.Click += new System.EventHandler(this.btnFDEdit_Click);
            // 
            // btnFDNew
            // 
            this.btnFDNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFDNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFDNew.Image")));
            this.btnFDNew.Location = new System.Drawing.Point(248, 205);
            this.btnFDNew.Name = "btnFDNew";
            this.btnFDNew.Size = new System.Drawing.Size(37, 27);
            this.btnFDNew.TabIndex = 7;
            this.btnFDNew.TabStop = false;
            this.toolTip1.SetToolTip(this.btnFDNew, "New functional dependency");
            this.btnFDNew.UseVisualStyleBackColor = true;
            this.btnFDNew.Click += new System.EventHandler(this.btnFDNew_Click);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridFD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridFD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridFD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFDSel,
            this.colFDX,
            this.colFD,
            this.colTet});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFD.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.GridFD.Size = new System.Drawing.Size(363, 178);
            this.GridFD.StandardTab = true;
            this.GridFD.TabIndex = 3;
            this.GridFD.TabStop = false;
            this.GridFD.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFD_CellClick);
            this.GridFD.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFD_CellDoubleClick);
            this.GridFD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridFD_KeyDown);
            // 
            // colFDSel
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle3.NullValue = null;
            this.colFDSel.DefaultCellStyle = dataGridViewCellStyle3;
            this.colFDSel.HeaderText = "";
            this.colFDSel.Name = "colFDSel";
            this.colFDSel.ReadOnly = true;
            this.colFDSel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFDSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFDSel.Width = 50;
            // 
            // colFDX
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colFDX.DefaultCellStyle = dataGridViewCellStyle4;
            this.colFDX.HeaderText = "";
            this.colFDX.Name = "colFDX";
            this.colFDX.ReadOnly = true;
            this.colFDX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFDX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFDX.Width = 50;
            // 
            // colFD
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colFD.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFD.HeaderText = "Description";
            this.colFD.Name = "colFD";
            this.colFD.ReadOnly = true;
            this.colFD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFD.Width = 195;
            // 
            // colTet
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colTet.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTet.HeaderText = "Tri";
            this.colTet.Name = "colTet";
            this.colTet.ReadOnly = true;
            this.colTet.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTet.Width = 50;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnShowBCNF);
            this.groupBox1.Controls.Add(this.GridRel);
            this.groupBox1.Location = new System.Drawing.Point(5, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 240);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Relations";
            // 
            // btnShowBCNF
            // 
            this.btnShowBCNF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShowBCNF.Location = new System.Drawing.Point(185, 205);
            this.btnShowBCNF.Name = "btnShowBCNF";
            this.btnShowBCNF.Size = new System.Drawing.Size(186, 27);
            this.btnShowBCNF.TabIndex = 8;
            this.btnShowBCNF.TabStop = false;
            this.btnShowBCNF.Text = "View BCNF relations";
            this.btnShowBCNF.UseVisualStyleBackColor = true;
            this.btnShowBCNF.Click += new System.EventHandler(this.btnShowBCNF_Click);
            // 
            // GridRel
            // 
            this.GridRel.AllowUserToAddRows = false;
            this.GridRel.AllowUserToDeleteRows = false;
            this.GridRel.AllowUserToResizeRows = false;
            this.GridRel.BackgroundColor = System.Drawing.Color.White;
            this.GridRel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridRel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.GridRel.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridRel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.GridRel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridRel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRelSel,
            this.colRelBCNF,
            this.colRel});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridRel.DefaultCellStyle = dataGridViewCellStyle8;
            this.GridRel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GridRel.Location = new System.Drawing.Point(8, 22);
            this.GridRel.MultiSelect = false;
            this.GridRel.Name = "GridRel";
            this.GridRel.ReadOnly = true;
            this.GridRel.RowHeadersVisible = false;
            this.GridRel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridRel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridRel.ShowCellErrors = false;
            this.GridRel.ShowEditingIcon = false;
            this.GridRel.ShowRowErrors = false;
            this.GridRel.Size = new System.Drawing.Size(363, 178);
            this.GridRel.StandardTab = true;
            this.GridRel.TabIndex = 3;
            this.GridRel.TabStop = false;
            this.GridRel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridRel_CellClick);
            this.GridRel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridRel_CellDoubleClick);
            // 
            // colRelSel
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle9.NullValue = null;
            this.colRelSel.DefaultCellStyle = dataGridViewCellStyle9;
            this.colRelSel.HeaderText = "";
            this.colRelSel.Name = "colRelSel";
            this.colRelSel.ReadOnly = true;
            this.colRelSel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRelSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRelSel.Width = 50;
            // 
            // colRelBCNF
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colRelBCNF.DefaultCellStyle = dataGridViewCellStyle10;
            this.colRelBCNF.HeaderText = "";
            this.colRelBCNF.Name = "colRelBCNF";
            this.colRelBCNF.ReadOnly = true;
            this.colRelBCNF.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRelBCNF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRelBCNF.Width = 50;
            // 
            // colRel
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.colRel.DefaultCellStyle = dataGridViewCellStyle11;
            this.colRel.HeaderText = "Relations";
            this.colRel.Name = "colRel";
            this.colRel.ReadOnly = true;
            this.colRel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRel.Width = 245;
            // 
            // txtKeys
            // 
            this.txtKeys.BackColor = System.Drawing.SystemColors.Window;
            this.txtKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKeys.Location = new System.Drawing.Point(3, 21);
            this.txtKeys.Name = "txtKeys";
            this.txtKeys.ReadOnly = true;
            this.txtKeys.Size = new System.Drawing.Size(373, 25);
            this.txtKeys.TabIndex = 0;
            this.txtKeys.TabStop = false;
            this.txtKeys.DoubleClick += new System.EventHandler(this.txtKeys_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtKeys);
            this.groupBox2.Location = new System.Drawing.Point(5, 530);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(379, 50);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Candidate keys";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(122, 586);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(130, 32);
            this.btnPreview.TabIndex = 0;
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDecompose
            // 
            this.btnDecompose.Location = new System.Drawing.Point(254, 586);
            this.btnDecompose.Name = "btnDecompose";
            this.btnDecompose.Size = new System.Drawing.Size(130, 32);
            this.btnDecompose.TabIndex = 1;
            this.btnDecompose.Text = "Decompose";
            this.btnDecompose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDecompose.UseVisualStyleBackColor = true;
            this.btnDecompose.Click += new System.EventHandler(this.btnDecompose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtOut);
            this.groupBox3.Location = new System.Drawing.Point(390, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(546, 568);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Results";
            // 
            // txtOut
            // 
            this.txtOut.BackColor = System.Drawing.SystemColors.Window;
            this.txtOut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOut.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtOut.Location = new System.Drawing.Point(3, 21);
            this.txtOut.Multiline = true;
            this.txtOut.Name = "txtOut";
            this.txtOut.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOut.Size = new System.Drawing.Size(540, 544);
            this.txtOut.TabIndex = 0;
            this.txtOut.TabStop = false;
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")));
            this.btnZoomOut.Location = new System.Drawing.Point(644, 586);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(38, 32);
            this.btnZoomOut.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnZoomOut, "Zoom out");
            this.btnZoomOut.UseVisualStyleBackColor = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomReset
            // 
            this.btnZoomReset.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomReset.Image")));
            this.btnZoomReset.Location = new System.Drawing.Point(684, 586);
            this.btnZoomReset.Name = "btnZoomReset";
            this.btnZoomReset.Size = new System.Drawing.Size(38, 32);
            this.btnZoomReset.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnZoomReset, "Zoom reset");
            this.btnZoomReset.UseVisualStyleBackColor = true;
            this.btnZoomReset.Click += new System.EventHandler(this.btnZoomReset_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")));
            this.btnZoomIn.Location = new System.Drawing.Point(604, 586);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(38, 32);
            this.btnZoomIn.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnZoomIn, "Zoom in");
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(744, 586);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(95, 32);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(390, 586);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(95, 32);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmBCNFinSteps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(940, 622);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnZoomOut);
            this.Controls.Add(this.btnZoomReset);
            this.Controls.Add(this.btnZoomIn);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnDecompose);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GroupBoxFD);
            this.Controls.Add(this.btnExit);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBCNFinSteps";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BCNF decomposition in steps";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBCNFinSteps_FormClosing);
            this.Load += new System.EventHandler(this.frmBCNFinSteps_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBCNFinSteps_KeyDown);
            this.GroupBoxFD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFD)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRel)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox GroupBoxFD;
        internal System.Windows.Forms.DataGridView GridFD;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.DataGridView GridRel;
        private System.Windows.Forms.TextBox txtKeys;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnDecompose;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtOut;
        private System.Windows.Forms.Button btnZoomOut;
        private System.Windows.Forms.Button btnZoomReset;
        private System.Windows.Forms.Button btnZoomIn;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnFDDelete;
        private System.Windows.Forms.Button btnFDEdit;
        private System.Windows.Forms.Button btnFDNew;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnShowBCNF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFDSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFDX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRelSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRelBCNF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRel;
    }
}
