namespace DalneZa
{
    partial class frmRapProjectTimeGrpProj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalneZa.frmRapProjectTimeGrpProj));
            this.frmFiltr = new System.Windows.Forms.GroupBox();
            this.chkCheckOnOnly = new System.Windows.Forms.CheckBox();
            this.btnCheckOff = new System.Windows.Forms.Button();
            this.btnCheckOn = new System.Windows.Forms.Button();
            this.lblPayToDate = new System.Windows.Forms.Label();
            this.lblDocDate = new System.Windows.Forms.Label();
            this.dtpProjStop = new System.Windows.Forms.DateTimePicker();
            this.dtpProjStart = new System.Windows.Forms.DateTimePicker();
            this.dtcTradeId = new System.Windows.Forms.ComboBox();
            this.lblTrade = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dtcStatusId = new System.Windows.Forms.ComboBox();
            this.btnFiltr = new System.Windows.Forms.Button();
            this.chkSerchAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeySerch = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstProjectSerch = new DalneZa.ListViewEx();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnAkcept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.frmFiltr.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmFiltr
            // 
            this.frmFiltr.Controls.Add(this.chkCheckOnOnly);
            this.frmFiltr.Controls.Add(this.btnCheckOff);
            this.frmFiltr.Controls.Add(this.btnCheckOn);
            this.frmFiltr.Controls.Add(this.lblPayToDate);
            this.frmFiltr.Controls.Add(this.lblDocDate);
            this.frmFiltr.Controls.Add(this.dtpProjStop);
            this.frmFiltr.Controls.Add(this.dtpProjStart);
            this.frmFiltr.Controls.Add(this.dtcTradeId);
            this.frmFiltr.Controls.Add(this.lblTrade);
            this.frmFiltr.Controls.Add(this.lblStatus);
            this.frmFiltr.Controls.Add(this.dtcStatusId);
            this.frmFiltr.Controls.Add(this.btnFiltr);
            this.frmFiltr.Controls.Add(this.chkSerchAll);
            this.frmFiltr.Controls.Add(this.label1);
            this.frmFiltr.Controls.Add(this.txtKeySerch);
            this.frmFiltr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmFiltr.Location = new System.Drawing.Point(4, 2);
            this.frmFiltr.Margin = new System.Windows.Forms.Padding(0);
            this.frmFiltr.Name = "frmFiltr";
            this.frmFiltr.Size = new System.Drawing.Size(872, 69);
            this.frmFiltr.TabIndex = 12;
            this.frmFiltr.TabStop = false;
            // 
            // chkCheckOnOnly
            // 
            this.chkCheckOnOnly.Location = new System.Drawing.Point(656, 41);
            this.chkCheckOnOnly.Name = "chkCheckOnOnly";
            this.chkCheckOnOnly.Size = new System.Drawing.Size(114, 18);
            this.chkCheckOnOnly.TabIndex = 101;
            this.chkCheckOnOnly.Text = "Tylko zaznaczone";
            this.chkCheckOnOnly.UseVisualStyleBackColor = true;
            // 
            // btnCheckOff
            // 
            this.btnCheckOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCheckOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckOff.Image = global::DalneZa.Properties.Resources.box_unchecked;
            this.btnCheckOff.Location = new System.Drawing.Point(371, 36);
            this.btnCheckOff.Name = "btnCheckOff";
            this.btnCheckOff.Size = new System.Drawing.Size(28, 23);
            this.btnCheckOff.TabIndex = 97;
            this.btnCheckOff.UseVisualStyleBackColor = false;
            this.btnCheckOff.Click += new System.EventHandler(this.btnCheckOff_Click);
            // 
            // btnCheckOn
            // 
            this.btnCheckOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCheckOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckOn.Image = global::DalneZa.Properties.Resources.box_checked;
            this.btnCheckOn.Location = new System.Drawing.Point(337, 36);
            this.btnCheckOn.Name = "btnCheckOn";
            this.btnCheckOn.Size = new System.Drawing.Size(28, 23);
            this.btnCheckOn.TabIndex = 96;
            this.btnCheckOn.UseVisualStyleBackColor = false;
            this.btnCheckOn.Click += new System.EventHandler(this.btnCheckOn_Click);
            // 
            // lblPayToDate
            // 
            this.lblPayToDate.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblPayToDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayToDate.Location = new System.Drawing.Point(469, 15);
            this.lblPayToDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblPayToDate.Name = "lblPayToDate";
            this.lblPayToDate.Size = new System.Drawing.Size(110, 15);
            this.lblPayToDate.TabIndex = 95;
            this.lblPayToDate.Text = "Data zakończenia";
            this.lblPayToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDocDate
            // 
            this.lblDocDate.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblDocDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocDate.Location = new System.Drawing.Point(253, 15);
            this.lblDocDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(111, 15);
            this.lblDocDate.TabIndex = 94;
            this.lblDocDate.Text = "Data rozpoczęcia:";
            this.lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpProjStop
            // 
            this.dtpProjStop.Checked = false;
            this.dtpProjStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjStop.Location = new System.Drawing.Point(582, 13);
            this.dtpProjStop.Margin = new System.Windows.Forms.Padding(1);
            this.dtpProjStop.Name = "dtpProjStop";
            this.dtpProjStop.ShowCheckBox = true;
            this.dtpProjStop.Size = new System.Drawing.Size(94, 20);
            this.dtpProjStop.TabIndex = 93;
            // 
            // dtpProjStart
            // 
            this.dtpProjStart.Checked = false;
            this.dtpProjStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjStart.Location = new System.Drawing.Point(366, 12);
            this.dtpProjStart.Margin = new System.Windows.Forms.Padding(1);
            this.dtpProjStart.Name = "dtpProjStart";
            this.dtpProjStart.ShowCheckBox = true;
            this.dtpProjStart.Size = new System.Drawing.Size(94, 20);
            this.dtpProjStart.TabIndex = 92;
            // 
            // dtcTradeId
            // 
            this.dtcTradeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcTradeId.FormattingEnabled = true;
            this.dtcTradeId.Location = new System.Drawing.Point(71, 37);
            this.dtcTradeId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcTradeId.Name = "dtcTradeId";
            this.dtcTradeId.Size = new System.Drawing.Size(260, 21);
            this.dtcTradeId.TabIndex = 91;
            // 
            // lblTrade
            // 
            this.lblTrade.Image = global::DalneZa.Properties.Resources.material1;
            this.lblTrade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrade.Location = new System.Drawing.Point(8, 39);
            this.lblTrade.Margin = new System.Windows.Forms.Padding(1);
            this.lblTrade.Name = "lblTrade";
            this.lblTrade.Size = new System.Drawing.Size(62, 16);
            this.lblTrade.TabIndex = 90;
            this.lblTrade.Text = "Branża:";
            this.lblTrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(684, 14);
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
            this.dtcStatusId.Location = new System.Drawing.Point(746, 11);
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
            this.btnFiltr.Location = new System.Drawing.Point(776, 38);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstProjectSerch);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(4, 73);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(871, 397);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // lstProjectSerch
            // 
            this.lstProjectSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstProjectSerch.CheckBoxes = true;
            this.lstProjectSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstProjectSerch.FullRowSelect = true;
            this.lstProjectSerch.GridLines = true;
            this.lstProjectSerch.Location = new System.Drawing.Point(7, 13);
            this.lstProjectSerch.Margin = new System.Windows.Forms.Padding(1);
            this.lstProjectSerch.MultiSelect = false;
            this.lstProjectSerch.Name = "lstProjectSerch";
            this.lstProjectSerch.Size = new System.Drawing.Size(857, 376);
            this.lstProjectSerch.SmallImageList = this.imgList;
            this.lstProjectSerch.TabIndex = 74;
            this.lstProjectSerch.UseCompatibleStateImageBehavior = false;
            this.lstProjectSerch.View = System.Windows.Forms.View.Details;
            this.lstProjectSerch.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstProjectSerch_ColumnClick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "tab left.ico");
            // 
            // btnAkcept
            // 
            this.btnAkcept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnAkcept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAkcept.Location = new System.Drawing.Point(716, 474);
            this.btnAkcept.Name = "btnAkcept";
            this.btnAkcept.Size = new System.Drawing.Size(75, 23);
            this.btnAkcept.TabIndex = 16;
            this.btnAkcept.Text = "Zatwierdź";
            this.btnAkcept.UseVisualStyleBackColor = false;
            this.btnAkcept.Click += new System.EventHandler(this.btnAkcept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(799, 474);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmRapProjectTimeGrpProj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(879, 503);
            this.Controls.Add(this.btnAkcept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.frmFiltr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = DalneZa.frmRapProjectTimeGrpProj.FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupa projektów";
            this.Load += new System.EventHandler(this.frmRapProjectTimeGrpProj_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRapProjectTimeGrpProj_FormClosed);
            this.frmFiltr.ResumeLayout(false);
            this.frmFiltr.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox frmFiltr;
        private System.Windows.Forms.Label lblPayToDate;
        private System.Windows.Forms.Label lblDocDate;
        private System.Windows.Forms.DateTimePicker dtpProjStop;
        private System.Windows.Forms.DateTimePicker dtpProjStart;
        private System.Windows.Forms.ComboBox dtcTradeId;
        private System.Windows.Forms.Label lblTrade;
        private System.Windows.Forms.CheckBox chkSerchAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeySerch;
        private System.Windows.Forms.GroupBox groupBox1;
        private ListViewEx lstProjectSerch;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox dtcStatusId;
        private System.Windows.Forms.Button btnAkcept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Button btnCheckOn;
        private System.Windows.Forms.Button btnCheckOff;
        private System.Windows.Forms.Button btnFiltr;
        private System.Windows.Forms.CheckBox chkCheckOnOnly;
    }
}
