using DevExpress.XtraEditors;
using SelteRa.Models;
using SelteRa.Utils;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace SelteRa
{
    public partial class FormAdmin : XtraForm
    {
        /// <summary>
        /// Shared by all instances; the strings come from "SelteRa.Resources" in the assembly
        /// that contains Program.
        /// </summary>
        private static System.Resources.ResourceManager s_res = new System.Resources.ResourceManager("SelteRa.Resources", typeof(Program).Assembly);

        public FormAdmin()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the German texts the
            // designer sets; in the reverse order the designer texts would win.
            LoadLanguage();
        }

        #region Events

        /// <summary>
        /// Open form to generate new master key
        /// </summary>
        private void menuStripItemExtendMasterKey_Click(object sender, EventArgs e)
        {
            FormExtendMasterKey formExtendMasterKey = new FormExtendMasterKey();
            formExtendMasterKey.ShowDialog();
        }

        /// <summary>
        /// Open about form
        /// </summary>
        private void menuStripItemAbout_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }

        /// <summary>
        /// Close app
        /// </summary>
        private void menuStripItemClose_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not only this form.
            Application.Exit();
        }

        /// <summary>
        /// Generate a master key
        /// </summary>
        private void pictureEditGenerator_Click(object sender, EventArgs e)
        {
            string masterKey = Functions.GenerateMasterKey();
            textEditMasterPassword.Text = masterKey;
            // Fills both fields so the repeat check passes without retyping the generated key.
            textEditMasterPasswordRepeat.Text = masterKey;
        }

        /// <summary>
        /// Generate json file with master key
        /// </summary>
        private void simpleButtonGenerate_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every check passes; only the first failing check shows a
            // message.
            if (CheckInputs())
            {
                // Generate configuration
                string configJson = JsonConvert.SerializeObject(new Configuration()
                {
                    Address = textEditAddress.Text,
                    RDGateway = textEditRDGateway.Text,
                    Username = textEditUsername.Text,
                    Password = textEditPassword.Text
                }, Formatting.Indented);

                // Get master key
                string masterKey = textEditMasterPassword.Text;

                // Encrypt configuration
                string encryptedConfigJson = Functions.EncryptJson(configJson, masterKey);

                // Remove domain prefix if exists
                // Configuration file name
                string configFileName = textEditUsername.Text.Contains("\\") ?
                    textEditUsername.Text.Split('\\')[1] + ".json" :
                    GlobalData.ConfigJsonFileName;

                // Masterkey file name
                string masterKeyFileName = textEditUsername.Text.Contains("\\") ?
                    textEditUsername.Text.Split('\\')[1] + "-masterkey.txt" :
                    GlobalData.ConfigMasterFileName;

                // Path to save files
                string configFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), configFileName);
                string masterKeyFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), masterKeyFileName);

                // Save files
                File.WriteAllText(configFilePath, encryptedConfigJson);
                // The key file stores the master key combined with the validity in days. The cast
                // to int is exact because the spin edit holds whole numbers and CheckInputs has
                // ensured at least 1.
                File.WriteAllText(masterKeyFilePath, Functions.CombineMasterKey(masterKey, (int)spinEditValidity.Value));

                // Get file name with time stamp
                string configFileNameWithTimeStamp = GetFileNameWithTimeStamp(configFileName);
                // Each name reads DateTime.Now separately, so the two backups can carry different
                // seconds if the clock ticks between the calls.
                string masterKeyFileNameWithTimeStamp = GetFileNameWithTimeStamp(masterKeyFileName);

                // Create a file copy with unique timestamp in filename
                try
                {
                    File.Copy(configFilePath, Path.Combine(GlobalData.UNCPathBackup, configFileNameWithTimeStamp));
                    // File.Copy without overwrite throws if a backup with that name already exists.
                    File.Copy(masterKeyFilePath, Path.Combine(GlobalData.UNCPathBackup, masterKeyFileNameWithTimeStamp));
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // The desktop files are already written; the missing backup is reported
                    // instead of the completion message.
                    Functions.ShowMsgBoxError(string.Format(s_res.GetString("FormAdminBackupFailed"), ex.Message));
                    return;
                }

                Functions.ShowMsgBoxInformation(s_res.GetString("FormAdminComplete"));
            }
        }

        /// <summary>
        /// Close app
        /// </summary>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Also set as CancelButton, so Escape ends the whole application too.
            Application.Exit();
        }

        #endregion

        #region Helper Methodes

        /// <summary>
        /// Load language for form
        /// </summary>
        private void LoadLanguage()
        {
            Text = s_res.GetString("FormAdminText");

            // Menu
            menuItemFile.Text = s_res.GetString("FormAdminMenuItemFile");
            menuStripItemExtendMasterKey.Text = s_res.GetString("FormAdminMenuStripItemExtendMasterKey");
            menuStripItemAbout.Text = s_res.GetString("FormAdminMenuStripItemAbout");
            menuStripItemClose.Text = s_res.GetString("FormAdminClose");           

            // Default settings
            groupControlDefaultSettings.Text = s_res.GetString("FormAdminDefaultSettings");
            labelControlAddress.Text = s_res.GetString("FormAdminAddress");
            labelControlRDGateway.Text = s_res.GetString("FormAdminRDGateway");
            labelControlUsername.Text = s_res.GetString("FormAdminUsername");
            labelControlPassword.Text = s_res.GetString("FormAdminPassword");

            // Security
            groupControlSecurity.Text = s_res.GetString("FormAdminSecurity");
            labelControlMasterPassword.Text = s_res.GetString("FormAdminMasterPassword");
            labelControlMasterPasswordRepeat.Text = s_res.GetString("FormAdminMasterPasswordRepeat");
            labelControlValidity.Text = s_res.GetString("FormAdminValidity");

            // Actions
            simpleButtonGenerate.Text = s_res.GetString("FormAdminGenerate");
            simpleButtonClose.Text = s_res.GetString("FormAdminClose");
        }

        /// <summary>
        /// Check user inputs
        /// </summary>
        /// <returns>True/False</returns>
        private bool CheckInputs()
        {
            if (string.IsNullOrWhiteSpace(textEditAddress.Text))
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormAdminAddressCantBeEmpty"));
                return false;
            }
            if (string.IsNullOrWhiteSpace(textEditRDGateway.Text))
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormAdminRDGatewayCantBeEmpty"));
                return false;
            }
            if (string.IsNullOrWhiteSpace(textEditUsername.Text))
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormAdminUsernameCantBeEmpty"));
                return false;
            }
            if (string.IsNullOrWhiteSpace(textEditPassword.Text))
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormAdminPasswordCantBeEmpty"));
                return false;
            }
            // The master password needs at least 8 characters. Whitespace-only input is rejected
            // even if it is long enough, and so is "-", which separates the parts of the key file.
            if (string.IsNullOrWhiteSpace(textEditMasterPassword.Text) || textEditMasterPassword.Text.Length < 8 || textEditMasterPassword.Text.Contains("-"))
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormAdminMasterPasswordValidation"));
                return false;
            }
            // Exact, case-sensitive comparison, so the repeat must match character for character.
            if (textEditMasterPasswordRepeat.Text != textEditMasterPassword.Text)
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormAdminMasterPasswordRepeatValidation"));
                return false;
            }
            // Zero or negative validity would give a key file that has already expired.
            if (spinEditValidity.Value < 1)
            {
                Functions.ShowMsgBoxExclamation(s_res.GetString("FormAdminSpecifyValidity"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get file name with time stamp
        /// To create a unique timestamp by each file
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <returns>Filename with time stamp</returns>
        private string GetFileNameWithTimeStamp(string fileName)
        {
            // The timestamp has second resolution, e.g. "user.json" becomes "user-" plus 14 digits
            // plus ".json". Two runs in the same second give the same backup name.
            return Path.GetFileNameWithoutExtension(fileName) + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(fileName);
        }

        #endregion
    }
}
