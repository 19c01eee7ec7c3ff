namespace DalneZa
{
    partial class frmRapProjectTimeGrpEmpl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRapProjectTimeGrpEmpl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstEmplSerch = new DalneZa.ListViewEx();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmFiltr = new System.Windows.Forms.GroupBox();
            this.chkCheckOnOnly = new System.Windows.Forms.CheckBox();
            this.btnCheckOff = new System.Windows.Forms.Button();
            this.btnCheckOn = new System.Windows.Forms.Button();
            this.lblWorkStop = new System.Windows.Forms.Label();
            this.lblWorkStart = new System.Windows.Forms.Label();
            this.dtpWorkStop = new System.Windows.Forms.DateTimePicker();
            this.dtpWorkStart = new System.Windows.Forms.DateTimePicker();
            this.lblGroupEmpl = new System.Windows.Forms.Label();
            this.dtcGroupId = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtcWorkTimeId = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtcPositionId = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtcSectionId = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dtcStatusId = new System.Windows.Forms.ComboBox();
            this.btnFiltr = new System.Windows.Forms.Button();
            this.chkSerchAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeySerch = new System.Windows.Forms.TextBox();
            this.btnAkcept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.frmFiltr.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstEmplSerch);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(4, 125);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(868, 397);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // lstEmplSerch
            // 
            this.lstEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstEmplSerch.CheckBoxes = true;
            this.lstEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstEmplSerch.FullRowSelect = true;
            this.lstEmplSerch.GridLines = true;
            this.lstEmplSerch.Location = new System.Drawing.Point(5, 13);
            this.lstEmplSerch.Margin = new System.Windows.Forms.Padding(1);
            this.lstEmplSerch.MultiSelect = false;
            this.lstEmplSerch.Name = "lstEmplSerch";
            this.lstEmplSerch.Size = new System.Drawing.Size(857, 376);
            this.lstEmplSerch.SmallImageList = this.imgList;
            this.lstEmplSerch.TabIndex = 74;
            this.lstEmplSerch.UseCompatibleStateImageBehavior = false;
            this.lstEmplSerch.View = System.Windows.Forms.View.Details;
            this.lstEmplSerch.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstEmplSerch_ColumnClick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "tab left.ico");
            // 
            // frmFiltr
            // 
            this.frmFiltr.Controls.Add(this.chkCheckOnOnly);
            this.frmFiltr.Controls.Add(this.btnCheckOff);
            this.frmFiltr.Controls.Add(this.btnCheckOn);
            this.frmFiltr.Controls.Add(this.lblWorkStop);
            this.frmFiltr.Controls.Add(this.lblWorkStart);
            this.frmFiltr.Controls.Add(this.dtpWorkStop);
            this.frmFiltr.Controls.Add(this.dtpWorkStart);
            this.frmFiltr.Controls.Add(this.lblGroupEmpl);
            this.frmFiltr.Controls.Add(this.dtcGroupId);
            this.frmFiltr.Controls.Add(this.label8);
            this.frmFiltr.Controls.Add(this.dtcWorkTimeId);
            this.frmFiltr.Controls.Add(this.label7);
            this.frmFiltr.Controls.Add(this.dtcMasterEmplNum);
            this.frmFiltr.Controls.Add(this.label6);
            this.frmFiltr.Controls.Add(this.dtcPositionId);
            this.frmFiltr.Controls.Add(this.label5);
            this.frmFiltr.Controls.Add(this.dtcSectionId);
            this.frmFiltr.Controls.Add(this.lblStatus);
            this.frmFiltr.Controls.Add(this.dtcStatusId);
            this.frmFiltr.Controls.Add(this.btnFiltr);
            this.frmFiltr.Controls.Add(this.chkSerchAll);
            this.frmFiltr.Controls.Add(this.label1);
            this.frmFiltr.Controls.Add(this.txtKeySerch);
            this.frmFiltr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmFiltr.Location = new System.Drawing.Point(4, 3);
            this.frmFiltr.Margin = new System.Windows.Forms.Padding(0);
            this.frmFiltr.Name = "frmFiltr";
            this.frmFiltr.Size = new System.Drawing.Size(869, 120);
            this.frmFiltr.TabIndex = 13;
            this.frmFiltr.TabStop = false;
            // 
            // chkCheckOnOnly
            // 
            this.chkCheckOnOnly.Location = new System.Drawing.Point(658, 95);
            this.chkCheckOnOnly.Name = "chkCheckOnOnly";
            this.chkCheckOnOnly.Size = new System.Drawing.Size(112, 18);
            this.chkCheckOnOnly.TabIndex = 100;
            this.chkCheckOnOnly.Text = "Tylko zaznaczone";
            this.chkCheckOnOnly.UseVisualStyleBackColor = true;
            // 
            // btnCheckOff
            // 
            this.btnCheckOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCheckOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckOff.Image = global::DalneZa.Properties.Resources.box_unchecked;
            this.btnCheckOff.Location = new System.Drawing.Point(289, 90);
            this.btnCheckOff.Name = "btnCheckOff";
            this.btnCheckOff.Size = new System.Drawing.Size(28, 23);
            this.btnCheckOff.TabIndex = 99;
            this.btnCheckOff.UseVisualStyleBackColor = false;
            this.btnCheckOff.Click += new System.EventHandler(this.btnCheckOff_Click);
            // 
            // btnCheckOn
            // 
            this.btnCheckOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCheckOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckOn.Image = global::DalneZa.Properties.Resources.box_checked;
            this.btnCheckOn.Location = new System.Drawing.Point(255, 90);
            this.btnCheckOn.Name = "btnCheckOn";
            this.btnCheckOn.Size = new System.Drawing.Size(28, 23);
            this.btnCheckOn.TabIndex = 98;
            this.btnCheckOn.UseVisualStyleBackColor = false;
            this.btnCheckOn.Click += new System.EventHandler(this.btnCheckOn_Click);
            // 
            // lblWorkStop
            // 
            this.lblWorkStop.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblWorkStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkStop.Location = new System.Drawing.Point(448, 13);
            this.lblWorkStop.Margin = new System.Windows.Forms.Padding(1);
            this.lblWorkStop.Name = "lblWorkStop";
            this.lblWorkStop.Size = new System.Drawing.Size(120, 15);
            this.lblWorkStop.TabIndex = 89;
            this.lblWorkStop.Text = "Data końca umowy:";
            this.lblWorkStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkStart
            // 
            this.lblWorkStart.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblWorkStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkStart.Location = new System.Drawing.Point(219, 13);
            this.lblWorkStart.Margin = new System.Windows.Forms.Padding(1);
            this.lblWorkStart.Name = "lblWorkStart";
            this.lblWorkStart.Size = new System.Drawing.Size(114, 15);
            this.lblWorkStart.TabIndex = 88;
            this.lblWorkStart.Text = "Data zatrudnienia:";
            this.lblWorkStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkStop
            // 
            this.dtpWorkStop.Checked = false;
            this.dtpWorkStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkStop.Location = new System.Drawing.Point(571, 11);
            this.dtpWorkStop.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkStop.Name = "dtpWorkStop";
            this.dtpWorkStop.ShowCheckBox = true;
            this.dtpWorkStop.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkStop.TabIndex = 87;
            // 
            // dtpWorkStart
            // 
            this.dtpWorkStart.Checked = false;
            this.dtpWorkStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkStart.Location = new System.Drawing.Point(342, 11);
            this.dtpWorkStart.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkStart.Name = "dtpWorkStart";
            this.dtpWorkStart.ShowCheckBox = true;
            this.dtpWorkStart.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkStart.TabIndex = 86;
            // 
            // lblGroupEmpl
            // 
            this.lblGroupEmpl.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblGroupEmpl.Image = global::DalneZa.Properties.Resources.klienci;
            this.lblGroupEmpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroupEmpl.Location = new System.Drawing.Point(392, 41);
            this.lblGroupEmpl.Margin = new System.Windows.Forms.Padding(1);
            this.lblGroupEmpl.Name = "lblGroupEmpl";
            this.lblGroupEmpl.Size = new System.Drawing.Size(56, 13);
            this.lblGroupEmpl.TabIndex = 85;
            this.lblGroupEmpl.Text = "Grupa:";
            this.lblGroupEmpl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcGroupId
            // 
            this.dtcGroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcGroupId.FormattingEnabled = true;
            this.dtcGroupId.Location = new System.Drawing.Point(462, 38);
            this.dtcGroupId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcGroupId.Name = "dtcGroupId";
            this.dtcGroupId.Size = new System.Drawing.Size(122, 21);
            this.dtcGroupId.TabIndex = 84;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Image = global::DalneZa.Properties.Resources.date_and_time;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(6, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 17);
            this.label8.TabIndex = 83;
            this.label8.Text = "Wymiar zatrudnienia";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcWorkTimeId
            // 
            this.dtcWorkTimeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkTimeId.FormattingEnabled = true;
            this.dtcWorkTimeId.Location = new System.Drawing.Point(131, 90);
            this.dtcWorkTimeId.Name = "dtcWorkTimeId";
            this.dtcWorkTimeId.Size = new System.Drawing.Size(117, 21);
            this.dtcWorkTimeId.TabIndex = 82;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient_relation;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(459, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 81;
            this.label7.Text = "Kierownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(533, 64);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 80;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Image = global::DalneZa.Properties.Resources.card_user_posit;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(6, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 17);
            this.label6.TabIndex = 79;
            this.label6.Text = "Stanowisko:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcPositionId
            // 
            this.dtcPositionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcPositionId.FormattingEnabled = true;
            this.dtcPositionId.Location = new System.Drawing.Point(89, 63);
            this.dtcPositionId.Name = "dtcPositionId";
            this.dtcPositionId.Size = new System.Drawing.Size(360, 21);
            this.dtcPositionId.TabIndex = 78;
            // 
            // label5
            // 
            this.label5.Image = global::DalneZa.Properties.Resources.card_user;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(6, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 77;
            this.label5.Text = "Dział: ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcSectionId
            // 
            this.dtcSectionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcSectionId.FormattingEnabled = true;
            this.dtcSectionId.Location = new System.Drawing.Point(63, 38);
            this.dtcSectionId.Name = "dtcSectionId";
            this.dtcSectionId.Size = new System.Drawing.Size(316, 21);
            this.dtcSectionId.TabIndex = 76;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(593, 41);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 17);
            this.lblStatus.TabIndex = 75;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcStatusId
            // 
            this.dtcStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcStatusId.FormattingEnabled = true;
            this.dtcStatusId.Location = new System.Drawing.Point(655, 38);
            this.dtcStatusId.Name = "dtcStatusId";
            this.dtcStatusId.Size = new System.Drawing.Size(117, 21);
            this.dtcStatusId.TabIndex = 74;
            // 
            // btnFiltr
            // 
            this.btnFiltr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnFiltr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltr.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnFiltr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltr.Location = new System.Drawing.Point(774, 92);
            this.btnFiltr.Name = "btnFiltr";
            this.btnFiltr.Size = new System.Drawing.Size(88, 23);
            this.btnFiltr.TabIndex = 73;
            this.btnFiltr.Text = "  Filtruj";
            this.btnFiltr.UseVisualStyleBackColor = false;
            this.btnFiltr.Click += new System.EventHandler(this.btnFiltr_Click);
            // 
            // chkSerchAll
            // 
            this.chkSerchAll.Location = new System.Drawing.Point(151, 14);
            this.chkSerchAll.Name = "chkSerchAll";
            this.chkSerchAll.Size = new System.Drawing.Size(64, 18);
            this.chkSerchAll.TabIndex = 21;
            this.chkSerchAll.Text = "Zawiera";
            this.chkSerchAll.UseVisualStyleBackColor = true;
            this.chkSerchAll.CheckedChanged += new System.EventHandler(this.chkSerchAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.List;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 41;
            this.label1.Text = "     ";
            // 
            // txtKeySerch
            // 
            this.txtKeySerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeySerch.Location = new System.Drawing.Point(36, 13);
            this.txtKeySerch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtKeySerch.MaxLength = 20;
            this.txtKeySerch.Name = "txtKeySerch";
            this.txtKeySerch.Size = new System.Drawing.Size(111, 20);
            this.txtKeySerch.TabIndex = 10;
            this.txtKeySerch.TextChanged += new System.EventHandler(this.txtKeySerch_TextChanged);
            // 
            // btnAkcept
            // 
            this.btnAkcept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnAkcept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAkcept.Location = new System.Drawing.Point(715, 525);
            this.btnAkcept.Name = "btnAkcept";
            this.btnAkcept.Size = new System.Drawing.Size(75, 23);
            this.btnAkcept.TabIndex = 15;
            this.btnAkcept.Text = "Zatwierdź";
            this.btnAkcept.UseVisualStyleBackColor = false;
            this.btnAkcept.Click += new System.EventHandler(this.btnAkcept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(796, 525);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmRapProjectTimeGrpEmpl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(875, 552);
            this.Controls.Add(this.btnAkcept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.frmFiltr);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRapProjectTimeGrpEmpl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupa pracowników";
            this.Load += new System.EventHandler(this.frmRapProjectTimeGrpEmpl_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRapProjectTimeGrpEmpl_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.frmFiltr.ResumeLayout(false);
            this.frmFiltr.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private ListViewEx lstEmplSerch;
        private System.Windows.Forms.GroupBox frmFiltr;
        private System.Windows.Forms.Label lblWorkStop;
        private System.Windows.Forms.Label lblWorkStart;
        private System.Windows.Forms.DateTimePicker dtpWorkStop;
        private System.Windows.Forms.DateTimePicker dtpWorkStart;
        private System.Windows.Forms.Label lblGroupEmpl;
        private System.Windows.Forms.ComboBox dtcGroupId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox dtcWorkTimeId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcMasterEmplNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox dtcPositionId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox dtcSectionId;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox dtcStatusId;
        private System.Windows.Forms.Button btnFiltr;
        private System.Windows.Forms.CheckBox chkSerchAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeySerch;
        private System.Windows.Forms.Button btnAkcept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Button btnCheckOff;
        private System.Windows.Forms.Button btnCheckOn;
        private System.Windows.Forms.CheckBox chkCheckOnOnly;
    }
}
