/*
 * Builds a new mod folder under the game's Mods directory and reads its ModDesc.txt description
 * back. Create first has CanCreate confirm that the ID is usable and the folder is new. It then
 * writes the description tags, optionally stores a cover image, and fills the folder from the
 * include list, either extracting entries from .pak archives or copying game files and directories
 * through CopyFile. Last, it applies each requested feature, reporting progress and per-item
 * failures to the caller's callback without stopping. LoadInfoFile parses the tag="value" lines
 * Create writes, turning escaped newlines back into real ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ionic.Zip;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Specialized;
using System.Net.Mime;

namespace FC_MOD_Manager
{
    class Modification
    {
        /// <summary>
        /// Count is not a tag; the five members before it index szTags in the same order.
        /// </summary>
        public enum Info { Title, Author, Version, Website, Description, Count }
        protected static string[] szTags = new string[] { "_Title_", "_Author_", "_Version_", "_Website_", "_Description_" };
        /// <summary>
        /// Newlines are written as a backslash followed by n so each value stays on one line, e.g.
        /// a two-line title becomes a single _Title_="..." line.
        /// </summary>
        protected static string FormatTag(Info name, string value) { return string.Format("{0}=\"{1}\"", szTags[(int)name], value.Replace("\n", "\\n")); }
        public static void Create( string szID, NameValueCollection InfoCollection, NameValueCollection FeatureCollection, NameValueCollection IncludeCollection, void_int2x_string_function OnProgressUpdate )
        {
            // Picks the values out by the same tag names that FormatTag writes.
            Create(szID, InfoCollection.Get("_Title_"), InfoCollection.Get("_Author_"), InfoCollection.Get("_Version_"), InfoCollection.Get("_Website_"), InfoCollection.Get("_Description_"), FeatureCollection, IncludeCollection, OnProgressUpdate);
        }
        public static void Create(string szID, string szTitle, string szAuthor, string szVersion, string szWebsite, string szDescription, NameValueCollection FeatureCollection, NameValueCollection IncludeCollection, void_int2x_string_function OnProgressUpdate )
        {
            Create(szID, szTitle, szAuthor, szVersion, szWebsite, szDescription, FeatureCollection, IncludeCollection, OnProgressUpdate, null);
        }
        public static void Create(string szID, string szTitle, string szAuthor, string szVersion, string szWebsite, string szDescription, NameValueCollection FeatureCollection, NameValueCollection IncludeCollection, void_int2x_string_function OnProgressUpdate, byte[] CoverBytes)
        {
            string szModPath = Launcher.szMainPath + "Mods\\" + szID, szModDescPath = szModPath + "\\ModDesc.txt";
            // CanCreate shows its own message box on failure, so returning quietly here is enough.
            if (!CanCreate(szID, szModPath))
                return;
            OnProgressUpdate(0, -1, String.Format("Creating new modification: {0}", szID));
            Directory.CreateDirectory(szModPath);
            // Each non-empty value becomes one line; the folder was just checked to be new, so
            // appending builds the file from scratch.
            if( szTitle != ""   ) File.AppendAllLines(szModDescPath, new string[] { FormatTag(Info.Title, szTitle) });
            if( szAuthor != ""  ) File.AppendAllLines(szModDescPath, new string[] { FormatTag(Info.Author, szAuthor) });
            if( szVersion != "" ) File.AppendAllLines(szModDescPath, new string[] { FormatTag(Info.Version, szVersion) });
            if( szWebsite != "" ) File.AppendAllLines(szModDescPath, new string[] { FormatTag(Info.Website, szWebsite) });
            if( szDescription != "" ) File.AppendAllLines(szModDescPath, new string[] { FormatTag(Info.Description, szDescription) });
            if (CoverBytes != null)
                Utility.CopyBytes(CoverBytes, szModPath + "\\modpreview.dds");
            // i counts processed includes and l is the total shown to the callback; l grows when
            // an archive folder expands into many entries.
            int i = 0, l = IncludeCollection.AllKeys.Length;
            foreach (string l_file in IncludeCollection.AllKeys)
            {
                if (l_file == "")
                    continue;
                // A path such as C:\Game\Data\x.pak\Libs\a.xml names something inside an archive:
                // the part up to and including .pak is the archive file, and the rest, Libs/a.xml,
                // is the entry name with forward slashes as the zip stores it.
                int pFound = l_file.IndexOf(".pak", StringComparison.OrdinalIgnoreCase);
                if (pFound > -1)
                {
                    string szExtractFile = l_file.Substring(0, pFound + 4), szExtractDirectory = l_file.Replace(szExtractFile, "").TrimStart('\\').Replace('\\', '/');
                    using (ZipFile zFile = ZipFile.Read(szExtractFile))
                    if (zFile != null)
                    {
                        // An exact file entry is extracted alone; otherwise the remainder is
                        // treated as a name prefix and every entry starting with it is extracted.
                        if (zFile[szExtractDirectory] != null && !zFile[szExtractDirectory].IsDirectory)
                        {
                            OnProgressUpdate(i, l, String.Format("Extracting '{0}' file...", szExtractDirectory.Replace('/', '\\').Replace(szModPath + '\\', "")));
                            zFile[szExtractDirectory].Extract(szModPath);
                        }
                        else
                        {
                            OnProgressUpdate(i, -1, String.Format("Calculating entries in '{0}' directory...", szExtractDirectory.Replace("/", "\\")));
                            // The query is lazy, so it is enumerated twice: once by Count to widen
                            // the progress total and once by the loop.
                            IEnumerable<ZipEntry> entries = zFile.Entries.Where(e => e.FileName.StartsWith(szExtractDirectory));
                            l += entries.Count();
                            foreach (ZipEntry e in entries)
                            {
                                OnProgressUpdate(++i, l, String.Format("Extracting '{0}' file...", e.FileName.Replace('/', '\\').Replace(szModPath + '\\', "")));
                                e.Extract(szModPath);
                            }
                        }

                    }
                }
                else
                {
                    // The first element is the path relative to the game folder, used only in
                    // progress text.
                    string[] result = new string[] { l_file.Replace('/', '\\').Replace(Launcher.szMainPath, ""), Directory.Exists(l_file) ? "directory" : "file" };
                    OnProgressUpdate(i, l, String.Format("Coping '{0}' {1}...", result[0], result[1]));
                    // A failed copy is reported through the callback and the remaining includes
                    // still run.
                    try
                    {
                        CopyFile(l_file, szID);
                    }
                    catch (Exception e)
                    {
                        OnProgressUpdate(i, l, String.Format("Failed copy '{0}' {1} got '{2}' message.", result[0], result[1], e.Message));
                    }
                }
                i++;
            }

            // Features get their own progress count, starting again from zero.
            i = 0;
            if (FeatureCollection != null)
            {
                l = FeatureCollection.AllKeys.Length;
                foreach (string szFeature in FeatureCollection.AllKeys)
                {
                    OnProgressUpdate(i++, l, String.Format("Applying '{0}' feature...", szFeature));
                    try
                    {
                        Feature.Apply(szID, szFeature, OnProgressUpdate);
                    }
                    catch (Exception e)
                    {
                        // i was already incremented when the feature was announced, so i - 1 is
                        // its position.
                        OnProgressUpdate(i - 1, l, String.Format("Failed on applying '{0}' feature got \"{1}\" message.\n\n{2}", szFeature, e.Message, e.ToString()));
                    }
                }
            }

            OnProgressUpdate(0, -1, "Creation is done!");
        }
        public static bool CanCreate(string szID)
        {
            return CanCreate(szID, Launcher.szMainPath + "Mods\\" + szID);
        }
        public static bool CanCreate(string szID, string szDirectory)
        {
            if (Launcher.isInvalidMainPath()) return false;
            string szErrorMessage = "";
            // An ID that is empty or only the prefix feature- is refused, as is one whose folder
            // already exists.
            if (szID.Replace("feature-", "") == "")
                szErrorMessage = "ErrorEmptyModID";
            else if (Directory.Exists(szDirectory))
                szErrorMessage = "ErrorModExists";
            // The error keys are label names passed to GetLabel as strings; the result is true
            // only when neither check failed.
            if (szErrorMessage != "")
                MessageBox.Show(Localization.GetLabel(szErrorMessage), Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return szErrorMessage == "";
        }
        public static NameValueCollection LoadInfoFile(string szID, string szDefaultValue)
        {
            return LoadInfoFile(new NameValueCollection(), Launcher.szMainPath + "Mods\\" + szID + "\\ModDesc.txt", szDefaultValue);
        }
        public static NameValueCollection LoadInfoFile(NameValueCollection collection, string szPath, string defaultValue)
        {
            return LoadInfoFile(collection, szPath, defaultValue, szTags[(int)Info.Title], szTags[(int)Info.Author], szTags[(int)Info.Version], szTags[(int)Info.Website], szTags[(int)Info.Description] );
        }
        /// <summary>
        /// Every tag is first reset to defaultValue, even when the collection already held a value,
        /// so tags missing from the file end up with the default.
        /// </summary>
        public static NameValueCollection LoadInfoFile(NameValueCollection collection, string szPath, string defaultValue, params string[] tags)
        {
            int i, l;
            for (i = 0, l = tags.Length; i < l; i++)
            {
                if (collection.Get(tags[i]) == null)
                    collection.Add(tags[i], defaultValue);
                else
                    collection.Set(tags[i], defaultValue);
            }

            if (File.Exists(szPath))
            {
                StreamReader file = null;
                try
                {
                    file = new StreamReader(szPath);
                    string inputLine = null;
                    string[] parts, new_value = new string[2];
                    // new_value lives across lines: a line with '=' starts a new key and value,
                    // while a line without one is appended to the previous value behind an escaped
                    // newline, so a multi-line description gathers into one value that is set
                    // again after each line.
                    while ((inputLine = file.ReadLine()) != null)
                    {
                        parts = inputLine.Split(new char[] { '=' }, 2);
                        parts[0] = parts[0].Trim();
                        if (parts.Length > 1)
                        {
                            new_value[0] = parts[0];
                            parts[1] = parts[1].Trim();
                            new_value[1] = parts[1];
                        }
                        else
                        {
                            new_value[1] += "\\n" + parts[0];
                        }
                        // Empty and bare "" values are not stored, leaving the default. Any key in
                        // the file is stored, not only the tags. Stored text has escaped newlines
                        // made real and every double quote and every $ followed by a digit
                        // removed, e.g. _Title_="My Mod" gives My Mod.
                        if( new_value[1] != "" && new_value[1] != "\"\"" )
                            collection.Set(new_value[0], Regex.Replace(new_value[1].Replace("\\n", "\n"), "(\\$)[0-9]|\"", ""));
                    }
                }
                finally
                {
                    // Closing in finally releases the file even when reading throws.
                    if (file != null) file.Close();
                }
            }
            return collection;
        }
        public static int GetFilesCount(string szID)
        {
            // Counts every file in the mod folder and its subfolders; Directory.GetFiles throws if
            // the folder does not exist.
            return Directory.GetFiles(Launcher.szMainPath + "Mods\\" + szID + "\\", "*.*", SearchOption.AllDirectories).Length;
        }
        /// <summary>
        /// Mirrors a game path into the mod folder: with main path C:\Game\, ID m and file
        /// C:\Game\Data\a.lua, folder C:\Game\Mods\m\Data\ is created and the file is copied to
        /// C:\Game\Mods\m\Data\a.lua.
        /// </summary>
        public static void CopyFile(string fileName, string szID)
        {
            string szMainPath = Launcher.szMainPath.Replace('/', '\\');
            fileName = fileName.Replace('/', '\\');
            string[] paths = fileName.Replace(szMainPath, "").Split('\\');
            string szOriginalPath = szMainPath + "Mods\\" + szID + "\\", szPath = szOriginalPath;
            // The last segment is the item itself, so only the segments before it become folders.
            for (int i = 0, l = paths.Length - 1; i < l; i++)
            {
                szPath += paths[i] + "\\";
                if (!Directory.Exists(szPath))
                    Directory.CreateDirectory(szPath);
            }
            if (Directory.Exists(fileName))
            {
                Utility.CopyAll(fileName, fileName.Replace(szMainPath, szOriginalPath));
            }
            else
            {
                // File.Copy without overwrite throws if the target exists; Create catches that and
                // reports it.
                File.Copy(fileName, fileName.Replace(szMainPath, szOriginalPath));
            }
        }
    }
}
