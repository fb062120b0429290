/*
 * Drives the dialog that extends a master key, opened modally from the admin form's File menu.
 * Check must accept a well-formed, unexpired combined key, lock the input and open the date. OK
 * then builds a key with the same twelve-character password and the chosen expiry. Messages from
 * every click go into one list, so each test also asserts which messages appeared and in what
 * order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelteRa.Utils;
using Xunit;

namespace SelteRa.Tests
{
    public class FormExtendMasterKeyTests
    {
        /// <summary>Opens the dialog from File as the program does; use acts on it while shown.</summary>
        private static void InDialog(FormAdmin admin, Action<FormExtendMasterKey> use)
        {
            Ui.WhileModal(() => Ui.Field<ToolStripMenuItem>(admin, "menuStripItemExtendMasterKey").PerformClick(), use);
        }

        private static void Click(Form dialog, string button, List<string> messages)
        {
            messages.AddRange(Ui.Messages(() => Ui.Field<SimpleButton>(dialog, button).PerformClick()));
        }

        [Fact]
        public void CheckThenOkGivesTheSameMasterKeyWithTheChosenExpiryAndCloseClosesTheDialog()
        {
            DateTime chosen = DateTime.Today.AddMonths(1);
            var messages = new List<string>();
            bool inputLocked = false, okEnabled = false, dateLockedAfterOk = false;
            object dateAfterCheck = null;
            string newKey = null;

            using (var admin = Ui.ShowAdmin())
            {
                InDialog(admin, dialog =>
                {
                    var date = Ui.Field<DateEdit>(dialog, "dateEditExpiryDate");
                    // With 3 the key is accepted, while the other test expects -1 to be refused.
                    Ui.Field<TextEdit>(dialog, "textEditMasterKeyInput").Text = Functions.CombineMasterKey("ABCDEFGHIJKL", 3);
                    Click(dialog, "simpleButtonCheck", messages);
                    inputLocked = Ui.Field<TextEdit>(dialog, "textEditMasterKeyInput").ReadOnly;
                    okEnabled = Ui.Field<SimpleButton>(dialog, "simpleButtonOK").Enabled && !date.ReadOnly;
                    // Check presets the expiry date to today, which OK would refuse.
                    dateAfterCheck = date.EditValue;

                    // The DateTime setter goes through EditValue, which drops the time of day.
                    date.DateTime = chosen;
                    Click(dialog, "simpleButtonOK", messages);
                    newKey = Ui.Field<TextEdit>(dialog, "textEditMasterKey").Text;
                    dateLockedAfterOk = date.ReadOnly;

                    Click(dialog, "simpleButtonClose", messages);
                });

                // Closing the dialog leaves the admin form open.
                Assert.True(admin.Visible);
            }

            // A valid key followed by a future date produces no message at all.
            Assert.Empty(messages);
            Assert.True(inputLocked);
            Assert.True(okEnabled);
            Assert.Equal(DateTime.Today, dateAfterCheck);
            Assert.True(dateLockedAfterOk);
            Assert.Equal(("ABCDEFGHIJKL", true), Functions.ParseMasterKey(newKey));
            string[] parts = newKey.Split('-');
            Assert.Equal(new[] { chosen.Day.ToString("X2"), chosen.Month.ToString("X2"), chosen.Year.ToString("X4") },
                new[] { parts[1], parts[3], parts[5] });
        }

        [Fact]
        public void MalformedOrExpiredKeysAndADateNotAfterNowShowTheirMessagesAndEscapeCloses()
        {
            var messages = new List<string>();
            bool lockedByInvalidKey = false;
            string newKey = null;

            using (var admin = Ui.ShowAdmin())
            {
                InDialog(admin, dialog =>
                {
                    var input = Ui.Field<TextEdit>(dialog, "textEditMasterKeyInput");
                    // Each key fails for another reason: five parts instead of seven, an expiry
                    // already past, OE with the letter O where a hex day belongs, and month 1C,
                    // which is 28.
                    foreach (string key in new[] { "ABC-0E-DEF-0C-GHI", Functions.CombineMasterKey("ABCDEFGHIJKL", -1), "ABC-OE-DEF-0C-GHI-07EA-JKL", "ABC-0E-DEF-1C-GHI-07EA-JKL" })
                    {
                        input.Text = key;
                        Click(dialog, "simpleButtonCheck", messages);
                        // Because of |=, a single lapse is kept: if any bad key locked the input
                        // or enabled OK, the flag stays true.
                        lockedByInvalidKey |= input.ReadOnly || Ui.Field<SimpleButton>(dialog, "simpleButtonOK").Enabled;
                    }

                    // Check puts today into the date, which is not after now.
                    input.Text = Functions.CombineMasterKey("ABCDEFGHIJKL", 3);
                    Click(dialog, "simpleButtonCheck", messages);
                    // OK with today's date gives the date message and leaves the new key empty.
                    Click(dialog, "simpleButtonOK", messages);
                    newKey = Ui.Field<TextEdit>(dialog, "textEditMasterKey").Text;

                    Ui.PressKey(dialog, Keys.Escape);
                });

                Assert.True(admin.Visible);
            }

            string invalid = Ui.Texts.GetString("FormExtendMasterKeyInvalid");
            Assert.Equal(new[] { invalid, invalid, invalid, invalid, Ui.Texts.GetString("FormExtendMasterKeyDateInvalid") }, messages);
            Assert.False(lockedByInvalidKey);
            Assert.Equal("", newKey);
        }
    }
}
