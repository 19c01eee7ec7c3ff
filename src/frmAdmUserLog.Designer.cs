namespace DalneZa
{
    partial class frmAdmUserLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdmUserLog));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.frmEmplLogin = new System.Windows.Forms.GroupBox();
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.frmChangeEmplMaster = new System.Windows.Forms.GroupBox();
            this.btnArch = new System.Windows.Forms.Button();
            this.txtNote = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnChangeMasterEmpl = new System.Windows.Forms.Button();
            this.btnEmplTo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNumTo = new System.Windows.Forms.ComboBox();
            this.btnEmplSerchFrom = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNumFrom = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDemoAction = new System.Windows.Forms.Button();
            this.chDemoLogOff = new System.Windows.Forms.CheckBox();
            this.chkClearStruct = new System.Windows.Forms.CheckBox();
            this.toolStripMenu.SuspendLayout();
            this.frmEmplLogin.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.frmChangeEmplMaster.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator4});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(438, 25);
            this.toolStripMenu.TabIndex = 8;
            this.toolStripMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenu_ItemClicked);
            // 
            // TolBtnExit
            // 
            this.TolBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExit.Image")));
            this.TolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExit.Name = "TolBtnExit";
            this.TolBtnExit.Size = new System.Drawing.Size(67, 22);
            this.TolBtnExit.Text = "&Wyjście";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // frmEmplLogin
            // 
            this.frmEmplLogin.Controls.Add(this.btnShowCalendar);
            this.frmEmplLogin.Controls.Add(this.btnEmplSerch);
            this.frmEmplLogin.Controls.Add(this.label7);
            this.frmEmplLogin.Controls.Add(this.dtcMasterEmplNum);
            this.frmEmplLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmEmplLogin.Location = new System.Drawing.Point(4, 28);
            this.frmEmplLogin.Name = "frmEmplLogin";
            this.frmEmplLogin.Size = new System.Drawing.Size(429, 72);
            this.frmEmplLogin.TabIndex = 9;
            this.frmEmplLogin.TabStop = false;
            this.frmEmplLogin.Text = "Przelogowanie pracownika";
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowCalendar.Location = new System.Drawing.Point(337, 43);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(82, 23);
            this.btnShowCalendar.TabIndex = 85;
            this.btnShowCalendar.Text = "Zatwierdź";
            this.btnShowCalendar.UseVisualStyleBackColor = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj;
            this.btnEmplSerch.Location = new System.Drawing.Point(374, 14);
            this.btnEmplSerch.Name = "btnEmplSerch";
            this.btnEmplSerch.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerch.TabIndex = 84;
            this.btnEmplSerch.UseVisualStyleBackColor = false;
            this.btnEmplSerch.Click += new System.EventHandler(this.btnEmplSerch_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient2;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(2, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 83;
            this.label7.Text = "Pracownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(78, 16);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 82;
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label2);
            this.frmKey.Controls.Add(this.txtEmpId);
            this.frmKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmKey.Location = new System.Drawing.Point(212, -5);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(117, 31);
            this.frmKey.TabIndex = 81;
            this.frmKey.TabStop = false;
            this.frmKey.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(4, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "EmpId";
            // 
            // txtEmpId
            // 
            this.txtEmpId.Location = new System.Drawing.Point(44, 9);
            this.txtEmpId.Name = "txtEmpId";
            this.txtEmpId.Size = new System.Drawing.Size(53, 20);
            this.txtEmpId.TabIndex = 79;
            this.txtEmpId.Visible = false;
            // 
            // frmChangeEmplMaster
            // 
            this.frmChangeEmplMaster.Controls.Add(this.btnArch);
            this.frmChangeEmplMaster.Controls.Add(this.txtNote);
            this.frmChangeEmplMaster.Controls.Add(this.label5);
            this.frmChangeEmplMaster.Controls.Add(this.btnChangeMasterEmpl);
            this.frmChangeEmplMaster.Controls.Add(this.btnEmplTo);
            this.frmChangeEmplMaster.Controls.Add(this.label3);
            this.frmChangeEmplMaster.Controls.Add(this.dtcMasterEmplNumTo);
            this.frmChangeEmplMaster.Controls.Add(this.btnEmplSerchFrom);
            this.frmChangeEmplMaster.Controls.Add(this.label1);
            this.frmChangeEmplMaster.Controls.Add(this.dtcMasterEmplNumFrom);
            this.frmChangeEmplMaster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmChangeEmplMaster.Location = new System.Drawing.Point(4, 106);
            this.frmChangeEmplMaster.Name = "frmChangeEmplMaster";
            this.frmChangeEmplMaster.Size = new System.Drawing.Size(429, 125);
            this.frmChangeEmplMaster.TabIndex = 82;
            this.frmChangeEmplMaster.TabStop = false;
            this.frmChangeEmplMaster.Text = "Zamiana kierownika";
            // 
            // btnArch
            // 
            this.btnArch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArch.Image = global::DalneZa.Properties.Resources.history;
            this.btnArch.Location = new System.Drawing.Point(5, 95);
            this.btnArch.Name = "btnArch";
            this.btnArch.Size = new System.Drawing.Size(26, 24);
            this.btnArch.TabIndex = 112;
            this.btnArch.UseVisualStyleBackColor = false;
            this.btnArch.Click += new System.EventHandler(this.btnArch_Click);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNote.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNote.Location = new System.Drawing.Point(97, 67);
            this.txtNote.Margin = new System.Windows.Forms.Padding(1);
            this.txtNote.MaxLength = 50;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtNote.Size = new System.Drawing.Size(324, 20);
            this.txtNote.TabIndex = 100;
            this.txtNote.Text = "";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(6, 67);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 16);
            this.label5.TabIndex = 101;
            this.label5.Text = "Uwagi:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChangeMasterEmpl
            // 
            this.btnChangeMasterEmpl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnChangeMasterEmpl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeMasterEmpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeMasterEmpl.Location = new System.Drawing.Point(338, 96);
            this.btnChangeMasterEmpl.Name = "btnChangeMasterEmpl";
            this.btnChangeMasterEmpl.Size = new System.Drawing.Size(82, 23);
            this.btnChangeMasterEmpl.TabIndex = 91;
            this.btnChangeMasterEmpl.Text = "Zatwierdź";
            this.btnChangeMasterEmpl.UseVisualStyleBackColor = false;
            this.btnChangeMasterEmpl.Click += new System.EventHandler(this.btnChangeMasterEmpl_Click);
            // 
            // btnEmplTo
            // 
            this.btnEmplTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplTo.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplTo.Location = new System.Drawing.Point(393, 40);
            this.btnEmplTo.Name = "btnEmplTo";
            this.btnEmplTo.Size = new System.Drawing.Size(29, 24);
            this.btnEmplTo.TabIndex = 90;
            this.btnEmplTo.UseVisualStyleBackColor = false;
            this.btnEmplTo.Click += new System.EventHandler(this.btnEmplTo_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Image = global::DalneZa.Properties.Resources.klient_relation2;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(2, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 17);
            this.label3.TabIndex = 89;
            this.label3.Text = "Na kierownika:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNumTo
            // 
            this.dtcMasterEmplNumTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNumTo.FormattingEnabled = true;
            this.dtcMasterEmplNumTo.Location = new System.Drawing.Point(97, 42);
            this.dtcMasterEmplNumTo.Name = "dtcMasterEmplNumTo";
            this.dtcMasterEmplNumTo.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNumTo.TabIndex = 88;
            // 
            // btnEmplSerchFrom
            // 
            this.btnEmplSerchFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerchFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerchFrom.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplSerchFrom.Location = new System.Drawing.Point(393, 14);
            this.btnEmplSerchFrom.Name = "btnEmplSerchFrom";
            this.btnEmplSerchFrom.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerchFrom.TabIndex = 87;
            this.btnEmplSerchFrom.UseVisualStyleBackColor = false;
            this.btnEmplSerchFrom.Click += new System.EventHandler(this.btnEmplSerchFrom_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.klient_relation1;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(2, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 86;
            this.label1.Text = "Z kierownika:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNumFrom
            // 
            this.dtcMasterEmplNumFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNumFrom.FormattingEnabled = true;
            this.dtcMasterEmplNumFrom.Location = new System.Drawing.Point(97, 16);
            this.dtcMasterEmplNumFrom.Name = "dtcMasterEmplNumFrom";
            this.dtcMasterEmplNumFrom.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNumFrom.TabIndex = 85;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkClearStruct);
            this.groupBox1.Controls.Add(this.chDemoLogOff);
            this.groupBox1.Controls.Add(this.btnDemoAction);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(2, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(429, 67);
            this.groupBox1.TabIndex = 86;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Czyszczenie danych w strukturach";
            // 
            // btnDemoAction
            // 
            this.btnDemoAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnDemoAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDemoAction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDemoAction.Location = new System.Drawing.Point(340, 13);
            this.btnDemoAction.Name = "btnDemoAction";
            this.btnDemoAction.Size = new System.Drawing.Size(82, 23);
            this.btnDemoAction.TabIndex = 85;
            this.btnDemoAction.Text = "Zatwierdź";
            this.btnDemoAction.UseVisualStyleBackColor = false;
            this.btnDemoAction.Click += new System.EventHandler(this.btnDemoAction_Click);
            // 
            // chDemoLogOff
            // 
            this.chDemoLogOff.AutoSize = true;
            this.chDemoLogOff.Location = new System.Drawing.Point(7, 19);
            this.chDemoLogOff.Name = "chDemoLogOff";
            this.chDemoLogOff.Size = new System.Drawing.Size(216, 17);
            this.chDemoLogOff.TabIndex = 86;
            this.chDemoLogOff.Text = "Wyłącz logowanie guzikami wersji demo";
            this.chDemoLogOff.UseVisualStyleBackColor = true;
            // 
            // chkClearStruct
            // 
            this.chkClearStruct.AutoSize = true;
            this.chkClearStruct.Location = new System.Drawing.Point(7, 42);
            this.chkClearStruct.Name = "chkClearStruct";
            this.chkClearStruct.Size = new System.Drawing.Size(238, 17);
            this.chkClearStruct.TabIndex = 87;
            this.chkClearStruct.Text = "Wyczyść struktury z danych wprowadzonych";
            this.chkClearStruct.UseVisualStyleBackColor = true;
            // 
            // frmAdmUserLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(438, 316);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.frmChangeEmplMaster);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.frmEmplLogin);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdmUserLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zarządzenia";
            this.Load += new System.EventHandler(this.frmAdmUserLog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAdmUserLog_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.frmEmplLogin.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.frmChangeEmplMaster.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.GroupBox frmEmplLogin;
        private System.Windows.Forms.Button btnEmplSerch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcMasterEmplNum;
        private System.Windows.Forms.Button btnShowCalendar;
        private System.Windows.Forms.GroupBox frmKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmpId;
        private System.Windows.Forms.GroupBox frmChangeEmplMaster;
        private System.Windows.Forms.Button btnChangeMasterEmpl;
        private System.Windows.Forms.Button btnEmplTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox dtcMasterEmplNumTo;
        private System.Windows.Forms.Button btnEmplSerchFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox dtcMasterEmplNumFrom;
        private System.Windows.Forms.RichTextBox txtNote;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnArch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDemoAction;
        private System.Windows.Forms.CheckBox chkClearStruct;
        private System.Windows.Forms.CheckBox chDemoLogOff;
        
    }
}
