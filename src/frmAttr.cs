/*
 * Dialog that adds a new attribute to the main window's scheme or renames and retypes an existing
 * one. Its type list comes from frmOptions.LoadTypes, but any typed text is accepted. With no
 * attribute given, it checks the attribute limit and asks FRMMAIN.AttrCreate to add the attribute,
 * then stays open for the next entry. With one given, it checks the name against the others
 * through AttrExists and changes the attribute in place before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Normalization
{
    public class frmAttr : Form
    {
        private FRMMAIN frmmain;
        private Attr attrEdit;

        private GroupBox GroupBox1;
        private Label label1;
        private Label label2;
        private TextBox txtName;
        private ComboBox cboType;
        private Button btnOK;
        private Button btnExit;

        public frmAttr(FRMMAIN frmmain)
        {
            InitializeComponent();
            this.frmmain = frmmain;
            cboType.Items.AddRange(frmOptions.LoadTypes());
            Text = "New attribute";
        }

        /// <summary>
        /// Runs the first constructor first, so the type list is filled before the fields take the
        /// attribute's values.
        /// </summary>
        public frmAttr(FRMMAIN frmmain, Attr attrEdit)
            : this(frmmain)
        {
            this.attrEdit = attrEdit;
            txtName.Text = attrEdit.Name;
            cboType.Text = attrEdit.Type;
            Text = "Edit attribute";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, so a name of only spaces counts as empty; an empty type is
            // allowed.
            string name = txtName.Text.Trim();
            string type = cboType.Text.Trim();

            if (name == "")
            {
                MessageBox.Show("You must give the attribute a name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // A null attrEdit marks a dialog opened through the one-argument constructor, that is,
            // for a new attribute.
            if (attrEdit == null)
            {
                // The key search's table covers only MaxAttrNum attributes.
                if (frmmain.GetAttrList().Count >= FRMMAIN.MaxAttrNum)
                    MessageBox.Show("A scheme can't have more than " + FRMMAIN.MaxAttrNum + " attributes.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else if (!frmmain.AttrCreate(name, type))
                    MessageBox.Show("An attribute with the same name already exists.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // The fields are cleared so another attribute can be entered without
                    // reopening the dialog.
                    frmmain.SaveOn();
                    txtName.Text = "";
                    cboType.Text = "";
                    txtName.Focus();
                }
            }
            else
            {
                // The edited attribute changes in place; the caller compares it afterwards.
                if (frmmain.AttrExists(name, attrEdit))
                    MessageBox.Show("An attribute with the same name already exists.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    attrEdit.Name = name;
                    attrEdit.Type = type;
                    Close();
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            GroupBox1 = new GroupBox();
            label1 = new Label();
            label2 = new Label();
            txtName = new TextBox();
            cboType = new ComboBox();
            btnOK = new Button();
            btnExit = new Button();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(label1);
            GroupBox1.Controls.Add(txtName);
            GroupBox1.Controls.Add(label2);
            GroupBox1.Controls.Add(cboType);
            GroupBox1.Location = new Point(5, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(388, 100);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Attribute";
            // 
            // label1
            // 
            label1.Location = new Point(10, 25);
            label1.Name = "label1";
            label1.Size = new Size(150, 25);
            label1.Text = "Name:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            txtName.Location = new Point(165, 25);
            txtName.MaxLength = 50;
            txtName.Name = "txtName";
            txtName.Size = new Size(213, 25);
            txtName.TabIndex = 0;
            // 
            // label2
            // 
            label2.Location = new Point(10, 60);
            label2.Name = "label2";
            label2.Size = new Size(150, 25);
            label2.Text = "Type \\ Description:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboType
            // 
            cboType.Location = new Point(165, 60);
            cboType.MaxLength = 50;
            cboType.Name = "cboType";
            cboType.Size = new Size(213, 25);
            cboType.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(197, 118);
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
            btnExit.Location = new Point(298, 118);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(95, 32);
            btnExit.TabIndex = 3;
            btnExit.Text = "Close";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // frmAttr
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnExit;
            ClientSize = new Size(398, 156);
            Controls.Add(GroupBox1);
            Controls.Add(btnOK);
            Controls.Add(btnExit);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 161);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAttr";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Attribute";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
