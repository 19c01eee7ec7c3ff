namespace DalneZa
{
    partial class frmRapWorkPlanMonth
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRapWorkPlanMonth));
            this.frmParam = new System.Windows.Forms.GroupBox();
            this.chkNoAkcept = new System.Windows.Forms.CheckBox();
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtcYear = new System.Windows.Forms.ComboBox();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnAkcept = new System.Windows.Forms.ToolStripButton();
            this.lstWorkPlanMonth = new System.Windows.Forms.ListView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.tbtnPrintWorkPlanMonth = new System.Windows.Forms.ToolStrip();
            this.btnWatchPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.frmParam.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.tbtnPrintWorkPlanMonth.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmParam
            // 
            this.frmParam.Controls.Add(this.chkNoAkcept);
            this.frmParam.Controls.Add(this.btnShowCalendar);
            this.frmParam.Controls.Add(this.label1);
            this.frmParam.Controls.Add(this.dtcYear);
            this.frmParam.Controls.Add(this.btnEmplSerch);
            this.frmParam.Controls.Add(this.label7);
            this.frmParam.Controls.Add(this.dtcMasterEmplNum);
            this.frmParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmParam.Location = new System.Drawing.Point(4, 28);
            this.frmParam.Name = "frmParam";
            this.frmParam.Size = new System.Drawing.Size(1022, 68);
            this.frmParam.TabIndex = 0;
            this.frmParam.TabStop = false;
            // 
            // chkNoAkcept
            // 
            this.chkNoAkcept.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkNoAkcept.Location = new System.Drawing.Point(563, 13);
            this.chkNoAkcept.Name = "chkNoAkcept";
            this.chkNoAkcept.Size = new System.Drawing.Size(120, 18);
            this.chkNoAkcept.TabIndex = 91;
            this.chkNoAkcept.Text = "Nie zatwierdone";
            this.chkNoAkcept.UseVisualStyleBackColor = true;
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowCalendar.Location = new System.Drawing.Point(932, 39);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(82, 23);
            this.btnShowCalendar.TabIndex = 87;
            this.btnShowCalendar.Text = "Zawierdź";
            this.btnShowCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowCalendar.UseVisualStyleBackColor = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.APPTL;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 17);
            this.label1.TabIndex = 86;
            this.label1.Text = "Okres:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcYear
            // 
            this.dtcYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcYear.FormattingEnabled = true;
            this.dtcYear.Location = new System.Drawing.Point(65, 11);
            this.dtcYear.Name = "dtcYear";
            this.dtcYear.Size = new System.Drawing.Size(64, 21);
            this.dtcYear.TabIndex = 85;
            this.dtcYear.SelectedValueChanged += new System.EventHandler(this.dtcYear_SelectedValueChanged);
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj;
            this.btnEmplSerch.Location = new System.Drawing.Point(522, 10);
            this.btnEmplSerch.Name = "btnEmplSerch";
            this.btnEmplSerch.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerch.TabIndex = 84;
            this.btnEmplSerch.UseVisualStyleBackColor = false;
            this.btnEmplSerch.Click += new System.EventHandler(this.btnEmplSerch_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient21;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(150, 13);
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
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(226, 11);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 82;
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label2);
            this.frmKey.Controls.Add(this.txtEmpId);
            this.frmKey.Location = new System.Drawing.Point(647, -5);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(108, 32);
            this.frmKey.TabIndex = 90;
            this.frmKey.TabStop = false;
            this.frmKey.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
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
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator1,
            this.TolBtnFirst,
            this.TolBtnBack,
            this.TolBtnNext,
            this.TolBtnLast,
            this.toolStripSeparator4,
            this.TolBtnAkcept});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1030, 25);
            this.toolStripMenu.TabIndex = 8;
            this.toolStripMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenu_ItemClicked);
            // 
            // TolBtnExit
            // 
            this.TolBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExit.Image")));
            this.TolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExit.Name = "TolBtnExit";
            this.TolBtnExit.Size = new System.Drawing.Size(64, 22);
            this.TolBtnExit.Text = "&Wyjście";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnFirst
            // 
            this.TolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnFirst.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnFirst.Image")));
            this.TolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnFirst.Name = "TolBtnFirst";
            this.TolBtnFirst.Size = new System.Drawing.Size(23, 22);
            // 
            // TolBtnBack
            // 
            this.TolBtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnBack.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnBack.Image")));
            this.TolBtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnBack.Name = "TolBtnBack";
            this.TolBtnBack.Size = new System.Drawing.Size(23, 22);
            this.TolBtnBack.Text = "toolStripButton1";
            // 
            // TolBtnNext
            // 
            this.TolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnNext.Image")));
            this.TolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnNext.Name = "TolBtnNext";
            this.TolBtnNext.Size = new System.Drawing.Size(23, 22);
            this.TolBtnNext.Text = "toolStripButton1";
            // 
            // TolBtnLast
            // 
            this.TolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnLast.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnLast.Image")));
            this.TolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnLast.Name = "TolBtnLast";
            this.TolBtnLast.Size = new System.Drawing.Size(23, 22);
            this.TolBtnLast.Text = "toolStripButton1";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnAkcept
            // 
            this.TolBtnAkcept.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnAkcept.Image")));
            this.TolBtnAkcept.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnAkcept.Name = "TolBtnAkcept";
            this.TolBtnAkcept.Size = new System.Drawing.Size(132, 22);
            this.TolBtnAkcept.Text = "Zatwierdź karte pracy";
            // 
            // lstWorkPlanMonth
            // 
            this.lstWorkPlanMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkPlanMonth.FullRowSelect = true;
            this.lstWorkPlanMonth.GridLines = true;
            this.lstWorkPlanMonth.Location = new System.Drawing.Point(5, 102);
            this.lstWorkPlanMonth.MultiSelect = false;
            this.lstWorkPlanMonth.Name = "lstWorkPlanMonth";
            this.lstWorkPlanMonth.Size = new System.Drawing.Size(1020, 421);
            this.lstWorkPlanMonth.SmallImageList = this.imgList;
            this.lstWorkPlanMonth.TabIndex = 89;
            this.lstWorkPlanMonth.UseCompatibleStateImageBehavior = false;
            this.lstWorkPlanMonth.View = System.Windows.Forms.View.Details;
            this.lstWorkPlanMonth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstWorkPlanMonth_MouseClick);
            this.lstWorkPlanMonth.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstWorkPlanMonth_ItemSelectionChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "CalendarEmpty2.ico");
            this.imgList.Images.SetKeyName(2, "CalendarClock2_16.ico");
            this.imgList.Images.SetKeyName(3, "CalendarEmpty2Statis.ico");
            this.imgList.Images.SetKeyName(4, "klientRap.ico");
            this.imgList.Images.SetKeyName(5, "strzałka_krotka.ico");
            // 
            // tbtnPrintWorkPlanMonth
            // 
            this.tbtnPrintWorkPlanMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tbtnPrintWorkPlanMonth.Dock = System.Windows.Forms.DockStyle.None;
            this.tbtnPrintWorkPlanMonth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWatchPrint,
            this.btnPrint,
            this.btnExportExcel});
            this.tbtnPrintWorkPlanMonth.Location = new System.Drawing.Point(794, 0);
            this.tbtnPrintWorkPlanMonth.Name = "tbtnPrintWorkPlanMonth";
            this.tbtnPrintWorkPlanMonth.Size = new System.Drawing.Size(223, 25);
            this.tbtnPrintWorkPlanMonth.TabIndex = 91;
            this.tbtnPrintWorkPlanMonth.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbtnPrintWorkPlanMonth_ItemClicked);
            // 
            // btnWatchPrint
            // 
            this.btnWatchPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnWatchPrint.Image")));
            this.btnWatchPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWatchPrint.Name = "btnWatchPrint";
            this.btnWatchPrint.Size = new System.Drawing.Size(68, 22);
            this.btnWatchPrint.Text = "Podgląd ";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 22);
            this.btnPrint.Text = "Drukuj";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(87, 22);
            this.btnExportExcel.Text = "Export Excel";
            // 
            // frmRapWorkPlanMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1030, 527);
            this.Controls.Add(this.tbtnPrintWorkPlanMonth);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.lstWorkPlanMonth);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.frmParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karty pracy pracowników";
            this.Load += new System.EventHandler(this.frmRapWorkPlanMonth_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRapWorkPlanMonth_FormClosed);
            this.frmParam.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.tbtnPrintWorkPlanMonth.ResumeLayout(false);
            this.tbtnPrintWorkPlanMonth.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox frmParam;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TolBtnFirst;
        private System.Windows.Forms.ToolStripButton TolBtnBack;
        private System.Windows.Forms.ToolStripButton TolBtnNext;
        private System.Windows.Forms.ToolStripButton TolBtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button btnEmplSerch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcMasterEmplNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox dtcYear;
        private System.Windows.Forms.ListView lstWorkPlanMonth;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.GroupBox frmKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmpId;
        private System.Windows.Forms.Button btnShowCalendar;
        private System.Windows.Forms.CheckBox chkNoAkcept;
        private System.Windows.Forms.ToolStrip tbtnPrintWorkPlanMonth;
        private System.Windows.Forms.ToolStripButton btnWatchPrint;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.ToolStripButton TolBtnAkcept;
    }
}
