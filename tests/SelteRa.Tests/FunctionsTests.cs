/*
 * Tests the static helpers in Functions one at a time: encryption of the configuration JSON, the
 * RDP file text, credential storage, the machine id from the registry and the message boxes. The
 * credential test reads its results from a tab-separated file under HOME. The message box test
 * reads caption, icon and text from the shown dialog's fields by name and answers each box so that
 * the call returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using SelteRa.Models;
using SelteRa.Utils;
using Xunit;

namespace SelteRa.Tests
{
    public class FunctionsTests
    {
        [Fact]
        public void EncryptJsonThenDecryptJsonGivesTheTextBack()
        {
            // Newlines, quotes and the non-ASCII ä must survive the round trip unchanged.
            string json = "{\n  \"Address\": \"server.company.example\",\n  \"Password\": \"Pässwort\"\n}";

            Assert.Equal(json, Functions.DecryptJson(Functions.EncryptJson(json, "Geheim123"), "Geheim123"));
        }

        [Fact]
        public void DecryptJsonThrowsOnAWrongPasswordOrAChangedByte()
        {
            string encrypted = Functions.EncryptJson("{\"Address\": \"server.company.example\"}", "Geheim123");
            byte[] packet = Convert.FromBase64String(encrypted);
            // Flipping the lowest bit of byte 40 of the decoded packet must be detected rather
            // than yield altered text.
            packet[40] ^= 1;

            // A password that differs only in its last character must fail too.
            Assert.Throws<CryptographicException>(() => Functions.DecryptJson(encrypted, "Geheim124"));
            Assert.Throws<CryptographicException>(() => Functions.DecryptJson(Convert.ToBase64String(packet), "Geheim123"));
        }

        [Fact]
        public void GenerateRDPFileCarriesAddressUsernameAndGateway()
        {
            var config = new Configuration { Address = "server.company.example", RDGateway = "rdg.company.example", Username = "FIRMA\\jdoe", Password = "Passw0rt" };

            // Splitting on Environment.NewLine and matching whole lines makes sure each setting
            // stands on its own line in the name:type:value form.
            string[] lines = Functions.GenerateRDPFile(config).Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            Assert.Contains("full address:s:server.company.example", lines);
            Assert.Contains("username:s:FIRMA\\jdoe", lines);
            Assert.Contains("gatewayhostname:s:rdg.company.example", lines);
            // The client warns when the server cannot be authenticated instead of connecting silently.
            Assert.Contains("authentication level:i:2", lines);
        }

        [Fact]
        public void CreateCredentialStoresItAndDeleteCredentialsRemovesIt()
        {
            string store = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".cmdkey-credentials");
            // Target, user and password are joined by tabs, and the space and quotes of the
            // password are kept as they are.
            string entry = "TERMSRV/server.company.example\tFIRMA\\jdoe\tPass \"w0rt\"";

            // Storing twice for one target must keep a single entry, the one with the later
            // password.
            Functions.CreateCredential("TERMSRV/server.company.example", "FIRMA\\jdoe", "alt");
            Functions.CreateCredential("TERMSRV/server.company.example", "FIRMA\\jdoe", "Pass \"w0rt\"");
            string[] stored = File.ReadAllLines(store);
            Functions.DeleteCredentials("TERMSRV/server.company.example");

            Assert.Equal(1, stored.Count(l => l.StartsWith("TERMSRV/server.company.example\t")));
            Assert.Contains(entry, stored);
            Assert.DoesNotContain(File.ReadAllLines(store), l => l.StartsWith("TERMSRV/server.company.example\t"));
        }

        [Fact]
        public void GetMachineIdReadsMachineGuidOrGivesEmpty()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Cryptography"))
            {
                // The machine's own value is saved and put back in finally; if there was none, the
                // test leaves none.
                object saved = key.GetValue("MachineGuid");
                try
                {
                    key.SetValue("MachineGuid", "7d3c1f5e-2b4a-4c6d-8e9f-0a1b2c3d4e5f");
                    Assert.Equal("7d3c1f5e-2b4a-4c6d-8e9f-0a1b2c3d4e5f", Functions.GetMachineId());

                    key.DeleteValue("MachineGuid");
                    // Without the value the result is an empty string, not null.
                    Assert.Equal("", Functions.GetMachineId());
                }
                finally
                {
                    if (saved != null)
                        key.SetValue("MachineGuid", saved);
                }
            }
        }

        [Fact]
        public void MessageBoxesCarryTheProductNameAndTheirIconAndQuestionReturnsTheAnswer()
        {
            var shown = new List<string>();
            DialogResult answer = DialogResult.Yes;
            Action<Form> answerBox = box =>
            {
                shown.Add(box.Text + "|" + Ui.Field<object>(box, "alert_type") + "|" + Ui.Field<string>(box, "msgbox_text"));
                // Setting DialogResult closes the modal box, so each Show call returns this
                // answer.
                box.DialogResult = answer;
            };

            Ui.WhileModal(() => Functions.ShowMsgBoxError("Fehler"), answerBox);
            Ui.WhileModal(() => Functions.ShowMsgBoxExclamation("Achtung"), answerBox);
            Ui.WhileModal(() => Functions.ShowMsgBoxInformation("Hinweis"), answerBox);
            DialogResult yes = DialogResult.None, no = DialogResult.None;
            Ui.WhileModal(() => yes = Functions.ShowMsgBoxQuestion("Weiter?"), answerBox);
            answer = DialogResult.No;
            Ui.WhileModal(() => no = Functions.ShowMsgBoxQuestion("Weiter?"), answerBox);

            // Every box has selteRa as its caption; error, exclamation, information and question
            // map to the Error, Warning, Information and Question icons.
            Assert.Equal(new[] { "selteRa|Error|Fehler", "selteRa|Warning|Achtung", "selteRa|Information|Hinweis", "selteRa|Question|Weiter?", "selteRa|Question|Weiter?" }, shown);
            Assert.Equal((DialogResult.Yes, DialogResult.No), (yes, no));
        }
    }
}
