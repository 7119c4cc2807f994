/*
 * Shared helpers: registry settings under the current user, DDS decoding to bitmaps, input checks,
 * splitting server messages, and copying and comparing files. Settings go through AppRegKeys,
 * which opens the key again on each access. As a result, GetRegKey reads every value to return
 * one, and SetRegKey writes only its own value. The directory helpers recurse into subfolders.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace FC_MOD_Manager
{
    static class Utility
    {
        public static string szRegistryKey = "Software\\FC MOD Manager";

        public static Color HexStringToColor(string szHex)
        {
            // Accepts HTML color forms such as "#FF8000" (R 255, G 128, B 0) or color names.
            return ColorTranslator.FromHtml(szHex);
        }

        /// <summary>
        /// The program's settings in the registry: reading gives every key, setting writes the keys given and keeps the others.
        /// </summary>
        public static NameValueCollection AppRegKeys
        {
            get
            {
                var collection = new NameValueCollection();
                // CreateSubKey opens the key or creates it when absent, so the first read on a new
                // machine gives an empty collection instead of failing.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(szRegistryKey))
                {
                    foreach (string szName in key.GetValueNames())
                        collection.Add(szName, Convert.ToString(key.GetValue(szName)));
                }
                return collection;
            }
            set
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(szRegistryKey))
                {
                    foreach (string szName in value.AllKeys)
                        key.SetValue(szName, value[szName] ?? "");
                }
            }
        }

        public static string GetRegKey(string szName)
        {
            // Gives null when no value of that name exists.
            return AppRegKeys[szName];
        }

        public static void SetRegKey(string szName, string szValue)
        {
            // Only this one name is written, and the other stored values are kept.
            AppRegKeys = new NameValueCollection() { { szName, szValue } };
        }

        /// <summary>
        /// Decodes a DDS image; the fallback when it is absent or unreadable.
        /// </summary>
        public static Bitmap LoadBitmap(string szPath, Bitmap fallback)
        {
            if (!File.Exists(szPath))
                return fallback;
            try
            {
                var image = Pfim.Pfim.FromFile(szPath);
                PixelFormat format;
                // Only 32-bit RGBA and 24-bit RGB pixel data map to a Bitmap format; any other
                // decoded format returns the fallback.
                if (image.Format == Pfim.ImageFormat.Rgba32)
                    format = PixelFormat.Format32bppArgb;
                else if (image.Format == Pfim.ImageFormat.Rgb24)
                    format = PixelFormat.Format24bppRgb;
                else
                    return fallback;

                var bitmap = new Bitmap(image.Width, image.Height, format);
                var data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, format);
                // Rows are copied one at a time because the decoded stride and the bitmap stride
                // can differ, since GDI+ pads rows to four bytes. Copying the shorter length keeps
                // each copy inside both buffers. For example, a 3-pixel-wide Rgb24 row can have a
                // stride of 9 in the decoded data and 12 in the bitmap, so 9 bytes are copied per
                // row.
                int iRowLength = Math.Min(image.Stride, data.Stride);
                for (int y = 0; y < image.Height; y++)
                    Marshal.Copy(image.Data, y * image.Stride, data.Scan0 + y * data.Stride, iRowLength);
                bitmap.UnlockBits(data);
                return bitmap;
            }
            catch
            {
                // Decoding and copying errors also give the fallback, so callers get no exception
                // from here.
                return fallback;
            }
        }

        public static bool isEmpty(params string[] szValues)
        {
            // Gives true as soon as any value is null, empty or only whitespace; with no arguments
            // it gives false.
            foreach (string szValue in szValues)
                if (szValue == null || szValue.Trim() == "")
                    return true;
            return false;
        }

        public static bool isValidEmail(string szEmail)
        {
            return Regex.IsMatch(szEmail, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// An answer such as "Title: message" gives the title and the message; a bare message keeps the given title, else the default one.
        /// </summary>
        public static void FormatMsgTitle(ref string szTitle, ref string szMessage, string szDefaultTitle)
        {
            int iColon = szMessage.IndexOf(':');
            // Splits only at the first colon, only when that colon is past the first character,
            // and only in one-line text. "Error: Bad password" gives the title "Error" and the
            // message "Bad password". A text containing a newline, or one starting with ':', stays
            // whole.
            if (iColon > 0 && szMessage.IndexOf('\n') < 0)
            {
                szTitle = szMessage.Substring(0, iColon).Trim();
                szMessage = szMessage.Substring(iColon + 1).Trim();
            }
            if (szTitle == null || szTitle == "")
                szTitle = szDefaultTitle;
        }

        public static void CopyBytes(byte[] bytes, string szPath)
        {
            File.WriteAllBytes(szPath, bytes);
        }

        public static void CopyAll(string szSource, string szTarget)
        {
            // The target is created first, so an empty source still gives an empty target folder;
            // existing files of the same name are overwritten.
            Directory.CreateDirectory(szTarget);
            foreach (string szFile in Directory.GetFiles(szSource))
                File.Copy(szFile, Path.Combine(szTarget, Path.GetFileName(szFile)), true);
            foreach (string szDirectory in Directory.GetDirectories(szSource))
                CopyAll(szDirectory, Path.Combine(szTarget, Path.GetFileName(szDirectory)));
        }

        /// <summary>
        /// Changed since the given time (zip times keep two seconds).
        /// </summary>
        public static bool isModifedFile(FileInfo file, DateTime time)
        {
            // Works in either direction: a write time 1.5 seconds before or after the given time
            // counts as unchanged, and 3 seconds counts as modified.
            return Math.Abs((file.LastWriteTime - time).TotalSeconds) > 2;
        }

        /// <summary>
        /// Differs from the other file.
        /// </summary>
        public static bool isModifedFile(FileInfo file, string szPath)
        {
            // A missing other file counts as modified; otherwise both files are read whole into
            // memory and compared byte by byte.
            return !File.Exists(szPath) || !File.ReadAllBytes(file.FullName).SequenceEqual(File.ReadAllBytes(szPath));
        }

        public static void WalkDirectory(string szPath, FileInfoDelegate OnFile)
        {
            var directory = new DirectoryInfo(szPath);
            // A folder's own files are reported before its subfolders are entered, depth first.
            foreach (FileInfo file in directory.GetFiles())
                OnFile(file);
            foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                WalkDirectory(subDirectory.FullName, OnFile);
        }

        public static string UppercaseFirst(string szText)
        {
            if (string.IsNullOrEmpty(szText))
                return szText;
            // Only the first character changes: "mod manager" gives "Mod manager". char.ToUpper
            // uses the current culture.
            return char.ToUpper(szText[0]) + szText.Substring(1);
        }
    }
}
