/*
 * An about dialog built from DevExpress controls. The constructor lays out a fixed window through
 * InitializeComponent, then replaces the version label's text with the running application's
 * product version. The one button returns DialogResult.Cancel, and its click handler closes the
 * form. Dispose releases the designer's component container before the base form.
 */
using System;

namespace SelteRa
{
    public class FormAbout : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds designer-created non-control components and stays null when there are none.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Acts as both AcceptButton and CancelButton, so Enter and Escape both close the dialog.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.PictureEdit pictureEditFenmenoLogo;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlCompany;
        private DevExpress.XtraEditors.LabelControl labelControlTel;
        private DevExpress.XtraEditors.LabelControl labelControlMail;
        private DevExpress.XtraEditors.LabelControl labelControlVersion;
        private DevExpress.XtraEditors.LabelControl labelControlCopyright;

        public FormAbout()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the assembly's product version replaces the
            // designer's placeholder text.
            this.labelControlVersion.Text   = "V" + System.Windows.Forms.Application.ProductVersion;
        }

        /// <summary>
        /// DialogResult.Cancel already ends a ShowDialog call; Close also covers the form shown
        /// modeless.
        /// </summary>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a form without such components; child controls are disposed by
            // the base form.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// SuspendLayout and BeginInit defer layout and editor initialisation until the closing
        /// EndInit and ResumeLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEditFenmenoLogo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCompany = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMail = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCopyright = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenmenoLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonClose.Appearance.Options.UseFont = true;
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonClose.Location = new System.Drawing.Point(188, 134);
            this.simpleButtonClose.Margin = new System.Windows.Forms.Padding(6, 4, 3, 4);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(140, 32);
            this.simpleButtonClose.TabIndex = 11;
            this.simpleButtonClose.Text = "Schliessen";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // pictureEditFenmenoLogo
            // 
            this.pictureEditFenmenoLogo.EditValue = ((object)(resources.GetObject("pictureEditFenmenoLogo.EditValue")));
            this.pictureEditFenmenoLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureEditFenmenoLogo.Name = "pictureEditFenmenoLogo";
            this.pictureEditFenmenoLogo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pictureEditFenmenoLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditFenmenoLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditFenmenoLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditFenmenoLogo.Size = new System.Drawing.Size(146, 51);
            this.pictureEditFenmenoLogo.TabIndex = 12;
            // 
            // labelControlName
            // 
            this.labelControlName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Location = new System.Drawing.Point(12, 74);
            this.labelControlName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(82, 16);
            this.labelControlName.TabIndex = 14;
            this.labelControlName.Text = "selteRa";
            // 
            // labelControlCompany
            // 
            this.labelControlCompany.Location = new System.Drawing.Point(235, 12);
            this.labelControlCompany.Name = "labelControlCompany";
            this.labelControlCompany.Size = new System.Drawing.Size(93, 13);
            this.labelControlCompany.TabIndex = 15;
            this.labelControlCompany.Text = "fenmeno electronic AG";
            // 
            // labelControlTel
            // 
            this.labelControlTel.Location = new System.Drawing.Point(259, 50);
            this.labelControlTel.Name = "labelControlTel";
            this.labelControlTel.Size = new System.Drawing.Size(69, 13);
            this.labelControlTel.TabIndex = 17;
            this.labelControlTel.Text = "012 345 67 89";
            // 
            // labelControlMail
            // 
            this.labelControlMail.Location = new System.Drawing.Point(258, 31);
            this.labelControlMail.Name = "labelControlMail";
            this.labelControlMail.Size = new System.Drawing.Size(70, 13);
            this.labelControlMail.TabIndex = 18;
            this.labelControlMail.Text = "info@fenmeno.example";
            // 
            // labelControlVersion
            // 
            this.labelControlVersion.Location = new System.Drawing.Point(12, 96);
            this.labelControlVersion.Name = "labelControlVersion";
            this.labelControlVersion.Size = new System.Drawing.Size(42, 13);
            this.labelControlVersion.TabIndex = 19;
            this.labelControlVersion.Text = "V2.5.0.0";
            // 
            // labelControlCopyright
            // 
            this.labelControlCopyright.Location = new System.Drawing.Point(12, 115);
            this.labelControlCopyright.Name = "labelControlCopyright";
            this.labelControlCopyright.Size = new System.Drawing.Size(133, 13);
            this.labelControlCopyright.TabIndex = 20;
            this.labelControlCopyright.Text = "© fenmeno electronic AG 2025";
            // 
            // FormAbout
            // 
            this.AcceptButton = this.simpleButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.simpleButtonClose;
            this.ClientSize = new System.Drawing.Size(340, 179);
            this.Controls.Add(this.labelControlCopyright);
            this.Controls.Add(this.labelControlVersion);
            this.Controls.Add(this.labelControlMail);
            this.Controls.Add(this.labelControlTel);
            this.Controls.Add(this.labelControlCompany);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.pictureEditFenmenoLogo);
            this.Controls.Add(this.simpleButtonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormAbout.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenmenoLogo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
