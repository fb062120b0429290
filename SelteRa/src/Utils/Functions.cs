/*
 * Holds the static helpers behind the app's dialogs, encrypted configuration text, expiring master
 * keys and Remote Desktop setup. EncryptJson and DecryptJson form a pair: both derive the same two
 * keys from password and salt, and the Base64 packet one writes is the only layout the other
 * reads. GenerateMasterKey makes a 12-character key, CombineMasterKey mixes a hex expiry date into
 * it, and ParseMasterKey splits it back out and checks the date. The RDP file text and the cmdkey
 * credential calls cover connecting, and the private helpers at the end supply randomness, byte
 * joining, quoting and MAC comparison.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelteRa.Models;
using Microsoft.Win32;

namespace SelteRa.Utils
{
    /// <summary>
    /// Stateless helpers; every method works only on its arguments, the registry or freshly created
    /// crypto objects.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// The four message boxes differ only in icon and buttons; all of them take the caption
        /// from the application's product name.
        /// </summary>
        public static void ShowMsgBoxError(string text)
        {
            XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void ShowMsgBoxExclamation(string text)
        {
            XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowMsgBoxInformation(string text)
        {
            XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Only this variant returns the user's answer, Yes or No.
        /// </summary>
        public static DialogResult ShowMsgBoxQuestion(string text)
        {
            return XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        #region Crypto

        /// <summary>
        /// Returns Base64 of salt(16) | iv(16) | ciphertext | HMAC(32). Example: 5 UTF-8 bytes pad
        /// (PKCS7) to one 16-byte block, so the packet is 16+16+16+32 = 80 bytes, which is 108
        /// Base64 characters. Fresh salt and IV on each call give different output for the same
        /// input.
        /// </summary>
        public static string EncryptJson(string plainText, string password)
        {
            // 16 Bytes salt & IV
            byte[] salt = GetRandomBytes(16);
            byte[] iv = GetRandomBytes(16);

            // PBKDF2 with 200,000 iterations; both keys come from one stream, so the first
            // GetBytes(32) is the AES key and the second is the HMAC key. DecryptJson must read
            // them in this same order.
            using (var derived = new Rfc2898DeriveBytes(password, salt, 200_000))
            {
                byte[] key = derived.GetBytes(32); // AES-256
                byte[] hmacKey = derived.GetBytes(32);

                byte[] cipherBytes;
                using (var aes = Aes.Create())
                {
                    aes.KeySize = 256;
                    aes.Mode = CipherMode.ECB;
                    aes.Padding = PaddingMode.PKCS7;
                    aes.Key = key;
                    aes.IV = iv;

                    using (var ms = new MemoryStream())
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        // UTF-8 here must match the UTF-8 decode in DecryptJson.
                        byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(plainBytes, 0, plainBytes.Length);
                        // Writes the final padded block; without it the last partial block would
                        // be missing from ms.
                        cs.FlushFinalBlock();
                        cipherBytes = ms.ToArray();
                    }
                }

                // HMAC über (Salt || IV || Ciphertext)
                byte[] mac;
                using (var hmac = new HMACSHA256(hmacKey))
                {
                    // The MAC covers salt and IV too, so a change to any part of the packet fails
                    // verification.
                    byte[] toMac = Combine(salt, iv, cipherBytes);
                    mac = hmac.ComputeHash(toMac);
                }

                // Paket: [ salt | iv | cipher | hmac ]
                byte[] packet = Combine(salt, iv, cipherBytes, mac);
                return Convert.ToBase64String(packet);
            }
        }

        /// <summary>
        /// Reverses EncryptJson. Invalid Base64 throws FormatException from Convert; a wrong
        /// password or any changed byte fails the HMAC check and throws CryptographicException
        /// before any decryption happens.
        /// </summary>
        public static string DecryptJson(string base64Input, string password)
        {
            byte[] packet = Convert.FromBase64String(base64Input);

            // Layout
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            byte[] mac = new byte[32];
            // Cipher length is what remains after the fixed 64 bytes; a packet shorter than 64
            // bytes gives a negative size and the array allocation throws.
            byte[] cipher = new byte[packet.Length - salt.Length - iv.Length - mac.Length];

            Buffer.BlockCopy(packet, 0, salt, 0, salt.Length);
            Buffer.BlockCopy(packet, salt.Length, iv, 0, iv.Length);
            Buffer.BlockCopy(packet, salt.Length + iv.Length, cipher, 0, cipher.Length);
            // The MAC is read from the end of the packet, not just after the ciphertext offset,
            // matching the append order in EncryptJson.
            Buffer.BlockCopy(packet, packet.Length - mac.Length, mac, 0, mac.Length);

            using (var derived = new Rfc2898DeriveBytes(password, salt, 200_000))
            {
                byte[] key = derived.GetBytes(32);
                // Must be taken after the AES key, as in EncryptJson, or the HMAC key would
                // differ.
                byte[] hmacKey = derived.GetBytes(32);

                // HMAC prüfen
                using (var hmac = new HMACSHA256(hmacKey))
                {
                    byte[] toMac = Combine(salt, iv, cipher);
                    byte[] calc = hmac.ComputeHash(toMac);
                    if (!CompareBytes(calc, mac))
                    {
                        throw new CryptographicException("CryptographicException");
                    }
                }

                using (var aes = Aes.Create())
                {
                    aes.KeySize = 256;
                    aes.Mode = CipherMode.ECB;
                    aes.Padding = PaddingMode.PKCS7;
                    aes.Key = key;
                    aes.IV = iv;

                    using (var ms = new MemoryStream())
                    using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipher, 0, cipher.Length);
                        cs.FlushFinalBlock();
                        // The decrypted bytes are read back as UTF-8 text.
                        return Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
        }

        #endregion

        #region MasterKey

        /// <summary>
        /// Draws 12 characters from a 36-symbol alphabet using a cryptographic RNG.
        /// </summary>
        public static string GenerateMasterKey()
        {
            const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            byte[] buffer = new byte[1];
            char[] chars = new char[12];
            using (var rng = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < 12; i++)
                {
                    do
                    {
                        rng.GetBytes(buffer);
                    }
                    while (buffer[0] >= 252);

                    chars[i] = alphabet[buffer[0] % alphabet.Length];
                }
            }

            return new string(chars);
        }

        /// <summary>
        /// Splits the key into four parts and puts expiry day, month and year between them. A
        /// 12-character key gives partLen 3; with a length not divisible by 4, part4 takes the
        /// extra characters. Example: key ABCDEFGHIJKL, day 31, month 12 gives
        /// ABC-1F-DEF-0C-GHI-yyyy-JKL, with yyyy the year as four hex digits.
        /// </summary>
        public static string CombineMasterKey(string masterKey, int daysValidity)
        {
            // Uses local time; a negative daysValidity gives a date already in the past.
            DateTime expDate = DateTime.Now.AddDays(daysValidity);
            int partLen = masterKey.Length / 4;

            string part1 = masterKey.Substring(0, partLen);
            string part2 = masterKey.Substring(partLen, partLen);
            string part3 = masterKey.Substring(partLen * 2, partLen);
            string part4 = masterKey.Substring(partLen * 3);

            string day = expDate.Day.ToString("X2");
            string mon = expDate.Month.ToString("X2");
            string year = expDate.Year.ToString("X4");

            return $"{part1}-{day}-{part2}-{mon}-{part3}-{year}-{part4}";
        }

        /// <summary>
        /// Returns ("", false) for a malformed key, but the rebuilt key with false when only the
        /// date has passed, so callers can tell the two apart.
        /// </summary>
        public static (string MasterKey, bool valid) ParseMasterKey(string combinedMasterKey)
        {
            string[] parts = combinedMasterKey.Split('-');
            // Seven parts are three date fields plus four key pieces; generated keys use only
            // letters and digits, so a '-' appears only as a separator.
            if (parts.Length != 7)
            {
                return ("", false);
            }

            // Rejoins the pieces in their original order, undoing CombineMasterKey.
            string masterKey = parts[0] + parts[2] + parts[4] + parts[6];
            // A mistyped date part (not hex, or no real date) makes the key invalid.
            if (!int.TryParse(parts[1], System.Globalization.NumberStyles.HexNumber, null, out int day)
                || !int.TryParse(parts[3], System.Globalization.NumberStyles.HexNumber, null, out int mon)
                || !int.TryParse(parts[5], System.Globalization.NumberStyles.HexNumber, null, out int year)
                || !DateTime.TryParseExact($"{year:D4}{mon:D2}{day:D2}", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime expDate))
            {
                return ("", false);
            }

            // The parsed expiry has a time of 00:00, so the key counts as valid only up to the
            // start of the expiry day, not to the time of day CombineMasterKey used.
            bool valid = DateTime.Now <= expDate;

            return (masterKey, valid);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Reads MachineGuid through the 64-bit registry view so a 32-bit process isn't redirected
        /// to the WOW6432Node copy. Returns "" if the key or value is missing.
        /// </summary>
        public static string GetMachineId()
        {
            const string KeyPath = @"SOFTWARE\Microsoft\Cryptography";
            using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            using (var sub = baseKey.OpenSubKey(KeyPath))
            {
                if (sub != null)
                {
                    object guid = sub.GetValue("MachineGuid");
                    if (guid != null)
                    {
                        return guid.ToString();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Builds the text of a .rdp file with one "name:type:value" setting per line. Only
        /// address, username and gateway host come from config, and they are inserted as-is; all
        /// other settings are fixed.
        /// </summary>
        public static string GenerateRDPFile(Configuration config)
        {
            StringBuilder rdpContent = new StringBuilder();

            rdpContent.AppendLine("screen mode id:i:2");
            rdpContent.AppendLine("desktopwidth:i:0");
            rdpContent.AppendLine("desktopheight:i:0");
            rdpContent.AppendLine("session bpp:i:32");

            // Target host of the session.
            rdpContent.AppendLine("full address:s:" + config.Address);

            rdpContent.AppendLine("compression:i:1");
            rdpContent.AppendLine("keyboardhook:i:1");
            rdpContent.AppendLine("audiomode:i:0");
            rdpContent.AppendLine("audioqualitymode:i:0");
            rdpContent.AppendLine("drivestoredirect:s:");
            rdpContent.AppendLine("redirectprinters:i:1");
            rdpContent.AppendLine("redirectcomports:i:0");
            rdpContent.AppendLine("redirectsmartcards:i:0");
            rdpContent.AppendLine("redirectclipboard:i:1");
            rdpContent.AppendLine("redirectposdevices:i:0");
            rdpContent.AppendLine("displayconnectionbar:i:1");
            rdpContent.AppendLine("autoreconnection enabled:i:1");
            rdpContent.AppendLine("networkautodetect:i:1");
            rdpContent.AppendLine("authentication level:i:2");
            rdpContent.AppendLine("enablecredsspsupport:i:1");
            // With 0, the client doesn't ask for credentials up front and uses any already stored
            // for the target.
            rdpContent.AppendLine("prompt for credentials:i:0");
            rdpContent.AppendLine("negotiate security layer:i:1");
            rdpContent.AppendLine("username:s:" + config.Username);
            rdpContent.AppendLine("domain:s:fenmeno");
            rdpContent.AppendLine("remoteapplicationmode:i:0");
            rdpContent.AppendLine("alternate shell:s:");
            rdpContent.AppendLine("shell working directory:s:");
            rdpContent.AppendLine("disable cursor setting:i:0");
            rdpContent.AppendLine("connect to console:i:0");
            rdpContent.AppendLine("administrative session:i:0");
            rdpContent.AppendLine("disable wallpaper:i:0");
            rdpContent.AppendLine("disable full window drag:i:0");
            rdpContent.AppendLine("allow desktop composition:i:0");
            rdpContent.AppendLine("allow font smoothing:i:0");
            rdpContent.AppendLine("disable menu anims:i:0");
            rdpContent.AppendLine("disable themes:i:0");
            rdpContent.AppendLine("bitmapcachepersistenable:i:1");
            rdpContent.AppendLine("BBarPinned:i:1");

            rdpContent.AppendLine("gatewaycredentialssource:i:0");
            // The connection goes through this Remote Desktop Gateway host; the gateway settings
            // after it control how the gateway is used.
            rdpContent.AppendLine("gatewayhostname:s:" + config.RDGateway);
            rdpContent.AppendLine("gatewayprofileusagemethod:i:1");
            rdpContent.AppendLine("gatewayusagemethod:i:1");
            rdpContent.AppendLine("gatewaybrokeringtype:i:0");
            rdpContent.AppendLine("promptcredentialonce:i:1");
            rdpContent.AppendLine("smart sizing:i:0");
            rdpContent.AppendLine("videoplaybackmode:i:0");
            rdpContent.AppendLine("audiocapturemode:i:0");
            rdpContent.AppendLine("bandwidthautodetect:i:1");
            rdpContent.AppendLine("AutoReconnectEnabled:i:1");
            rdpContent.AppendLine("MaxReconnectAttempts:i:5");
            rdpContent.AppendLine("redirectlocation:i:0");
            rdpContent.AppendLine("enablerdsaadauth:i:0");
            rdpContent.AppendLine("redirectwebauthn:i:0");

            return rdpContent.ToString();
        }

        /// <summary>
        /// Runs cmdkey.exe to store a credential in the Windows credential store and blocks until
        /// it exits. The exit code isn't read, so a failed cmdkey call raises no error here.
        /// </summary>
        public static void CreateCredential(string target, string user, string password)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "cmdkey.exe";
            psi.Arguments = "/add:" + QuoteArgument(target) + " /user:" + QuoteArgument(user) + " /pass:" + QuoteArgument(password);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;

            using (Process p = Process.Start(psi))
            {
                // Process.Start can return null, hence the null check before waiting.
                p?.WaitForExit();
            }
        }

        /// <summary>
        /// Same pattern as CreateCredential, removing the stored entry for the target.
        /// </summary>
        public static void DeleteCredentials(string target)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "cmdkey.exe";
            psi.Arguments = "/delete:" + QuoteArgument(target);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;

            using (Process p = Process.Start(psi))
            {
                p?.WaitForExit();
            }
        }

        #endregion

        #region Special helper methods

        /// <summary>
        /// Wraps the value in double quotes and escapes inner quotes with a backslash; null becomes
        /// "". Example: ab"c turns into "ab\"c".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>
        /// Fills a new array from a cryptographic RNG; salt and IV are made with it.
        /// </summary>
        private static byte[] GetRandomBytes(int length)
        {
            var bytes = new byte[length];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }

            return bytes;
        }

        /// <summary>
        /// Concatenates the arrays in argument order into one new array whose size is the sum of
        /// their lengths.
        /// </summary>
        private static byte[] Combine(params byte[][] arrays)
        {
            var result = new byte[arrays.Sum(a => a.Length)];
            int offset = 0;
            foreach (var a in arrays)
            {
                Buffer.BlockCopy(a, 0, result, offset, a.Length);
                offset += a.Length;
            }

            return result;
        }

        /// <summary>
        /// Returns false at once when the lengths differ. Otherwise it ORs together the XOR of
        /// every byte pair instead of stopping at the first mismatch, so the loop always runs over
        /// the full length and diff is 0 only if all bytes match.
        /// </summary>
        private static bool CompareBytes(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
            {
                return false;
            }

            int diff = 0;
            for (int i = 0; i < a.Length; i++)
            {
                diff |= a[i] ^ b[i];
            }

            return diff == 0;
        }

        #endregion
    }
}
