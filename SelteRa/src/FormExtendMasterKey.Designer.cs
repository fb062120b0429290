using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SelteRa
{
    partial class FormExtendMasterKey
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlEnterMasterKey;
        private TextEdit textEditMasterKeyInput;
        private SimpleButton simpleButtonCheck;
        private LabelControl labelControlNewExpiryDate;
        private DateEdit dateEditExpiryDate;
        private SimpleButton simpleButtonOK;
        private TextEdit textEditMasterKey;
        private LabelControl labelControlNewMasterKey;
        private SimpleButton simpleButtonClose;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormExtendMasterKey));
            labelControlEnterMasterKey = new LabelControl();
            textEditMasterKeyInput = new TextEdit();
            simpleButtonCheck = new SimpleButton();
            labelControlNewExpiryDate = new LabelControl();
            dateEditExpiryDate = new DateEdit();
            simpleButtonOK = new SimpleButton();
            textEditMasterKey = new TextEdit();
            labelControlNewMasterKey = new LabelControl();
            simpleButtonClose = new SimpleButton();
            ((ISupportInitialize)textEditMasterKeyInput.Properties).BeginInit();
            ((ISupportInitialize)dateEditExpiryDate.Properties).BeginInit();
            ((ISupportInitialize)dateEditExpiryDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)textEditMasterKey.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlEnterMasterKey
            // 
            labelControlEnterMasterKey.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControlEnterMasterKey.Appearance.Options.UseFont = true;
            labelControlEnterMasterKey.Location = new Point(12, 12);
            labelControlEnterMasterKey.Name = "labelControlEnterMasterKey";
            labelControlEnterMasterKey.Size = new Size(153, 16);
            labelControlEnterMasterKey.TabIndex = 0;
            labelControlEnterMasterKey.Text = "Master-Schlüssel eingeben";
            // 
            // textEditMasterKeyInput
            // 
            textEditMasterKeyInput.Location = new Point(12, 34);
            textEditMasterKeyInput.Name = "textEditMasterKeyInput";
            textEditMasterKeyInput.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textEditMasterKeyInput.Properties.Appearance.Options.UseFont = true;
            textEditMasterKeyInput.Size = new Size(357, 22);
            textEditMasterKeyInput.TabIndex = 1;
            // 
            // simpleButtonCheck
            // 
            simpleButtonCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            simpleButtonCheck.Location = new Point(229, 62);
            simpleButtonCheck.Name = "simpleButtonCheck";
            simpleButtonCheck.Size = new Size(140, 32);
            simpleButtonCheck.TabIndex = 2;
            simpleButtonCheck.Text = "Überprüfen";
            simpleButtonCheck.Click += simpleButtonCheck_Click;
            // 
            // labelControlNewExpiryDate
            // 
            labelControlNewExpiryDate.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControlNewExpiryDate.Appearance.Options.UseFont = true;
            labelControlNewExpiryDate.Location = new Point(12, 107);
            labelControlNewExpiryDate.Margin = new Padding(3, 10, 3, 3);
            labelControlNewExpiryDate.Name = "labelControlNewExpiryDate";
            labelControlNewExpiryDate.Size = new Size(167, 16);
            labelControlNewExpiryDate.TabIndex = 3;
            labelControlNewExpiryDate.Text = "Neues Ablaufdatum eingeben";
            // 
            // dateEditExpiryDate
            // 
            dateEditExpiryDate.EditValue = null;
            dateEditExpiryDate.Location = new Point(12, 129);
            dateEditExpiryDate.Name = "dateEditExpiryDate";
            dateEditExpiryDate.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateEditExpiryDate.Properties.Appearance.Options.UseFont = true;
            dateEditExpiryDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditExpiryDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DateOnlyMaskManager));
            dateEditExpiryDate.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            dateEditExpiryDate.Properties.MaskSettings.Set("mask", "d");
            dateEditExpiryDate.Properties.ReadOnly = true;
            dateEditExpiryDate.Properties.UseMaskAsDisplayFormat = true;
            dateEditExpiryDate.Size = new Size(357, 22);
            dateEditExpiryDate.TabIndex = 4;
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            simpleButtonOK.Enabled = false;
            simpleButtonOK.Location = new Point(229, 157);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new Size(140, 32);
            simpleButtonOK.TabIndex = 5;
            simpleButtonOK.Text = "Generieren";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // textEditMasterKey
            // 
            textEditMasterKey.Location = new Point(12, 224);
            textEditMasterKey.Margin = new Padding(3, 3, 3, 0);
            textEditMasterKey.Name = "textEditMasterKey";
            textEditMasterKey.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textEditMasterKey.Properties.Appearance.Options.UseFont = true;
            textEditMasterKey.Properties.ReadOnly = true;
            textEditMasterKey.Size = new Size(357, 22);
            textEditMasterKey.TabIndex = 6;
            // 
            // labelControlNewMasterKey
            // 
            labelControlNewMasterKey.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControlNewMasterKey.Appearance.Options.UseFont = true;
            labelControlNewMasterKey.Location = new Point(12, 202);
            labelControlNewMasterKey.Margin = new Padding(3, 10, 3, 3);
            labelControlNewMasterKey.Name = "labelControlNewMasterKey";
            labelControlNewMasterKey.Size = new Size(135, 16);
            labelControlNewMasterKey.TabIndex = 7;
            labelControlNewMasterKey.Text = "Neuer Master-Schlüssel";
            // 
            // simpleButtonClose
            // 
            simpleButtonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonClose.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButtonClose.Appearance.Options.UseFont = true;
            simpleButtonClose.DialogResult = DialogResult.Cancel;
            simpleButtonClose.Location = new Point(229, 266);
            simpleButtonClose.Margin = new Padding(3, 20, 3, 4);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new Size(140, 32);
            simpleButtonClose.TabIndex = 8;
            simpleButtonClose.Text = "Schliessen";
            simpleButtonClose.Click += simpleButtonClose_Click;
            // 
            // FormExtendMasterKey
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = simpleButtonClose;
            ClientSize = new Size(381, 311);
            Controls.Add(simpleButtonClose);
            Controls.Add(labelControlNewMasterKey);
            Controls.Add(textEditMasterKey);
            Controls.Add(simpleButtonOK);
            Controls.Add(dateEditExpiryDate);
            Controls.Add(labelControlNewExpiryDate);
            Controls.Add(simpleButtonCheck);
            Controls.Add(textEditMasterKeyInput);
            Controls.Add(labelControlEnterMasterKey);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = (Image)resources.GetObject("FormExtendMasterKey.IconOptions.Image");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormExtendMasterKey";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Master-Schlüssel verlängern / neu erstellen";
            ((ISupportInitialize)textEditMasterKeyInput.Properties).EndInit();
            ((ISupportInitialize)dateEditExpiryDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditExpiryDate.Properties).EndInit();
            ((ISupportInitialize)textEditMasterKey.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private static readonly ResourceManager s_res =
        new ResourceManager("SelteRa.Resources", typeof(Program).Assembly);
    }
}
