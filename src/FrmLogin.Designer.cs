namespace DXApplication1
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit teUserFullName;
        private DevExpress.XtraEditors.SimpleButton btnLogin;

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
            this.label1 = new System.Windows.Forms.Label();
            this.teUserFullName = new DevExpress.XtraEditors.TextEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teUserFullName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 22);
            this.label1.Text = "Tên người vận hành";
            // 
            // teUserFullName
            // 
            this.teUserFullName.Location = new System.Drawing.Point(20, 46);
            this.teUserFullName.Name = "teUserFullName";
            this.teUserFullName.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teUserFullName.Size = new System.Drawing.Size(300, 28);
            this.teUserFullName.TabIndex = 0;
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 10.5F);
            this.btnLogin.Location = new System.Drawing.Point(200, 88);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(120, 32);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = "Đăng nhập";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(340, 136);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.teUserFullName);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.teUserFullName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
