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
    /// 32-bit password key; a protection Word wrote with another SHA hash, or in newer Word's w:hashValue form,
    /// is removed just as well.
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
                Hash = Convert.ToBase64String(HashPassword(password, salt, SpinCount, "SHA-1")),
                Salt = Convert.ToBase64String(salt)
            }, true);
            settingsPart.Settings.Save();
        }

        /// <summary>Removes the protection when the password matches its hash (w:hash, or newer Word's w:hashValue) or it has none; otherwise leaves the document as it is.</summary>
        public static void UnApplyDocumentProtection(WordprocessingDocument wDoc, string password)
        {
            DocumentSettingsPart settingsPart = wDoc.MainDocumentPart.DocumentSettingsPart;
            DocumentProtection protection = settingsPart?.Settings?.GetFirstChild<DocumentProtection>();
            if (protection == null) return;
            bool legacy = protection.Hash != null;
            string hash = legacy ? protection.Hash.Value : protection.HashValue?.Value, salt = legacy ? protection.Salt?.Value : protection.SaltValue?.Value;
            // Word itself writes SHA-512 (algorithm sid 14) and reads SHA-1 (4), SHA-256 (12) and SHA-384 (13) as well.
            int sid = protection.CryptographicAlgorithmSid?.Value ?? 4;
            string algorithm = legacy ? (sid == 12 ? "SHA-256" : sid == 13 ? "SHA-384" : sid == 14 ? "SHA-512" : "SHA-1") : protection.AlgorithmName?.Value ?? "SHA-1";
            if (hash != null &&
                !HashPassword(password, Convert.FromBase64String(salt ?? ""), legacy ? (int)(protection.CryptographicSpinCount?.Value ?? 0) : protection.SpinCount?.Value ?? 0, algorithm)
                    .SequenceEqual(Convert.FromBase64String(hash)))
                return;
            protection.Remove();
            settingsPart.Settings.Save();
        }

        static readonly int[] InitialCode = { 0xE1F0, 0x1D0F, 0xCC9C, 0x84C0, 0x110C, 0x0E10, 0xF1CE, 0x313E, 0x1872, 0xE139, 0xD40F, 0x84F9, 0x280C, 0xA96A, 0x4EC3 };
        // First column of the encryption matrix; each next column is the previous one shifted left with the 0x1021 feedback.
        static readonly int[] MatrixStart = { 0xAEFC, 0x7B61, 0x4563, 0x0375, 0xD849, 0x6F45, 0xEB23, 0x47D3, 0xB861, 0x45A0, 0xAA51, 0x76B4, 0x3730, 0x3331, 0x1021 };

        static byte[] HashPassword(string password, byte[] salt, int spinCount, string algorithm)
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
            using (HashAlgorithm sha = HashAlgorithm.Create(algorithm.Replace("-", "")))
            {
                byte[] hash = sha.ComputeHash(salt.Concat(keyText).ToArray());
                for (int i = 0; i < spinCount; i++)
                    hash = sha.ComputeHash(hash.Concat(BitConverter.GetBytes(i)).ToArray());
                return hash;
            }
        }
    }
}
