namespace DalneZa
{
    partial class frmCalendar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendar));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.frmAdd = new System.Windows.Forms.GroupBox();
            this.chkSaturdayOff = new System.Windows.Forms.CheckBox();
            this.btnGenerateCalendar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtcYearGen = new System.Windows.Forms.ComboBox();
            this.frmEdit = new System.Windows.Forms.GroupBox();
            this.lblDataNameEdit = new System.Windows.Forms.Label();
            this.lblDataEdit = new System.Windows.Forms.Label();
            this.btnSaveDayCalendar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDocDate = new System.Windows.Forms.Label();
            this.dtcCalendarDayId = new System.Windows.Forms.ComboBox();
            this.lstCalendar = new DalneZa.ListViewEx();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.TolBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.dtcMonth = new System.Windows.Forms.ComboBox();
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.dtcYear = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.frmAdd.SuspendLayout();
            this.frmEdit.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.frmAdd);
            this.groupBox1.Controls.Add(this.frmEdit);
            this.groupBox1.Controls.Add(this.lstCalendar);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(3, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(498, 607);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // frmAdd
            // 
            this.frmAdd.Controls.Add(this.chkSaturdayOff);
            this.frmAdd.Controls.Add(this.btnGenerateCalendar);
            this.frmAdd.Controls.Add(this.label2);
            this.frmAdd.Controls.Add(this.dtcYearGen);
            this.frmAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmAdd.Location = new System.Drawing.Point(7, 499);
            this.frmAdd.Name = "frmAdd";
            this.frmAdd.Size = new System.Drawing.Size(485, 39);
            this.frmAdd.TabIndex = 61;
            this.frmAdd.TabStop = false;
            // 
            // chkSaturdayOff
            // 
            this.chkSaturdayOff.Location = new System.Drawing.Point(230, 14);
            this.chkSaturdayOff.Name = "chkSaturdayOff";
            this.chkSaturdayOff.Size = new System.Drawing.Size(104, 19);
            this.chkSaturdayOff.TabIndex = 108;
            this.chkSaturdayOff.Text = "Wolna sobota";
            this.chkSaturdayOff.UseVisualStyleBackColor = true;
            // 
            // btnGenerateCalendar
            // 
            this.btnGenerateCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnGenerateCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerateCalendar.Image = global::DalneZa.Properties.Resources.save;
            this.btnGenerateCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerateCalendar.Location = new System.Drawing.Point(127, 10);
            this.btnGenerateCalendar.Name = "btnGenerateCalendar";
            this.btnGenerateCalendar.Size = new System.Drawing.Size(88, 23);
            this.btnGenerateCalendar.TabIndex = 107;
            this.btnGenerateCalendar.Text = "   Zapisz";
            this.btnGenerateCalendar.UseVisualStyleBackColor = false;
            this.btnGenerateCalendar.Click += new System.EventHandler(this.btnGenerateCalendar_Click);
            // 
            // label2
            // 
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 15);
            this.label2.TabIndex = 72;
            this.label2.Text = "Rok:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcYearGen
            // 
            this.dtcYearGen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcYearGen.FormattingEnabled = true;
            this.dtcYearGen.Location = new System.Drawing.Point(39, 11);
            this.dtcYearGen.Name = "dtcYearGen";
            this.dtcYearGen.Size = new System.Drawing.Size(79, 21);
            this.dtcYearGen.TabIndex = 58;
            // 
            // frmEdit
            // 
            this.frmEdit.Controls.Add(this.lblDataNameEdit);
            this.frmEdit.Controls.Add(this.lblDataEdit);
            this.frmEdit.Controls.Add(this.btnSaveDayCalendar);
            this.frmEdit.Controls.Add(this.label1);
            this.frmEdit.Controls.Add(this.txtDescription);
            this.frmEdit.Controls.Add(this.lblStatus);
            this.frmEdit.Controls.Add(this.lblDocDate);
            this.frmEdit.Controls.Add(this.dtcCalendarDayId);
            this.frmEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmEdit.Location = new System.Drawing.Point(7, 540);
            this.frmEdit.Name = "frmEdit";
            this.frmEdit.Size = new System.Drawing.Size(486, 62);
            this.frmEdit.TabIndex = 80;
            this.frmEdit.TabStop = false;
            // 
            // lblDataNameEdit
            // 
            this.lblDataNameEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataNameEdit.Location = new System.Drawing.Point(131, 15);
            this.lblDataNameEdit.Margin = new System.Windows.Forms.Padding(1);
            this.lblDataNameEdit.Name = "lblDataNameEdit";
            this.lblDataNameEdit.Size = new System.Drawing.Size(69, 15);
            this.lblDataNameEdit.TabIndex = 108;
            this.lblDataNameEdit.Text = "Poniedziałek";
            this.lblDataNameEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataEdit
            // 
            this.lblDataEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataEdit.Location = new System.Drawing.Point(58, 15);
            this.lblDataEdit.Margin = new System.Windows.Forms.Padding(1);
            this.lblDataEdit.Name = "lblDataEdit";
            this.lblDataEdit.Size = new System.Drawing.Size(73, 15);
            this.lblDataEdit.TabIndex = 107;
            this.lblDataEdit.Text = "2012-12-10";
            this.lblDataEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveDayCalendar
            // 
            this.btnSaveDayCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnSaveDayCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDayCalendar.Image = global::DalneZa.Properties.Resources.save;
            this.btnSaveDayCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveDayCalendar.Location = new System.Drawing.Point(392, 35);
            this.btnSaveDayCalendar.Name = "btnSaveDayCalendar";
            this.btnSaveDayCalendar.Size = new System.Drawing.Size(88, 23);
            this.btnSaveDayCalendar.TabIndex = 106;
            this.btnSaveDayCalendar.Text = "    Zapisz";
            this.btnSaveDayCalendar.UseVisualStyleBackColor = false;
            this.btnSaveDayCalendar.Click += new System.EventHandler(this.btnSaveDayCalendar_Click);
            // 
            // label1
            // 
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(6, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 71;
            this.label1.Text = "Opis:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(59, 37);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(1);
            this.txtDescription.MaxLength = 60;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(318, 20);
            this.txtDescription.TabIndex = 70;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(202, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 17);
            this.lblStatus.TabIndex = 69;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDocDate
            // 
            this.lblDocDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocDate.Location = new System.Drawing.Point(6, 14);
            this.lblDocDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(53, 15);
            this.lblDocDate.TabIndex = 68;
            this.lblDocDate.Text = "Data:";
            this.lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcCalendarDayId
            // 
            this.dtcCalendarDayId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcCalendarDayId.FormattingEnabled = true;
            this.dtcCalendarDayId.Location = new System.Drawing.Point(265, 12);
            this.dtcCalendarDayId.Name = "dtcCalendarDayId";
            this.dtcCalendarDayId.Size = new System.Drawing.Size(112, 21);
            this.dtcCalendarDayId.TabIndex = 57;
            // 
            // lstCalendar
            // 
            this.lstCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstCalendar.FullRowSelect = true;
            this.lstCalendar.GridLines = true;
            this.lstCalendar.Location = new System.Drawing.Point(6, 13);
            this.lstCalendar.Margin = new System.Windows.Forms.Padding(1);
            this.lstCalendar.MultiSelect = false;
            this.lstCalendar.Name = "lstCalendar";
            this.lstCalendar.Size = new System.Drawing.Size(485, 480);
            this.lstCalendar.TabIndex = 78;
            this.lstCalendar.UseCompatibleStateImageBehavior = false;
            this.lstCalendar.View = System.Windows.Forms.View.Details;
            this.lstCalendar.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstCalendar_ItemSelectionChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "key_user.ico");
            this.imgList.Images.SetKeyName(2, "Employee2.ico");
            this.imgList.Images.SetKeyName(3, "APPTL.ICO");
            // 
            // TolBtnExit
            // 
            this.TolBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExit.Image")));
            this.TolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExit.Name = "TolBtnExit";
            this.TolBtnExit.Size = new System.Drawing.Size(67, 22);
            this.TolBtnExit.Text = "&Wyjście";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnAdd
            // 
            this.TolBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnAdd.Image")));
            this.TolBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnAdd.Name = "TolBtnAdd";
            this.TolBtnAdd.Size = new System.Drawing.Size(79, 22);
            this.TolBtnAdd.Text = "Generator";
            // 
            // TolBtnEdit
            // 
            this.TolBtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnEdit.Image")));
            this.TolBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnEdit.Name = "TolBtnEdit";
            this.TolBtnEdit.Size = new System.Drawing.Size(61, 22);
            this.TolBtnEdit.Text = "Edycja";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator1,
            this.TolBtnAdd,
            this.TolBtnEdit});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(504, 25);
            this.toolStripMenu.TabIndex = 8;
            this.toolStripMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenu_ItemClicked);
            // 
            // dtcMonth
            // 
            this.dtcMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMonth.FormattingEnabled = true;
            this.dtcMonth.Location = new System.Drawing.Point(301, 2);
            this.dtcMonth.Name = "dtcMonth";
            this.dtcMonth.Size = new System.Drawing.Size(154, 21);
            this.dtcMonth.TabIndex = 56;
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnShowCalendar.Location = new System.Drawing.Point(459, 1);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(26, 23);
            this.btnShowCalendar.TabIndex = 73;
            this.btnShowCalendar.UseVisualStyleBackColor = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // dtcYear
            // 
            this.dtcYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcYear.FormattingEnabled = true;
            this.dtcYear.Location = new System.Drawing.Point(231, 2);
            this.dtcYear.Name = "dtcYear";
            this.dtcYear.Size = new System.Drawing.Size(64, 21);
            this.dtcYear.TabIndex = 74;
            // 
            // frmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(504, 632);
            this.Controls.Add(this.dtcYear);
            this.Controls.Add(this.btnShowCalendar);
            this.Controls.Add(this.dtcMonth);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = frmCalendar.FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kalendarz dni pracujących";
            this.Load += new System.EventHandler(this.frmCalendar_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCalendar_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.frmAdd.ResumeLayout(false);
            this.frmEdit.ResumeLayout(false);
            this.frmEdit.PerformLayout();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox frmEdit;
        private DalneZa.ListViewEx lstCalendar;
        private System.Windows.Forms.ComboBox dtcCalendarDayId;
        private System.Windows.Forms.Label lblDocDate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSaveDayCalendar;
        private System.Windows.Forms.GroupBox frmAdd;
        private System.Windows.Forms.Button btnGenerateCalendar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox dtcYearGen;
        private System.Windows.Forms.CheckBox chkSaturdayOff;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TolBtnAdd;
        private System.Windows.Forms.ToolStripButton TolBtnEdit;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ComboBox dtcMonth;
        private System.Windows.Forms.Button btnShowCalendar;
        private System.Windows.Forms.ComboBox dtcYear;
        private System.Windows.Forms.Label lblDataEdit;
        private System.Windows.Forms.Label lblDataNameEdit;
    }
}
