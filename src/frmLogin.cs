using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalneZa
{
    public class frmLogin : Form
    {
        private const string FORM_NAME = "frmLogin";
        private clsErr cErr = new clsErr();

        private GroupBox frmLoginData;
        private Label lblLogin;
        private Label lblPassword;
        private TextBox txtLogin;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;
        private IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Środek okna nadrzędnego (góra, lewo); bez wywołania okno jest na środku ekranu
        /// </summary>
        public void SetStartParam(int intTop, int intLeft)
        {
            // Manual is required; otherwise StartPosition (CenterScreen) overrides Top and Left
            // when the form is shown. For example, a centre Top of 400 with a form 140 high gives
            // Top 330.
            this.StartPosition = FormStartPosition.Manual;
            this.Top = intTop - (this.Height / 2);
            this.Left = intLeft - (this.Width / 2);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strPassEmpl = "", strEmplId = "", strFirstName = "", strSurName = "", strLoginEmpl = "", strSuperEmpl = "";
            int intEmplNum = -1;
            bool blnFound;

            // This is cleared first, so a failed attempt leaves the application marked as not
            // logged in. It is set true only after every check passes.
            clsPublicVariables.gstrApplicationLog = false;
            try
            {
                blnFound = new clsLogin().GetAutoryzationData(txtLogin.Text.Trim(), ref strPassEmpl, ref intEmplNum, ref strEmplId,
                    ref strFirstName, ref strSurName, ref strLoginEmpl, ref strSuperEmpl);
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + FORM_NAME + ":btnOK_Click");
                // A lookup error is treated as a wrong login, so the user sees the same message.
                blnFound = false;
            }

            // Both passwords are trimmed, so surrounding spaces are ignored. An employee number of
            // 0 or less is rejected even when a row was found.
            if (!blnFound || intEmplNum <= 0 || strPassEmpl != txtPassword.Text.Trim())
            {
                cErr.ShowMessageErr("Błędny login lub hasło");
                txtPassword.Text = "";
                txtLogin.Select();
                return;
            }
            if (strLoginEmpl != "Y")
            {
                cErr.ShowMessageErr("Użytkownik ma wyłączoną możliwość logowania");
                return;
            }

            clsPulicParam.gintUserSign = intEmplNum;
            clsPulicParam.gintEmplNum = intEmplNum;
            clsPulicParam.gstrEmplId = strEmplId;
            clsPulicParam.gstrUserNameApp = txtLogin.Text.Trim();
            clsPulicParam.gstrUserFullNameApp = strFirstName + " " + strSurName;
            clsPulicParam.gblnMasterUser = strSuperEmpl == "Y";
            clsPublicVariables.gstrProtectPass = strPassEmpl.ToLower();
            clsPublicVariables.gstrApplicationLog = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLogin));
            this.frmLoginData = new GroupBox();
            this.lblLogin = new Label();
            this.lblPassword = new Label();
            this.txtLogin = new TextBox();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.frmLoginData.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmLoginData
            // 
            this.frmLoginData.Controls.Add(this.lblLogin);
            this.frmLoginData.Controls.Add(this.txtLogin);
            this.frmLoginData.Controls.Add(this.lblPassword);
            this.frmLoginData.Controls.Add(this.txtPassword);
            this.frmLoginData.FlatStyle = FlatStyle.System;
            this.frmLoginData.Location = new Point(5, 0);
            this.frmLoginData.Name = "frmLoginData";
            this.frmLoginData.Size = new Size(262, 72);
            this.frmLoginData.TabIndex = 0;
            this.frmLoginData.TabStop = false;
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new Point(8, 18);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new Size(70, 17);
            this.lblLogin.Text = "Login:";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new Point(84, 15);
            this.txtLogin.MaxLength = 15;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new Size(168, 20);
            this.txtLogin.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(8, 45);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(70, 17);
            this.lblPassword.Text = "Hasło:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(84, 42);
            this.txtPassword.MaxLength = 15;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(168, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.FromArgb(190, 185, 205);
            this.btnOK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new Point(111, 78);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(190, 185, 205);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(192, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 226, 255);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(272, 107);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.frmLoginData);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Logowanie";
            this.frmLoginData.ResumeLayout(false);
            this.frmLoginData.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
