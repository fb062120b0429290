/*
 * Drives the admin form as a user would, through its named controls: typing, clicking buttons or
 * pressing keys, and comparing the message texts raised meanwhile with resource strings from
 * Ui.Texts. The generate tests check the files written on the desktop and their time-stamped
 * copies in GlobalData.UNCPathBackup. They clear both places before and after each run, so a run
 * sees only its own files. The validation test mends one failing check at a time, which pins down
 * the order in which Generate checks the fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using SelteRa.Models;
using SelteRa.Utils;
using Xunit;

namespace SelteRa.Tests
{
    public class FormAdminTests
    {
        private static readonly string Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        private static void Type(FormAdmin form, string field, string text)
        {
            Ui.Field<TextEdit>(form, field).Text = text;
        }

        /// <summary>Fills the fields that the designer leaves empty with valid values.</summary>
        private static void FillValid(FormAdmin form, string user)
        {
            // Address and RD gateway keep the values the form starts with; the generate test
            // expects them as server.company.example and rdg.company.example in the written
            // configuration.
            Type(form, "textEditUsername", user);
            Type(form, "textEditPassword", "Passw0rt");
            Type(form, "textEditMasterPassword", "Geheim123");
            Type(form, "textEditMasterPasswordRepeat", "Geheim123");
        }

        /// <summary>The time-stamped backups of a file written by Generate.</summary>
        private static string[] Backups(string fileName)
        {
            // For seltera-config.json the pattern is ^seltera-config-\d{14}\.json$, a hyphen and
            // fourteen digits between name and extension, the yyyyMMddHHmmss stamp also used by
            // the backup-failure test; Regex.Escape keeps the dot from matching any character.
            var pattern = new Regex("^" + Regex.Escape(Path.GetFileNameWithoutExtension(fileName)) + @"-\d{14}" + Regex.Escape(Path.GetExtension(fileName)) + "$");
            return Directory.GetFiles(GlobalData.UNCPathBackup).Where(f => pattern.IsMatch(Path.GetFileName(f))).ToArray();
        }

        private static void Delete(params string[] fileNames)
        {
            foreach (string name in fileNames)
            {
                // File.Delete does not throw for an absent file, so this cleanup also works before
                // a first run.
                File.Delete(Path.Combine(Desktop, name));
                Array.ForEach(Backups(name), File.Delete);
            }
        }

        [Fact]
        public void GeneratorPictureFillsBothMasterPasswordFieldsWithOneKey()
        {
            using (var form = Ui.ShowAdmin())
            {
                // OnClick is the protected method that raises Click, so the generator picture
                // reacts as if clicked.
                Ui.Call(Ui.Field<PictureEdit>(form, "pictureEditGenerator"), "OnClick", EventArgs.Empty);

                string key = Ui.Field<TextEdit>(form, "textEditMasterPassword").Text;
                // The key is twelve upper-case letters or digits and fills both master password
                // fields at once, so they already match.
                Assert.Matches("^[A-Z0-9]{12}$", key);
                Assert.Equal(key, Ui.Field<TextEdit>(form, "textEditMasterPasswordRepeat").Text);
            }
        }

        /// <summary>
        /// A user with a domain prefix names the files after the part behind the backslash, while a
        /// bare user gets the fixed names; the two cases also switch between the Generate button
        /// and the Enter key.
        /// </summary>
        [Theory]
        [InlineData("FIRMA\\jdoe", "jdoe.json", "jdoe-masterkey.txt", false)]
        [InlineData("jdoe", "seltera-config.json", "masterkey.txt", true)]
        public void GenerateWritesConfigurationAndMasterKeyOnDesktopAndInTheBackupShare(string user, string configName, string keyName, bool pressEnter)
        {
            // Clearing first matters because the backup assertions below demand exactly one
            // time-stamped copy of each file.
            Delete(configName, keyName);
            try
            {
                using (var form = Ui.ShowAdmin())
                {
                    FillValid(form, user);

                    var messages = Ui.Messages(() =>
                    {
                        if (pressEnter)
                            Ui.PressKey(form, Keys.Enter);
                        else
                            Ui.Field<SimpleButton>(form, "simpleButtonGenerate").PerformClick();
                    });

                    // The completion text must be the only message, so no validation or backup
                    // message came up.
                    Assert.Equal(new[] { Ui.Texts.GetString("FormAdminComplete") }, messages);
                }

                string encrypted = File.ReadAllText(Path.Combine(Desktop, configName));
                // The file opens with the master password, not the account password.
                var config = JsonConvert.DeserializeObject<Configuration>(Functions.DecryptJson(encrypted, "Geheim123"));
                Assert.Equal(new[] { "server.company.example", "rdg.company.example", user, "Passw0rt" },
                    new[] { config.Address, config.RDGateway, config.Username, config.Password });

                string combinedKey = File.ReadAllText(Path.Combine(Desktop, keyName));
                // Parsing gives back the master password, with true for this freshly written key.
                Assert.Equal(("Geheim123", true), Functions.ParseMasterKey(combinedKey));
                DateTime expiry = DateTime.Today.AddDays(7);
                // The hyphen-separated parts carry the expiry, seven days ahead, in upper-case
                // hex: day in part 1, month in part 3, year in part 5, as in
                // ABC-0E-DEF-0C-GHI-07EA-JKL; day 9 of month 12 shows as 09 and 0C.
                string[] parts = combinedKey.Split('-');
                Assert.Equal(new[] { expiry.Day.ToString("X2"), expiry.Month.ToString("X2"), expiry.Year.ToString("X4") },
                    new[] { parts[1], parts[3], parts[5] });

                // Assert.Single demands exactly one backup per file, holding the same text as the
                // desktop file.
                Assert.Equal(encrypted, File.ReadAllText(Assert.Single(Backups(configName))));
                Assert.Equal(combinedKey, File.ReadAllText(Assert.Single(Backups(keyName))));
            }
            finally
            {
                Delete(configName, keyName);
            }
        }

        [Fact]
        public void GenerateReportsAFailedBackupInsteadOfEndingTheApplication()
        {
            Delete("jdoe.json", "jdoe-masterkey.txt");
            try
            {
                // Backups of a run a moment before hold the names of this second and the next ones.
                for (int second = 0; second < 10; second++)
                    File.WriteAllText(Path.Combine(GlobalData.UNCPathBackup, "jdoe-" + DateTime.Now.AddSeconds(second).ToString("yyyyMMddHHmmss") + ".json"), "");

                // Whichever second within the next ten Generate stamps, its backup name is already
                // taken; the files are empty, since only their names matter.
                using (var form = Ui.ShowAdmin())
                {
                    FillValid(form, "FIRMA\\jdoe");
                    var messages = Ui.Messages(() => Ui.Field<SimpleButton>(form, "simpleButtonGenerate").PerformClick());

                    // The resource text is a format string, so only the part before its first
                    // placeholder is compared: for "A {0}" that is "A ". Assert.Single also rules
                    // out any completion message.
                    Assert.StartsWith(Ui.Texts.GetString("FormAdminBackupFailed").Split('{')[0], Assert.Single(messages));
                }
                // The desktop file is still written when the backup fails.
                Assert.True(File.Exists(Path.Combine(Desktop, "jdoe.json")));
            }
            finally
            {
                Delete("jdoe.json", "jdoe-masterkey.txt");
            }
        }

        [Fact]
        public void OnlyTheFirstFailingCheckShowsItsMessageAndNothingIsWritten()
        {
            using (var form = Ui.ShowAdmin())
            {
                Type(form, "textEditAddress", "");
                Type(form, "textEditRDGateway", " ");
                Type(form, "textEditMasterPassword", "kurz");
                Ui.Field<SpinEdit>(form, "spinEditValidity").Value = 0;

                // Each step mends the check that failed before; the next one must speak alone.
                var steps = new (Action Mend, string Message)[]
                {
                    (() => { }, "FormAdminAddressCantBeEmpty"),
                    (() => Type(form, "textEditAddress", "server.company.example"), "FormAdminRDGatewayCantBeEmpty"),
                    (() => Type(form, "textEditRDGateway", "rdg.company.example"), "FormAdminUsernameCantBeEmpty"),
                    (() => Type(form, "textEditUsername", "FIRMA\\pruefung"), "FormAdminPasswordCantBeEmpty"),
                    (() => Type(form, "textEditPassword", "Passw0rt"), "FormAdminMasterPasswordValidation"),
                    (() => Type(form, "textEditMasterPassword", "        "), "FormAdminMasterPasswordValidation"),
                    (() => Type(form, "textEditMasterPassword", "Geheim-123"), "FormAdminMasterPasswordValidation"),
                    (() => Type(form, "textEditMasterPassword", "Geheim123"), "FormAdminMasterPasswordRepeatValidation"),
                    (() => Type(form, "textEditMasterPasswordRepeat", "Geheim123"), "FormAdminSpecifyValidity"),
                };
                // The list order is the order Generate checks in: address, gateway, username,
                // password, master password, its repeat, validity. A blank gateway counts as
                // empty, and eight spaces or a hyphen fail the master password just as "kurz"
                // does.
                foreach (var step in steps)
                {
                    step.Mend();
                    var messages = Ui.Messages(() => Ui.Field<SimpleButton>(form, "simpleButtonGenerate").PerformClick());
                    // Exactly one message per click shows that Generate stops at the first failing
                    // check.
                    Assert.Equal(new[] { Ui.Texts.GetString(step.Message) }, messages);
                }
            }

            // The validity is still zero after the last step, so no click got past the checks.
            Assert.False(File.Exists(Path.Combine(Desktop, "pruefung.json")));
            Assert.False(File.Exists(Path.Combine(Desktop, "pruefung-masterkey.txt")));
        }

        [Fact]
        public void EscapeAndFileCloseEndTheApplication()
        {
            Ui.RunMain(form => Ui.PressKey(form, Keys.Escape));
            Ui.RunMain(form => Ui.Field<ToolStripMenuItem>(form, "menuStripItemClose").PerformClick());

            // Both ways of ending must leave no admin form open.
            Assert.Empty(Application.OpenForms.OfType<FormAdmin>());
        }

        [Fact]
        public void FileInfoShowsAboutWithItsVersionAndItsButtonEnterAndEscapeCloseIt()
        {
            using (var form = Ui.ShowAdmin())
            {
                var closers = new Action<Form>[]
                {
                    about => Ui.Field<SimpleButton>(about, "simpleButtonClose").PerformClick(),
                    about => Ui.PressKey(about, Keys.Enter),
                    about => Ui.PressKey(about, Keys.Escape),
                };
                foreach (var close in closers)
                {
                    string version = null;
                    // The menu click shows About modally, so reading the version and closing the
                    // dialog happen in the callback; each pass opens the dialog afresh.
                    Ui.WhileModal<FormAbout>(() => Ui.Field<ToolStripMenuItem>(form, "menuStripItemAbout").PerformClick(), about =>
                    {
                        version = Ui.Field<LabelControl>(about, "labelControlVersion").Text;
                        close(about);
                    });

                    Assert.Equal("V2.5.0.0", version);
                }
                Assert.Equal(Ui.Texts.GetString("FormAdminMenuStripItemAbout"), Ui.Field<ToolStripMenuItem>(form, "menuStripItemAbout").Text);
            }
        }
    }
}
