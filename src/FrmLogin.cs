/*
 * Takes the operator's name, stores it trimmed in a public field, and hands this form to a new
 * FrmMain before hiding itself.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace DXApplication1
{
    /// <summary>
    /// Asks for the operator's name, then opens the main window and hides itself until logout.
    /// </summary>
    public partial class FrmLogin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null until btnLogin_Click accepts a non-blank name; it is then trimmed before being
        /// stored.
        /// </summary>
        public string userFullName;

        public FrmLogin()
        {
            InitializeComponent();
            this.Text = Global.NameSoftware + " - Đăng nhập";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (teUserFullName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Bạn chưa nhập tên người vận hành", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            userFullName = teUserFullName.Text.Trim();
            // The name is stored first, so it is already set when FrmMain receives this form.
            FrmMain frmMain = new FrmMain(this);
            frmMain.Show();
            this.Hide();
        }
    }
}
