using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalneZa
{
    public class frmEmployeePic : Form
    {
        private const string FORM_NAME = "frmEmployeePic";

        private PictureBox picEmpl;
        private Button btnCancel;
        private IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmEmployeePic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Powiększony obraz pracownika: pełna ścieżka pliku, kod i nazwa pracownika
        /// </summary>
        public void SetStartFormParam(string strPicFullName, string strEmplId, string strEmplName)
        {
            this.Text = "Obraz pracownika: " + strEmplId + " - " + strEmplName;
            // A missing file leaves the picture box empty instead of letting Load throw; the title
            // is still set.
            if (new clsFile().FileExistFullName(strPicFullName))
            {
                picEmpl.Load(strPicFullName);
            }
        }

        /// <summary>
        /// DialogResult.Cancel already closes a modal dialog; Close also covers the form when it is
        /// shown modeless.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEmployeePic));
            this.picEmpl = new PictureBox();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.picEmpl)).BeginInit();
            this.SuspendLayout();
            // 
            // picEmpl
            // 
            this.picEmpl.BorderStyle = BorderStyle.FixedSingle;
            this.picEmpl.Location = new Point(5, 5);
            this.picEmpl.Name = "picEmpl";
            this.picEmpl.Size = new Size(480, 520);
            this.picEmpl.SizeMode = PictureBoxSizeMode.Zoom;
            this.picEmpl.TabIndex = 0;
            this.picEmpl.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(190, 185, 205);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(410, 531);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Zamknij";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmEmployeePic
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 226, 255);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(490, 560);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.picEmpl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Obraz pracownika";
            ((ISupportInitialize)(this.picEmpl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
