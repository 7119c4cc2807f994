/*
 * Packages a mod's changed game files into a .cfp zip archive in the Features directory, and
 * applies such archives back onto a mod folder. Pack walks the mod folder and compares each file
 * with the matching entry in the game's FCData .pak archive, or with the loose game file. It
 * stores a diff from the external tool when one can be made, and the whole file otherwise. Apply
 * does the reverse: it extracts each entry into the mod, and for entries ending in "_patch" it
 * first brings in the base file from the .pak or game folder, then patches it. SynchList, Download
 * and LoadInfoFile move the feature list and archives between the server and the local cache,
 * using '|'-joined info lines that ParseInfo splits again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;
using Ionic.Crc;
using Patcher;

namespace FC_MOD_Manager
{
    /// <summary>
    /// All members are static; the shared packer and the Features directory are set up once by the
    /// static constructor.
    /// </summary>
    class Feature : Modification
    {
        /// <summary>
        /// Shared by Pack, which calls Diff, and Apply, which calls Patch.
        /// </summary>
        private static Packer packer;
        static Feature()
        {
            packer = new Packer("Tools/diff.exe", "Tools/apply.exe");
            // Static field initializers run before this body, so szDirectory is already set here;
            // CreateDirectory does nothing if the folder exists.
            Directory.CreateDirectory(szDirectory);
        }

        /// <summary>
        /// Hides Modification.Info; Count is a sentinel equal to the number of members before it,
        /// 6.
        /// </summary>
        public new enum Info
        {
            ID,
            Title,
            Author,
            Version,
            Website,
            Description,
            Count
        }

        /// <summary>
        /// Resolved against the working directory once, at type initialization, so later directory
        /// changes don't move it.
        /// </summary>
        public static string szDirectory = Path.GetFullPath("Features");
        public static string szExtension = ".cfp";

        public static string szMainDirectory { get { return Launcher.szMainPath + "FCData\\"; } }
        /// <summary>
        /// Local cache of the last feature list the server returned.
        /// </summary>
        public static string szListPath = szDirectory + "\\" + "list";

        public static string[] SynchList()
        {
            string[] list;

            try
            {
                // Sends the cache's last write time, or "-" when there is no cache; an empty reply
                // or one containing "Exception: " leaves the cache untouched.
                string response = Client.Request("features/list", "ListWriteTime= " + (File.Exists(szListPath) ? File.GetLastWriteTime(szListPath).ToString() : "-"));
                if (response != "" && response.IndexOf("Exception: ") == -1)
                    File.WriteAllText(szListPath, response);

                // The cache is read even when nothing new arrived; if there is no cache and the
                // request failed, this throws and the method returns null.
                list = File.ReadAllLines(szListPath);
            }
            catch
            {
                list = null;
            }

            return list;
        }

        /// <summary>
        /// Drops "" and " " segments and packs the rest to the front, keeping the input length, so
        /// trailing slots stay null: "a||b" splits to ["a","","b"] and returns ["a","b",null].
        /// </summary>
        public static string[] ParseInfo(string szLine)
        {
            string[] info = szLine.Split('|');
            string[] ret_info = new string[info.Length];

            int iCount = 0;
            foreach (string s in info)
                if (s != "" && s != " ")
                    ret_info[iCount++] = s;

            return ret_info;
        }

        /// <summary>
        /// Overwrites any cached archive with the same ID.
        /// </summary>
        public static void Download(string szID)
        {
            string szPath = szDirectory + "\\" + szID + szExtension;
            var data = Client.DownloadData("features/download", "id=" + szID + szExtension);
            using (FileStream fs = File.Create(szPath))
                data.CopyTo(fs);
        }

        /// <summary>
        /// Builds "ID|value|value…" in the form ParseInfo splits; an empty tag value leaves an
        /// empty segment that ParseInfo drops, shifting later fields left.
        /// </summary>
        new public static string LoadInfoFile(string szID, string szDefaulValue)
        {
            var infoCollection = Modification.LoadInfoFile(szID, szDefaulValue);
            string info = szID;

            foreach (var tag in szTags)
                info += "|" + infoCollection.Get(tag);
            return info;
        }
 
        public static int GetFilesCount(string szID)
        {
            using (ZipFile feature = ZipFile.Read(szDirectory + "\\" + szID + szExtension))
                return feature.Count;
        }

        /// <summary>
        /// szID is a folder name under Mods; OnProgressUpdate receives (index, total, message),
        /// with index 0 and total -1 used for plain status lines.
        /// </summary>
        public static void Pack(string szID, void_int2x_string_function OnProgressUpdate)
        {
            if (!Directory.Exists(szDirectory))
                Directory.CreateDirectory(szDirectory);

            // The total comes from Modification.GetFilesCount for the mod folder, not from this
            // class's archive-based overload.
            int currentFileIndex = 0, iFileCout = Modification.GetFilesCount(szID);
            string szFeatureName = szID.Replace("feature-", "");
            // Keeps the bare ID, because szID is overwritten with the full mod path below.
            string szName = szID;

            // feature.tmp is a scratch copy of a .pak entry, deleted after each comparison.
            string szBasePath = "", szPath = szDirectory + "\\feature.tmp", szPakPath, szPatchPath;
            string szMessage = "";
            string szDiff;

            OnProgressUpdate(0, -1, "Patching new feature: " + szFeatureName);

            // From here on szID is the mod root with a trailing backslash; Replace(szID, "") turns
            // full paths into mod-relative ones.
            szID = (Launcher.szMainPath + "Mods\\" + szID + "\\").Replace('/', '\\');
            ZipFile feature = new ZipFile();
            ZipFile baseData = null;

            FileInfoDelegate FileProccesor = delegate(FileInfo file)
            {
                // Descriptor files are never packed, but still advance the counter so later
                // progress indexes stay aligned with the total.
                if (file.Name.ToLower() == "moddesc.txt" || file.Name.ToLower() == "modpreview.dds")
                {
                    currentFileIndex++;
                    return;
                }

                string szFullName = file.FullName.Replace('/', '\\'), szDirectoryName = file.DirectoryName.Replace('/', '\\');
                // For example, ...\Mods\feature-x\Data\a.xml becomes "Data\a.xml".
                szBasePath = szFullName.Replace(szID, "");
                // Files in the mod root get "", which fails File.Exists; "Data\a.xml" maps to
                // FCData\Data.pak.
                szPakPath = (file.Directory.Name == szName || szBasePath.IndexOf('\\') < 0 ? "" : szMainDirectory + szBasePath.Substring(0, szBasePath.IndexOf('\\')) + ".pak");
                szPatchPath = file.FullName + "_patch";

                // Only one .pak is held open at a time; it is reopened for every file.
                if (baseData != null) baseData.Dispose();
                baseData = (File.Exists(szPakPath) ? ZipFile.Read(szPakPath) : null);

                if (baseData != null && baseData[szBasePath] != null)
                {
                    // A timestamp check against the entry comes first; the entry is extracted for
                    // a content comparison only when that check reports a change.
                    if (!Utility.isModifedFile(file, baseData[szBasePath].LastModified))
                    {
                        szMessage = "No modifications delected, skiping file: " + file.FullName;
                    }
                    else
                    {
                        using (FileStream fs = File.Create(szPath))
                        {
                            baseData[szBasePath].Extract(fs);
                            // Closed so the extracted copy is complete on disk before it is
                            // compared and diffed.
                            fs.Close();
                            if (!Utility.isModifedFile(file, szPath))
                            {
                                szMessage = "No modifications delected, skiping file: " + file.FullName;
                            }
                            else
                            {
                                // Creates an empty placeholder at the patch path; the cleanup
                                // after saving deletes it in both outcomes.
                                using (FileStream fs_patch = File.Create(szPatchPath))
                                {
                                    fs_patch.Close();
                                    szDiff = packer.Diff(szPath, file.FullName);
                                    // An error marker in the tool's output makes the whole file go
                                    // into the archive instead.
                                    if (szDiff.IndexOf("ERROR:") > -1)
                                    {
                                        // Root files go under "\\"; others keep their mod-relative
                                        // folder.
                                        feature.AddFile(file.FullName, (file.Directory.Name == szName ? "\\" : szDirectoryName.Replace(szID, "")));
                                        szMessage = "Failed to generate patch file. Adding file: " + file.FullName;
                                    }
                                    else
                                    {
                                        File.WriteAllText(szPatchPath, szDiff);
                                        feature.AddFile(szPatchPath, szDirectoryName.Replace(szID, ""));
                                        szMessage = "Generated patch file from: " + file.FullName;
                                    }
                                }
                            }
                            File.Delete(szPath);
                        }
                    }
                }
                else if (File.Exists(szFullName.Replace("\\Mods\\" + szName, "")))
                {
                    // Without a .pak entry, the loose game file at the same relative path under
                    // the game root is the base.
                    if (!Utility.isModifedFile(file, szFullName.Replace("\\Mods\\" + szName, "")))
                    {
                        szMessage = "No modifications delected, skiping file: " + file.FullName;
                    }
                    else
                    {
                        using (FileStream fs_patch = File.Create(szPatchPath))
                        {
                            fs_patch.Close();
                            szDiff = packer.Diff(szFullName.Replace("\\Mods\\" + szName, ""), file.FullName);
                            if (szDiff.IndexOf("ERROR: ") > -1)
                            {
                                feature.AddFile(file.FullName, (file.Directory.Name == szName ? "\\" : szDirectoryName.Replace(szID, "")));
                                szMessage = "Failed to generate patch file. Adding file: " + file.FullName;
                            }
                            else
                            {
                                File.WriteAllText(szPatchPath, szDiff);
                                feature.AddFile(szPatchPath, szDirectoryName.Replace(szID, ""));
                                szMessage = "Generated patch file from: " + file.FullName;
                            }
                        }
                    }
                }
                else
                {
                    // Cleared so the cleanup below leaves alone any "_patch" file beside a file
                    // added as-is.
                    szPatchPath = "";
                    try
                    {
                        feature.AddFile(file.FullName, (file.Directory.Name == szName ? "\\" : szDirectoryName.Replace(szID, "")));
                        szMessage = "Added file: " + file.FullName;
                    }
                    catch (Exception e)
                    {
                        szMessage = "Failed to add file: " + file.FullName + " got '" + e.Message + "' message.";
                    }
                }
                // The archive is rewritten after every file.
                feature.Save(szDirectory + "\\" + szName + szExtension);

                if (File.Exists(szPatchPath)) File.Delete(szPatchPath);

                // The mod root is stripped from the message to keep it short.
                if (OnProgressUpdate != null)
                    OnProgressUpdate(++currentFileIndex, iFileCout, szMessage.Replace('/', '\\').Replace(szID, ""));
            };

            Utility.WalkDirectory(szID, FileProccesor);
            // Releases the last .pak opened by the processor.
            if (baseData != null) baseData.Dispose();

            if (File.Exists(szID + "\\ModDesc.txt"))
                feature.Comment = LoadInfoFile(szName, "---");

            // When nothing was added, any archive saved during the walk is deleted; File.Delete
            // does nothing if none was written.
            if (feature.Count < 1)
            {
                OnProgressUpdate(0, -1, "The feature generation is rejected, make sure if you have any new or modifed game file in you project directory!");
                File.Delete(szDirectory + "\\" + szName + szExtension);
            }
            else
            {
                OnProgressUpdate(0, -1, "Patching '" + szName.Replace("feature-", "") + "' feature is done!");
                feature.Save(szDirectory + "\\" + szName + szExtension);
            }
            // A blank line clears the status text.
            OnProgressUpdate(0, -1, " ");

            return;
        }
        public static void Apply(string szModification, string szID)
        {
            Apply(szModification, szID, null);
        }
        /// <summary>
        /// Extracts a feature archive into Mods\&lt;szModification&gt;, rebuilding each "_patch"
        /// entry into the full file.
        /// </summary>
        public static void Apply(string szModification, string szID, void_int2x_string_function OnProgressUpdate)
        {
            string szPath = szDirectory + "\\" + szID + szExtension;
            string szModID = szModification;

            string szFullName, szProgressMsg, szBasePath = "", szPakPath;
            int currentFileIndex = 0;

            // A missing archive is downloaded first; a file that isn't a zip makes the method
            // return with no progress report.
            if (!File.Exists(szPath)) Download(szID);
            if (!ZipFile.IsZipFile(szPath)) return;

            // szModID keeps the bare mod name for CopyFile.
            szModification = Launcher.szMainPath + "Mods\\" + szModification;

            int iFileCount;

            ZipFile feature = ZipFile.Read(szPath);
            ZipFile baseData = null;
            iFileCount = feature.Count;
            foreach (ZipEntry fe in feature)
            {
                // Entries that would resolve outside the mod folder are skipped but still counted.
                if (!IsInsideDirectory(szModification, fe.FileName))
                {
                    if (OnProgressUpdate != null) OnProgressUpdate(++currentFileIndex, iFileCount, "Skipping file: " + fe.FileName.Replace('/', '\\'));
                    continue;
                }
                // The patch file lands at the same relative path its base file will have.
                fe.Extract(szModification);
                if (fe.FileName.EndsWith("_patch"))
                {
                    szFullName = fe.FileName.Replace('/', '\\');
                    string szFilePath = szModification + "\\" + szFullName;
                    // For example, "Data/a.xml_patch" gives base "Data\a.xml" and archive
                    // FCData\\Data.pak, the same mapping Pack used.
                    szBasePath = szFullName.Replace("_patch", "");
                    szPakPath = szMainDirectory + "\\" + fe.FileName.Substring(0, fe.FileName.IndexOf('/')) + ".pak";
                    baseData = (File.Exists(szPakPath) ? ZipFile.Read(szPakPath) : null);

                    // A base file already in the mod is patched in place; otherwise it comes from
                    // the .pak, or failing that is copied from the game folder.
                    if (!File.Exists(szModification + "\\" + szBasePath))
                    {
                        if (baseData != null && baseData[szBasePath] != null)
                            baseData[szBasePath].Extract(szModification);
                        else
                            CopyFile(Launcher.szMainPath + szBasePath, szModID);
                    }
                    if (baseData != null) baseData.Dispose();
                    // Cleared so the patch tool can overwrite a file copied with the read-only
                    // flag.
                    new FileInfo(szModification + "\\" + szBasePath).IsReadOnly = false;

                    // The tool's output becomes the progress message, with the mod path removed.
                    szProgressMsg = packer.Patch(szModification + "\\" + szBasePath, szFilePath).Replace('/', '\\');
                    szProgressMsg = Utility.UppercaseFirst((szProgressMsg.Replace(szModification + "\\", "")));
                    File.Delete(szFilePath);
                }
                else
                    szProgressMsg = "Extracting file: " + fe.FileName.Replace('/', '\\');
                if (OnProgressUpdate != null) OnProgressUpdate(++currentFileIndex, iFileCount, szProgressMsg);
            }
            feature.Dispose();
        }

        /// <summary>
        /// True when the entry resolves under szBase: with base C:\G\Mods\m, "..\x" resolves to
        /// C:\G\Mods\x and fails.
        /// </summary>
        private static bool IsInsideDirectory(string szBase, string szEntry)
        {
            // The trailing separator stops a sibling such as C:\G\Mods\m2 from matching the prefix
            // "C:\G\Mods\m".
            string szRoot = Path.GetFullPath(szBase).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string szTarget = Path.GetFullPath(Path.Combine(szRoot, szEntry.Replace('/', '\\')));
            return szTarget.StartsWith(szRoot, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when the feature archive is in the local cache.
        /// </summary>
        public static bool Exists(string szID)
        {
            return File.Exists(szDirectory + "\\" + szID + szExtension);
        }

        /// <summary>
        /// Reads the cached archive; throws if it is absent.
        /// </summary>
        public static byte[] ReadAllBytes(string szID)
        {
            return File.ReadAllBytes(szDirectory + "\\" + szID + szExtension);
        }
    }
}
