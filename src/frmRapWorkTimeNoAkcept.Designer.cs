namespace DalneZa
{
    partial class frmRapWorkTimeNoAkcept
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRapWorkTimeNoAkcept));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnPrintWorkPlanMonth = new System.Windows.Forms.ToolStrip();
            this.btnWatchPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmParam = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtcDay = new System.Windows.Forms.ComboBox();
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.lstWorkPlanNoAkcept = new System.Windows.Forms.ListView();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenu.SuspendLayout();
            this.tbtnPrintWorkPlanMonth.SuspendLayout();
            this.frmParam.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStripSeparator4});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(861, 25);
            this.toolStripMenu.TabIndex = 9;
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
            // tbtnPrintWorkPlanMonth
            // 
            this.tbtnPrintWorkPlanMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tbtnPrintWorkPlanMonth.Dock = System.Windows.Forms.DockStyle.None;
            this.tbtnPrintWorkPlanMonth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWatchPrint,
            this.btnPrint,
            this.btnExportExcel});
            this.tbtnPrintWorkPlanMonth.Location = new System.Drawing.Point(626, 0);
            this.tbtnPrintWorkPlanMonth.Name = "tbtnPrintWorkPlanMonth";
            this.tbtnPrintWorkPlanMonth.Size = new System.Drawing.Size(223, 25);
            this.tbtnPrintWorkPlanMonth.TabIndex = 92;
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
            this.imgList.Images.SetKeyName(6, "insert file_clock_alert.ico");
            // 
            // frmParam
            // 
            this.frmParam.Controls.Add(this.label1);
            this.frmParam.Controls.Add(this.dtcDay);
            this.frmParam.Controls.Add(this.btnShowCalendar);
            this.frmParam.Controls.Add(this.btnEmplSerch);
            this.frmParam.Controls.Add(this.label7);
            this.frmParam.Controls.Add(this.dtcMasterEmplNum);
            this.frmParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmParam.Location = new System.Drawing.Point(4, 29);
            this.frmParam.Name = "frmParam";
            this.frmParam.Size = new System.Drawing.Size(853, 37);
            this.frmParam.TabIndex = 93;
            this.frmParam.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.APPTL2;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(418, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 17);
            this.label1.TabIndex = 89;
            this.label1.Text = "Zaległości większe niż:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcDay
            // 
            this.dtcDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcDay.FormattingEnabled = true;
            this.dtcDay.Location = new System.Drawing.Point(555, 11);
            this.dtcDay.Name = "dtcDay";
            this.dtcDay.Size = new System.Drawing.Size(64, 21);
            this.dtcDay.TabIndex = 88;
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnShowCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowCalendar.Location = new System.Drawing.Point(762, 10);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(82, 23);
            this.btnShowCalendar.TabIndex = 87;
            this.btnShowCalendar.Text = "Zawierdź";
            this.btnShowCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowCalendar.UseVisualStyleBackColor = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplSerch.Location = new System.Drawing.Point(380, 10);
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
            this.label7.Location = new System.Drawing.Point(8, 13);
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
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(84, 11);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 82;
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label2);
            this.frmKey.Controls.Add(this.txtEmpId);
            this.frmKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmKey.Location = new System.Drawing.Point(302, -6);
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
            // lstWorkPlanNoAkcept
            // 
            this.lstWorkPlanNoAkcept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkPlanNoAkcept.FullRowSelect = true;
            this.lstWorkPlanNoAkcept.GridLines = true;
            this.lstWorkPlanNoAkcept.Location = new System.Drawing.Point(4, 70);
            this.lstWorkPlanNoAkcept.MultiSelect = false;
            this.lstWorkPlanNoAkcept.Name = "lstWorkPlanNoAkcept";
            this.lstWorkPlanNoAkcept.Size = new System.Drawing.Size(853, 554);
            this.lstWorkPlanNoAkcept.SmallImageList = this.imgList;
            this.lstWorkPlanNoAkcept.TabIndex = 94;
            this.lstWorkPlanNoAkcept.UseCompatibleStateImageBehavior = false;
            this.lstWorkPlanNoAkcept.View = System.Windows.Forms.View.Details;
            this.lstWorkPlanNoAkcept.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstWorkPlanNoAkcept_MouseClick);
            this.lstWorkPlanNoAkcept.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstWorkPlanNoAkcept_ItemSelectionChanged);
            // 
            // frmRapWorkTimeNoAkcept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(861, 628);
            this.Controls.Add(this.lstWorkPlanNoAkcept);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.frmParam);
            this.Controls.Add(this.tbtnPrintWorkPlanMonth);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stan uzupełnień czasu pracy";
            this.Load += new System.EventHandler(this.frmRapWorkTimeNoAkcept_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRapWorkTimeNoAkcept_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.tbtnPrintWorkPlanMonth.ResumeLayout(false);
            this.tbtnPrintWorkPlanMonth.PerformLayout();
            this.frmParam.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TolBtnFirst;
        private System.Windows.Forms.ToolStripButton TolBtnBack;
        private System.Windows.Forms.ToolStripButton TolBtnNext;
        private System.Windows.Forms.ToolStripButton TolBtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip tbtnPrintWorkPlanMonth;
        private System.Windows.Forms.ToolStripButton btnWatchPrint;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.GroupBox frmParam;
        private System.Windows.Forms.GroupBox frmKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmpId;
        private System.Windows.Forms.Button btnShowCalendar;
        private System.Windows.Forms.Button btnEmplSerch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcMasterEmplNum;
        private System.Windows.Forms.ListView lstWorkPlanNoAkcept;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox dtcDay;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
    }
}
