using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Cynoro.Word
{
    /// <summary>
    /// Document protection of a .docx as Word writes it (ECMA-376 w:documentProtection): only form fields can be
    /// filled in, enforced, with the password kept as a salted SHA-1 hash iterated 100000 times over Word's legacy
    /// 32-bit password key; a protection Word wrote with another SHA hash is removed just as well.
    /// </summary>
    static class Security
    {
        const int SpinCount = 100000;

        public static void ApplyDocumentProtection(WordprocessingDocument wDoc, string password)
        {
            DocumentSettingsPart settingsPart = wDoc.MainDocumentPart.DocumentSettingsPart ?? wDoc.MainDocumentPart.AddNewPart<DocumentSettingsPart>();
            if (settingsPart.Settings == null) settingsPart.Settings = new Settings();
            settingsPart.Settings.RemoveAllChildren<DocumentProtection>();

            byte[] salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            settingsPart.Settings.AddChild(new DocumentProtection()
            {
                Edit = DocumentProtectionValues.Forms,
                Enforcement = true,
                CryptographicProviderType = CryptProviderValues.RsaFull,
                CryptographicAlgorithmClass = CryptAlgorithmClassValues.Hash,
                CryptographicAlgorithmType = CryptAlgorithmValues.TypeAny,
                CryptographicAlgorithmSid = 4, // SHA-1
                CryptographicSpinCount = SpinCount,
                Hash = Convert.ToBase64String(HashPassword(password, salt, SpinCount, 4)),
                Salt = Convert.ToBase64String(salt)
            }, true);
            settingsPart.Settings.Save();
        }

        /// <summary>Removes the protection when the password matches it; otherwise leaves the document as it is and returns false.</summary>
        public static bool UnApplyDocumentProtection(WordprocessingDocument wDoc, string password)
        {
            DocumentSettingsPart settingsPart = wDoc.MainDocumentPart.DocumentSettingsPart;
            DocumentProtection protection = settingsPart?.Settings?.GetFirstChild<DocumentProtection>();
            if (protection == null) return true;
            if (protection.Hash != null && protection.Salt != null &&
                !HashPassword(password, Convert.FromBase64String(protection.Salt), (int)(protection.CryptographicSpinCount?.Value ?? 0), protection.CryptographicAlgorithmSid?.Value ?? 4)
                    .SequenceEqual(Convert.FromBase64String(protection.Hash)))
                return false;
            protection.Remove();
            settingsPart.Settings.Save();
            return true;
        }

        static readonly int[] InitialCode = { 0xE1F0, 0x1D0F, 0xCC9C, 0x84C0, 0x110C, 0x0E10, 0xF1CE, 0x313E, 0x1872, 0xE139, 0xD40F, 0x84F9, 0x280C, 0xA96A, 0x4EC3 };
        // First column of the encryption matrix; each next column is the previous one shifted left with the 0x1021 feedback.
        static readonly int[] MatrixStart = { 0xAEFC, 0x7B61, 0x4563, 0x0375, 0xD849, 0x6F45, 0xEB23, 0x47D3, 0xB861, 0x45A0, 0xAA51, 0x76B4, 0x3730, 0x3331, 0x1021 };

        static byte[] HashPassword(string password, byte[] salt, int spinCount, int algorithmSid)
        {
            // Word's legacy key: at most 15 characters, one byte each (the low byte, or the high one when that is 0).
            byte[] chars = (password ?? "").Take(15).Select(c => (byte)((c & 0xFF) != 0 ? c & 0xFF : c >> 8)).ToArray();
            int key = 0;
            if (chars.Length > 0)
            {
                int high = InitialCode[chars.Length - 1], low = 0;
                for (int i = 0; i < chars.Length; i++)
                {
                    int m = MatrixStart[15 - chars.Length + i];
                    for (int bit = 0; bit < 7; bit++, m = ((m << 1) & 0xFFFF) ^ ((m & 0x8000) != 0 ? 0x1021 : 0))
                        if ((chars[i] & (1 << bit)) != 0) high ^= m;
                }
                for (int i = chars.Length - 1; i >= 0; i--)
                    low = (((low >> 14) & 1) | ((low << 1) & 0x7FFF)) ^ chars[i];
                low = (((low >> 14) & 1) | ((low << 1) & 0x7FFF)) ^ chars.Length ^ 0xCE4B;
                key = (high << 16) | low;
            }
            // The key's bytes in little-endian order as an upper-case hex string in UTF-16, after the salt, hashed,
            // then hashed again with each iteration number appended.
            byte[] keyText = Encoding.Unicode.GetBytes(string.Concat(BitConverter.GetBytes(key).Select(b => b.ToString("X2"))));
            // Word itself writes SHA-512 (algorithm sid 14) and reads SHA-1 (4), SHA-256 (12) and SHA-384 (13) as well.
            using (HashAlgorithm sha = HashAlgorithm.Create(algorithmSid == 12 ? "SHA256" : algorithmSid == 13 ? "SHA384" : algorithmSid == 14 ? "SHA512" : "SHA1"))
            {
                byte[] hash = sha.ComputeHash(salt.Concat(keyText).ToArray());
                for (int i = 0; i < spinCount; i++)
                    hash = sha.ComputeHash(hash.Concat(BitConverter.GetBytes(i)).ToArray());
                return hash;
            }
        }
    }
}
