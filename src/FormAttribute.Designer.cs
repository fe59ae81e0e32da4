using System.Drawing;
using System.Windows.Forms;

namespace ADSearcher
{
    partial class FormAttribute
    {
        private void InitializeComponent()
        {
            lblobj = new Label();
            cmbObjectType = new ASNFormControls.ASNCmbBox();
            lblAttributeName = new Label();
            cmbAttrs = new ASNFormControls.ASNCmbBox();
            btnOK = new ASNFormControls.ASNButton();
            btnCancel = new ASNFormControls.ASNButton();
            lblobj.AutoSize = true;
            lblobj.Location = new Point(12, 15);
            lblobj.Text = "Object Type:";
            cmbObjectType.Location = new Point(100, 12);
            cmbObjectType.Size = new Size(200, 21);
            cmbObjectType.SelectionChangeCommitted += cmbObjectType_SelectionChangeCommitted;
            lblAttributeName.AutoSize = true;
            lblAttributeName.Location = new Point(12, 45);
            lblAttributeName.Text = "Attribute:";
            cmbAttrs.Location = new Point(100, 42);
            cmbAttrs.Size = new Size(200, 21);
            cmbAttrs.SelectedIndexChanged += cmbAttrs_SelectedIndexChanged;
            btnOK.Location = new Point(144, 78);
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(225, 78);
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(314, 112);
            Controls.AddRange(new Control[] { lblobj, cmbObjectType, lblAttributeName, cmbAttrs, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Select Attribute";
        }
    }
}
