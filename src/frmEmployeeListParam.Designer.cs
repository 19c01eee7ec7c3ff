namespace DalneZa
{
    partial class frmEmployeeListParam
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
            this.frmGroupBox = new System.Windows.Forms.GroupBox();
            this.chkColWidth = new System.Windows.Forms.CheckBox();
            this.btnDefaultrParamGrid = new System.Windows.Forms.Button();
            this.btnSaveParamGrid = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClearParamGrid = new System.Windows.Forms.Button();
            this.frmGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmGroupBox
            // 
            this.frmGroupBox.Controls.Add(this.chkColWidth);
            this.frmGroupBox.Controls.Add(this.btnDefaultrParamGrid);
            this.frmGroupBox.Controls.Add(this.btnSaveParamGrid);
            this.frmGroupBox.Controls.Add(this.label2);
            this.frmGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmGroupBox.Location = new System.Drawing.Point(11, 9);
            this.frmGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.frmGroupBox.Name = "frmGroupBox";
            this.frmGroupBox.Size = new System.Drawing.Size(389, 75);			
            this.frmGroupBox.TabIndex = 2;
            this.frmGroupBox.TabStop = false;
            // 
            // chkColWidth
            // 
            this.chkColWidth.Location = new System.Drawing.Point(9, 18);
            this.chkColWidth.Name = "chkColWidth";
            this.chkColWidth.Size = new System.Drawing.Size(193, 17);
            this.chkColWidth.TabIndex = 58;
            this.chkColWidth.Text = "Zapisz  aktualną szerokość kolumn";
            this.chkColWidth.UseVisualStyleBackColor = true;
            // 
            // btnDefaultrParamGrid
            // 
            this.btnDefaultrParamGrid.BackColor = System.Drawing.Color.FromArgb(190,185,205);
            this.btnDefaultrParamGrid.Image = global::DalneZa.Properties.Resources.wizard;
            this.btnDefaultrParamGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefaultrParamGrid.Location = new System.Drawing.Point(8, 46);
            this.btnDefaultrParamGrid.Name = "btnDefaultrParamGrid";
            this.btnDefaultrParamGrid.Size = new System.Drawing.Size(130, 23);
            this.btnDefaultrParamGrid.TabIndex = 57;
            this.btnDefaultrParamGrid.TabStop = false;
            this.btnDefaultrParamGrid.Text = "Ustawienia domyślne";
            this.btnDefaultrParamGrid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDefaultrParamGrid.UseVisualStyleBackColor = false;
            this.btnDefaultrParamGrid.Click += new System.EventHandler(this.btnDefaultrParamGrid_Click);
            // 
            // btnSaveParamGrid
            // 
            this.btnSaveParamGrid.BackColor = System.Drawing.Color.FromArgb(190,185,205);
            this.btnSaveParamGrid.Image = global::DalneZa.Properties.Resources.save;
            this.btnSaveParamGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParamGrid.Location = new System.Drawing.Point(254, 45);
            this.btnSaveParamGrid.Name = "btnSaveParamGrid";
            this.btnSaveParamGrid.Size = new System.Drawing.Size(130, 23);
            this.btnSaveParamGrid.TabIndex = 56;
            this.btnSaveParamGrid.TabStop = false;
            this.btnSaveParamGrid.Text = "    Zapisz ustawienia";
			this.btnSaveParamGrid.UseVisualStyleBackColor = false;
            this.btnSaveParamGrid.Click += new System.EventHandler(this.btnSaveParamGrid_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, -1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Parametry Grida";
            // 
            // btnClearParamGrid
            // 
            this.btnClearParamGrid.BackColor = System.Drawing.Color.FromArgb(190,185,205);
            this.btnClearParamGrid.Image = global::DalneZa.Properties.Resources.delete;
            this.btnClearParamGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearParamGrid.Location = new System.Drawing.Point(18, 90);
            this.btnClearParamGrid.Name = "btnClearParamGrid";
            this.btnClearParamGrid.Size = new System.Drawing.Size(130, 23);
            this.btnClearParamGrid.TabIndex = 61;
            this.btnClearParamGrid.TabStop = false;
            this.btnClearParamGrid.Text = "   Usuń ustawienia";
			this.btnClearParamGrid.UseVisualStyleBackColor = false;
            this.btnClearParamGrid.Click += new System.EventHandler(this.btnClearParamGrid_Click);
            // 
            // frmEmployeeListParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255,226,255);
            this.ClientSize = new System.Drawing.Size(410, 120);
            this.Controls.Add(this.btnClearParamGrid);
            this.Controls.Add(this.frmGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = frmEmployeeListParam.FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry";
            this.Load += new System.EventHandler(this.frmEmployeeListParam_Load);
            this.frmGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox frmGroupBox;
        private System.Windows.Forms.CheckBox chkColWidth;
        private System.Windows.Forms.Button btnDefaultrParamGrid;
        private System.Windows.Forms.Button btnSaveParamGrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClearParamGrid;
    }
}
