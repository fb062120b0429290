/*
 * Runs a two-step dialog: Check parses the entered master key with Functions.ParseMasterKey and,
 * if valid, locks the input, stores the key and unlocks the date picker and Generate button.
 * Generate turns the chosen date into a day count and passes it with the stored key to
 * Functions.CombineMasterKey, then shows the result.
 */
using DevExpress.XtraEditors;
using System;
using System.Resources;
using SelteRa.Utils;

namespace SelteRa
{
    public partial class FormExtendMasterKey : XtraForm
    {
        /// <summary>
        /// Stays empty until a Check succeeds, and Generate is enabled only after that.
        /// </summary>
        private string _masterKeyInput = string.Empty;

        public FormExtendMasterKey()
        {
            InitializeComponent();
            // Runs after InitializeComponent so resource strings replace the designer's texts.
            LoadLanguage();
        }

        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            var parsedKey = Functions.ParseMasterKey(textEditMasterKeyInput.Text);

            // valid reports whether the key parsed and has not expired. MasterKey holds the key that
            // CombineMasterKey later extends.
            if (parsedKey.valid)
            {
                textEditMasterKeyInput.ReadOnly = true;
                simpleButtonCheck.Enabled = false;

                // Seeds the picker with today so Generate starts from a filled value.
                dateEditExpiryDate.DateTime = DateTime.Now;
                dateEditExpiryDate.ReadOnly = false;
                simpleButtonOK.Enabled = true;

                _masterKeyInput = parsedKey.MasterKey;
            }
            else
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormExtendMasterKeyInvalid")!);
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (dateEditExpiryDate.EditValue is not null && DateTime.Parse(dateEditExpiryDate.EditValue.ToString()!) >= DateTime.Now)
            {
                // Days truncates the partial day. Example: at 14:00, a date at midnight ten days
                // ahead gives 9 days 10 hours, so Days is 9 and the +1 passes 10.
                var ts = DateTime.Parse(dateEditExpiryDate.EditValue.ToString()!) - DateTime.Now;
                var masterKey = Functions.CombineMasterKey(_masterKeyInput, ts.Days + 1);

                // Locking the date and button allows one generation per dialog.
                dateEditExpiryDate.ReadOnly = true;
                simpleButtonOK.Enabled = false;

                textEditMasterKey.Text = masterKey;
            }
            else
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormExtendMasterKeyDateInvalid")!);
            }
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadLanguage()
        {
            Text = s_res.GetString("FormExtendMasterKeyText")!;
            this.labelControlEnterMasterKey.Text = s_res.GetString("FormExtendMasterKeyEnterKey")!;
            this.simpleButtonCheck.Text = s_res.GetString("FormExtendMasterKeyCheck")!;
            this.labelControlNewExpiryDate.Text = s_res.GetString("FormExtendMasterKeyExpiryDate")!;
            this.simpleButtonOK.Text = s_res.GetString("FormExtendMasterKeyOK")!;
            this.labelControlNewMasterKey.Text = s_res.GetString("FormExtendMasterKeyNewKey")!;
            this.simpleButtonClose.Text = s_res.GetString("FormExtendMasterKeyClose")!;
        }
    }
}
