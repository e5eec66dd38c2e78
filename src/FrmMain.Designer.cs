namespace FED
{
    partial class FrmMain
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
            this.lblUpper = new System.Windows.Forms.Label();
            this.cmbUpper = new System.Windows.Forms.ComboBox();
            this.lblMiddle = new System.Windows.Forms.Label();
            this.cmbMiddle = new System.Windows.Forms.ComboBox();
            this.lblInner = new System.Windows.Forms.Label();
            this.cmbInner = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.picOriginal = new System.Windows.Forms.PictureBox();
            this.picResult = new System.Windows.Forms.PictureBox();
            this.lstInfo = new System.Windows.Forms.ListBox();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpper
            // 
            this.lblUpper.AutoSize = true;
            this.lblUpper.Location = new System.Drawing.Point(12, 15);
            this.lblUpper.Name = "lblUpper";
            this.lblUpper.Text = "Upper part:";
            // 
            // cmbUpper
            // 
            this.cmbUpper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpper.Location = new System.Drawing.Point(90, 12);
            this.cmbUpper.Name = "cmbUpper";
            this.cmbUpper.Size = new System.Drawing.Size(200, 21);
            this.cmbUpper.TabIndex = 0;
            // 
            // lblMiddle
            // 
            this.lblMiddle.AutoSize = true;
            this.lblMiddle.Location = new System.Drawing.Point(12, 42);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Text = "Middle part:";
            // 
            // cmbMiddle
            // 
            this.cmbMiddle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiddle.Location = new System.Drawing.Point(90, 39);
            this.cmbMiddle.Name = "cmbMiddle";
            this.cmbMiddle.Size = new System.Drawing.Size(200, 21);
            this.cmbMiddle.TabIndex = 1;
            // 
            // lblInner
            // 
            this.lblInner.AutoSize = true;
            this.lblInner.Location = new System.Drawing.Point(12, 69);
            this.lblInner.Name = "lblInner";
            this.lblInner.Text = "Inner part:";
            // 
            // cmbInner
            // 
            this.cmbInner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInner.Location = new System.Drawing.Point(90, 66);
            this.cmbInner.Name = "cmbInner";
            this.cmbInner.Size = new System.Drawing.Size(200, 21);
            this.cmbInner.TabIndex = 2;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(310, 10);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(120, 25);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open picture...";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnRun
            // 
            this.btnRun.Enabled = false;
            this.btnRun.Location = new System.Drawing.Point(310, 64);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(120, 25);
            this.btnRun.TabIndex = 4;
            this.btnRun.Text = "Detect edges";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // picOriginal
            // 
            this.picOriginal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picOriginal.Location = new System.Drawing.Point(12, 100);
            this.picOriginal.Name = "picOriginal";
            this.picOriginal.Size = new System.Drawing.Size(400, 300);
            this.picOriginal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // picResult
            // 
            this.picResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picResult.Location = new System.Drawing.Point(424, 100);
            this.picResult.Name = "picResult";
            this.picResult.Size = new System.Drawing.Size(400, 300);
            this.picResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lstInfo
            // 
            this.lstInfo.Location = new System.Drawing.Point(12, 410);
            this.lstInfo.Name = "lstInfo";
            this.lstInfo.Size = new System.Drawing.Size(812, 134);
            this.lstInfo.TabIndex = 5;
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff";
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(836, 556);
            this.Controls.Add(this.lblUpper);
            this.Controls.Add(this.cmbUpper);
            this.Controls.Add(this.lblMiddle);
            this.Controls.Add(this.cmbMiddle);
            this.Controls.Add(this.lblInner);
            this.Controls.Add(this.cmbInner);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.picOriginal);
            this.Controls.Add(this.picResult);
            this.Controls.Add(this.lstInfo);
            this.Name = "FrmMain";
            this.Text = "FED - Fuzzy Edge Detection";
            ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUpper;
        private System.Windows.Forms.ComboBox cmbUpper;
        private System.Windows.Forms.Label lblMiddle;
        private System.Windows.Forms.ComboBox cmbMiddle;
        private System.Windows.Forms.Label lblInner;
        private System.Windows.Forms.ComboBox cmbInner;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.PictureBox picOriginal;
        private System.Windows.Forms.PictureBox picResult;
        private System.Windows.Forms.ListBox lstInfo;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
    }
}
