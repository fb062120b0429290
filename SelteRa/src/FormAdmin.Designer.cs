namespace SelteRa
{
    partial class FormAdmin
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdmin));
            this.groupControlDefaultSettings = new DevExpress.XtraEditors.GroupControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUsername = new DevExpress.XtraEditors.LabelControl();
            this.textEditRDGateway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRDGateway = new DevExpress.XtraEditors.LabelControl();
            this.textEditAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAddress = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControlSecurity = new DevExpress.XtraEditors.GroupControl();
            this.pictureEditGenerator = new DevExpress.XtraEditors.PictureEdit();
            this.spinEditValidity = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlValidity = new DevExpress.XtraEditors.LabelControl();
            this.textEditMasterPasswordRepeat = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMasterPasswordRepeat = new DevExpress.XtraEditors.LabelControl();
            this.textEditMasterPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMasterPassword = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripItemExtendMasterKey = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripItemClose = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDefaultSettings)).BeginInit();
            this.groupControlDefaultSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRDGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSecurity)).BeginInit();
            this.groupControlSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditGenerator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValidity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterPasswordRepeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlDefaultSettings
            // 
            this.groupControlDefaultSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlDefaultSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlDefaultSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControlDefaultSettings.Controls.Add(this.textEditPassword);
            this.groupControlDefaultSettings.Controls.Add(this.labelControlPassword);
            this.groupControlDefaultSettings.Controls.Add(this.textEditUsername);
            this.groupControlDefaultSettings.Controls.Add(this.labelControlUsername);
            this.groupControlDefaultSettings.Controls.Add(this.textEditRDGateway);
            this.groupControlDefaultSettings.Controls.Add(this.labelControlRDGateway);
            this.groupControlDefaultSettings.Controls.Add(this.textEditAddress);
            this.groupControlDefaultSettings.Controls.Add(this.labelControlAddress);
            this.groupControlDefaultSettings.Controls.Add(this.groupControl2);
            this.groupControlDefaultSettings.Location = new System.Drawing.Point(12, 37);
            this.groupControlDefaultSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlDefaultSettings.Name = "groupControlDefaultSettings";
            this.groupControlDefaultSettings.Size = new System.Drawing.Size(656, 163);
            this.groupControlDefaultSettings.TabIndex = 0;
            this.groupControlDefaultSettings.Text = "Standard-Einstellungen";
            // 
            // textEditPassword
            // 
            this.textEditPassword.EditValue = "";
            this.textEditPassword.Location = new System.Drawing.Point(208, 129);
            this.textEditPassword.Margin = new System.Windows.Forms.Padding(3, 10, 10, 10);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditPassword.Properties.Appearance.Options.UseFont = true;
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.textEditPassword.Size = new System.Drawing.Size(436, 22);
            this.textEditPassword.TabIndex = 1;
            // 
            // labelControlPassword
            // 
            this.labelControlPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlPassword.Appearance.Options.UseFont = true;
            this.labelControlPassword.Location = new System.Drawing.Point(12, 132);
            this.labelControlPassword.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControlPassword.Name = "labelControlPassword";
            this.labelControlPassword.Size = new System.Drawing.Size(52, 16);
            this.labelControlPassword.TabIndex = 8;
            this.labelControlPassword.Text = "Passwort";
            // 
            // textEditUsername
            // 
            this.textEditUsername.EditValue = "";
            this.textEditUsername.Location = new System.Drawing.Point(208, 97);
            this.textEditUsername.Margin = new System.Windows.Forms.Padding(3, 10, 10, 0);
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditUsername.Properties.Appearance.Options.UseFont = true;
            this.textEditUsername.Size = new System.Drawing.Size(436, 22);
            this.textEditUsername.TabIndex = 0;
            // 
            // labelControlUsername
            // 
            this.labelControlUsername.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlUsername.Appearance.Options.UseFont = true;
            this.labelControlUsername.Location = new System.Drawing.Point(12, 100);
            this.labelControlUsername.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControlUsername.Name = "labelControlUsername";
            this.labelControlUsername.Size = new System.Drawing.Size(82, 16);
            this.labelControlUsername.TabIndex = 6;
            this.labelControlUsername.Text = "Benutzername";
            // 
            // textEditRDGateway
            // 
            this.textEditRDGateway.EditValue = "rdg.company.example";
            this.textEditRDGateway.Location = new System.Drawing.Point(208, 65);
            this.textEditRDGateway.Margin = new System.Windows.Forms.Padding(3, 10, 10, 0);
            this.textEditRDGateway.Name = "textEditRDGateway";
            this.textEditRDGateway.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditRDGateway.Properties.Appearance.Options.UseFont = true;
            this.textEditRDGateway.Size = new System.Drawing.Size(436, 22);
            this.textEditRDGateway.TabIndex = 6;
            this.textEditRDGateway.TabStop = false;
            // 
            // labelControlRDGateway
            // 
            this.labelControlRDGateway.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlRDGateway.Appearance.Options.UseFont = true;
            this.labelControlRDGateway.Location = new System.Drawing.Point(12, 68);
            this.labelControlRDGateway.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControlRDGateway.Name = "labelControlRDGateway";
            this.labelControlRDGateway.Size = new System.Drawing.Size(70, 16);
            this.labelControlRDGateway.TabIndex = 4;
            this.labelControlRDGateway.Text = "RD-Gateway";
            // 
            // textEditAddress
            // 
            this.textEditAddress.EditValue = "server.company.example";
            this.textEditAddress.Location = new System.Drawing.Point(208, 33);
            this.textEditAddress.Margin = new System.Windows.Forms.Padding(3, 10, 10, 0);
            this.textEditAddress.Name = "textEditAddress";
            this.textEditAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditAddress.Properties.Appearance.Options.UseFont = true;
            this.textEditAddress.Size = new System.Drawing.Size(436, 22);
            this.textEditAddress.TabIndex = 5;
            this.textEditAddress.TabStop = false;
            // 
            // labelControlAddress
            // 
            this.labelControlAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlAddress.Appearance.Options.UseFont = true;
            this.labelControlAddress.Location = new System.Drawing.Point(12, 36);
            this.labelControlAddress.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControlAddress.Name = "labelControlAddress";
            this.labelControlAddress.Size = new System.Drawing.Size(46, 16);
            this.labelControlAddress.TabIndex = 2;
            this.labelControlAddress.Text = "Adresse";
            // 
            // groupControl2
            // 
            this.groupControl2.Location = new System.Drawing.Point(0, 262);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(905, 255);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Standard-Einstellungen";
            // 
            // groupControlSecurity
            // 
            this.groupControlSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlSecurity.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlSecurity.AppearanceCaption.Options.UseFont = true;
            this.groupControlSecurity.Controls.Add(this.pictureEditGenerator);
            this.groupControlSecurity.Controls.Add(this.spinEditValidity);
            this.groupControlSecurity.Controls.Add(this.labelControlValidity);
            this.groupControlSecurity.Controls.Add(this.textEditMasterPasswordRepeat);
            this.groupControlSecurity.Controls.Add(this.labelControlMasterPasswordRepeat);
            this.groupControlSecurity.Controls.Add(this.textEditMasterPassword);
            this.groupControlSecurity.Controls.Add(this.labelControlMasterPassword);
            this.groupControlSecurity.Controls.Add(this.groupControl4);
            this.groupControlSecurity.Location = new System.Drawing.Point(12, 208);
            this.groupControlSecurity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlSecurity.Name = "groupControlSecurity";
            this.groupControlSecurity.Size = new System.Drawing.Size(656, 131);
            this.groupControlSecurity.TabIndex = 2;
            this.groupControlSecurity.Text = "Sicherheit";
            // 
            // pictureEditGenerator
            // 
            this.pictureEditGenerator.EditValue = resources.GetObject("pictureEditGenerator.EditValue");
            this.pictureEditGenerator.Location = new System.Drawing.Point(620, 34);
            this.pictureEditGenerator.Name = "pictureEditGenerator";
            this.pictureEditGenerator.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditGenerator.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditGenerator.Size = new System.Drawing.Size(22, 20);
            this.pictureEditGenerator.TabIndex = 16;
            this.pictureEditGenerator.Click += new System.EventHandler(this.pictureEditGenerator_Click);
            // 
            // spinEditValidity
            // 
            this.spinEditValidity.EditValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinEditValidity.Location = new System.Drawing.Point(208, 97);
            this.spinEditValidity.Margin = new System.Windows.Forms.Padding(3, 10, 10, 10);
            this.spinEditValidity.Name = "spinEditValidity";
            this.spinEditValidity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEditValidity.Properties.Appearance.Options.UseFont = true;
            this.spinEditValidity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditValidity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditValidity.Properties.IsFloatValue = false;
            this.spinEditValidity.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditValidity.Size = new System.Drawing.Size(436, 22);
            this.spinEditValidity.TabIndex = 4;
            // 
            // labelControlValidity
            // 
            this.labelControlValidity.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlValidity.Appearance.Options.UseFont = true;
            this.labelControlValidity.Location = new System.Drawing.Point(12, 100);
            this.labelControlValidity.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControlValidity.Name = "labelControlValidity";
            this.labelControlValidity.Size = new System.Drawing.Size(95, 16);
            this.labelControlValidity.TabIndex = 15;
            this.labelControlValidity.Text = "Gültigkeit (Tage)";
            // 
            // textEditMasterPasswordRepeat
            // 
            this.textEditMasterPasswordRepeat.EditValue = "";
            this.textEditMasterPasswordRepeat.Location = new System.Drawing.Point(208, 65);
            this.textEditMasterPasswordRepeat.Margin = new System.Windows.Forms.Padding(3, 10, 10, 0);
            this.textEditMasterPasswordRepeat.Name = "textEditMasterPasswordRepeat";
            this.textEditMasterPasswordRepeat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditMasterPasswordRepeat.Properties.Appearance.Options.UseFont = true;
            this.textEditMasterPasswordRepeat.Properties.UseSystemPasswordChar = true;
            this.textEditMasterPasswordRepeat.Size = new System.Drawing.Size(436, 22);
            this.textEditMasterPasswordRepeat.TabIndex = 3;
            // 
            // labelControlMasterPasswordRepeat
            // 
            this.labelControlMasterPasswordRepeat.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlMasterPasswordRepeat.Appearance.Options.UseFont = true;
            this.labelControlMasterPasswordRepeat.Location = new System.Drawing.Point(12, 68);
            this.labelControlMasterPasswordRepeat.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControlMasterPasswordRepeat.Name = "labelControlMasterPasswordRepeat";
            this.labelControlMasterPasswordRepeat.Size = new System.Drawing.Size(170, 16);
            this.labelControlMasterPasswordRepeat.TabIndex = 12;
            this.labelControlMasterPasswordRepeat.Text = "Master-Passwort wiederholen";
            // 
            // textEditMasterPassword
            // 
            this.textEditMasterPassword.EditValue = "";
            this.textEditMasterPassword.Location = new System.Drawing.Point(208, 33);
            this.textEditMasterPassword.Margin = new System.Windows.Forms.Padding(3, 10, 10, 0);
            this.textEditMasterPassword.Name = "textEditMasterPassword";
            this.textEditMasterPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditMasterPassword.Properties.Appearance.Options.UseFont = true;
            this.textEditMasterPassword.Properties.UseSystemPasswordChar = true;
            this.textEditMasterPassword.Size = new System.Drawing.Size(436, 22);
            this.textEditMasterPassword.TabIndex = 2;
            // 
            // labelControlMasterPassword
            // 
            this.labelControlMasterPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlMasterPassword.Appearance.Options.UseFont = true;
            this.labelControlMasterPassword.Location = new System.Drawing.Point(12, 36);
            this.labelControlMasterPassword.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControlMasterPassword.Name = "labelControlMasterPassword";
            this.labelControlMasterPassword.Size = new System.Drawing.Size(96, 16);
            this.labelControlMasterPassword.TabIndex = 10;
            this.labelControlMasterPassword.Text = "Master-Passwort";
            // 
            // groupControl4
            // 
            this.groupControl4.Location = new System.Drawing.Point(0, 262);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(905, 255);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Standard-Einstellungen";
            // 
            // simpleButtonGenerate
            // 
            this.simpleButtonGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonGenerate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonGenerate.Appearance.Options.UseFont = true;
            this.simpleButtonGenerate.Location = new System.Drawing.Point(382, 363);
            this.simpleButtonGenerate.Margin = new System.Windows.Forms.Padding(3, 20, 3, 4);
            this.simpleButtonGenerate.Name = "simpleButtonGenerate";
            this.simpleButtonGenerate.Size = new System.Drawing.Size(140, 32);
            this.simpleButtonGenerate.TabIndex = 3;
            this.simpleButtonGenerate.Text = "Generieren";
            this.simpleButtonGenerate.Click += new System.EventHandler(this.simpleButtonGenerate_Click);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonClose.Appearance.Options.UseFont = true;
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonClose.Location = new System.Drawing.Point(528, 363);
            this.simpleButtonClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(140, 32);
            this.simpleButtonClose.TabIndex = 4;
            this.simpleButtonClose.Text = "Schliessen";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(680, 25);
            this.menuStripMain.TabIndex = 5;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStripItemExtendMasterKey,
            this.menuStripItemAbout,
            this.menuStripItemClose});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(50, 21);
            this.menuItemFile.Text = "Datei";
            // 
            // menuStripItemExtendMasterKey
            // 
            this.menuStripItemExtendMasterKey.Name = "menuStripItemExtendMasterKey";
            this.menuStripItemExtendMasterKey.Size = new System.Drawing.Size(333, 22);
            this.menuStripItemExtendMasterKey.Text = "Masster-Schlüssel verlängern / neu erstellen";
            this.menuStripItemExtendMasterKey.Click += new System.EventHandler(this.menuStripItemExtendMasterKey_Click);
            // 
            // menuStripItemAbout
            // 
            this.menuStripItemAbout.Name = "menuStripItemAbout";
            this.menuStripItemAbout.Size = new System.Drawing.Size(333, 22);
            this.menuStripItemAbout.Text = "Info";
            this.menuStripItemAbout.Click += new System.EventHandler(this.menuStripItemAbout_Click);
            // 
            // menuStripItemClose
            // 
            this.menuStripItemClose.Name = "menuStripItemClose";
            this.menuStripItemClose.Size = new System.Drawing.Size(333, 22);
            this.menuStripItemClose.Text = "Schliessen";
            this.menuStripItemClose.Click += new System.EventHandler(this.menuStripItemClose_Click);
            // 
            // FormAdmin
            // 
            this.AcceptButton = this.simpleButtonGenerate;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.simpleButtonClose;
            this.ClientSize = new System.Drawing.Size(680, 408);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.simpleButtonGenerate);
            this.Controls.Add(this.groupControlSecurity);
            this.Controls.Add(this.groupControlDefaultSettings);
            this.Controls.Add(this.menuStripMain);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormAdmin.IconOptions.Image")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "selteRa Generator (Admin)";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDefaultSettings)).EndInit();
            this.groupControlDefaultSettings.ResumeLayout(false);
            this.groupControlDefaultSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRDGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSecurity)).EndInit();
            this.groupControlSecurity.ResumeLayout(false);
            this.groupControlSecurity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditGenerator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValidity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterPasswordRepeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlDefaultSettings;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControlSecurity;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.TextEdit textEditAddress;
        private DevExpress.XtraEditors.LabelControl labelControlAddress;
        private DevExpress.XtraEditors.TextEdit textEditRDGateway;
        private DevExpress.XtraEditors.LabelControl labelControlRDGateway;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.LabelControl labelControlPassword;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraEditors.LabelControl labelControlUsername;
        private DevExpress.XtraEditors.TextEdit textEditMasterPasswordRepeat;
        private DevExpress.XtraEditors.LabelControl labelControlMasterPasswordRepeat;
        private DevExpress.XtraEditors.TextEdit textEditMasterPassword;
        private DevExpress.XtraEditors.LabelControl labelControlMasterPassword;
        private DevExpress.XtraEditors.LabelControl labelControlValidity;
        private DevExpress.XtraEditors.SpinEdit spinEditValidity;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuStripItemExtendMasterKey;
        private System.Windows.Forms.ToolStripMenuItem menuStripItemAbout;
        private System.Windows.Forms.ToolStripMenuItem menuStripItemClose;
        private DevExpress.XtraEditors.PictureEdit pictureEditGenerator;
    }
}
