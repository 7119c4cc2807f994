using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;
using static FC_MOD_Manager.Tests.TestEnvironment;

namespace FC_MOD_Manager.Tests
{
    public class FeatureTests
    {
        const string szChangedGame = "Game = {}\nGame.Speed = 2\n", szChangedLevel = "fog=0\nrain=0\n";

        /// <summary>
        /// feature-x: a changed copy of a file from Scripts.pak, a changed and an unchanged copy of loose game files,
        /// an unchanged copy from the pak and a new file.
        /// </summary>
        static string MakeFeatureMod(string szGame)
        {
            WriteMod(szGame, "feature-x", "_Title_=\"Fog\"\n_Author_=\"Me\"\n_Version_=\"1.0\"\n_Website_=\"example.org\"\n_Description_=\"No fog\"\n");
            string szMod = szGame + "Mods/feature-x/";
            Directory.CreateDirectory(szMod + "Scripts/Default");
            Directory.CreateDirectory(szMod + "Levels/Pier");
            File.WriteAllText(szMod + "Scripts/Default/Game.lua", szChangedGame);
            File.WriteAllText(szMod + "Scripts/Default/Unchanged.lua", "x = 1\n");
            File.WriteAllText(szMod + "Levels/Pier/level.cfg", szChangedLevel);
            File.Copy(szGame + "Levels/Pier/mission.xml", szMod + "Levels/Pier/mission.xml");
            File.WriteAllText(szMod + "Scripts/New.lua", "new = true\n");
            return "feature-x";
        }

        static List<string> Pack(string szID)
        {
            var messages = new List<string>();
            Feature.Pack(szID, (i, c, m) => messages.Add(m));
            return messages;
        }

        [Fact]
        public void PackMakesPatchesOfChangedFilesKeepsNewOnesAndApplyGivesThemBack()
        {
            string szGame = NewGame();
            var messages = Pack(MakeFeatureMod(szGame));

            using (var cfp = ZipFile.Read("Features/feature-x.cfp"))
            {
                Assert.Equal(new[] { "Levels/Pier/level.cfg_patch", "Scripts/Default/Game.lua_patch", "Scripts/New.lua" }, cfp.EntryFileNames.OrderBy(s => s));
                Assert.Equal("feature-x|Fog|Me|1.0|example.org|No fog", cfp.Comment);
            }
            Assert.Contains("Generated patch file from: Scripts\\Default\\Game.lua", messages);
            Assert.Contains("Patching 'x' feature is done!", messages);

            Directory.CreateDirectory(szGame + "Mods/applied");
            Feature.Apply("applied", "feature-x");
            Assert.Equal(szChangedGame, File.ReadAllText(szGame + "Mods/applied/Scripts/Default/Game.lua"));
            Assert.Equal(szChangedLevel, File.ReadAllText(szGame + "Mods/applied/Levels/Pier/level.cfg"));
            Assert.Equal("new = true\n", File.ReadAllText(szGame + "Mods/applied/Scripts/New.lua"));
            Assert.False(File.Exists(szGame + "Mods/applied/Levels/Pier/level.cfg_patch"));
        }

        [Fact]
        public void PackOfAModWithNothingChangedIsRejected()
        {
            string szGame = NewGame();
            Directory.CreateDirectory(szGame + "Mods/feature-same/Levels/Pier");
            File.Copy(szGame + "Levels/Pier/mission.xml", szGame + "Mods/feature-same/Levels/Pier/mission.xml");
            var messages = Pack("feature-same");
            Assert.Contains(messages, m => m.Contains("rejected"));
            Assert.False(File.Exists("Features/feature-same.cfp"));
        }

        [Fact]
        public void PackAddsAChangedBinaryFileWhole()
        {
            string szGame = NewGame();
            Directory.CreateDirectory(szGame + "Textures");
            File.WriteAllBytes(szGame + "Textures/logo.dds", new byte[] { 1, 0, 2 });
            Directory.CreateDirectory(szGame + "Mods/feature-bin/Textures");
            File.WriteAllBytes(szGame + "Mods/feature-bin/Textures/logo.dds", new byte[] { 1, 0, 3 });
            Pack("feature-bin");
            using (var cfp = ZipFile.Read("Features/feature-bin.cfp"))
                Assert.Equal(new[] { "Textures/logo.dds" }, cfp.EntryFileNames);
        }

        [Fact]
        public void UploadedFeatureIsListedByTheServerAndRefusedTwice()
        {
            string szGame = NewGame();
            using (var server = StartServer())
            {
                Pack(MakeFeatureMod(szGame));
                var upload = new NameValueCollection { { "id", "feature-x" }, { "data", Convert.ToBase64String(Feature.ReadAllBytes("feature-x")) } };
                Assert.Equal("OK", Client.Request("features/upload", upload));
                Assert.Equal(new[] { "feature-x|Fog|Me|1.0|example.org|No fog" }, Feature.SynchList());
                Assert.Equal("ErrorFeatureAlreadyExists", Client.Request("features/upload", upload));
                server.Kill();
            }
        }

        [Fact]
        public void CreateMakesAModWithInfoCoverGameFilesPakEntriesAndAServerFeature()
        {
            string szGame = NewGame();
            using (var server = StartServer())
            {
                Pack(MakeFeatureMod(szGame));
                Client.Request("features/upload", new NameValueCollection { { "id", "feature-x" }, { "data", Convert.ToBase64String(Feature.ReadAllBytes("feature-x")) } });
                File.Delete("Features/feature-x.cfp");
                Launcher.szMainPath = szGame.Replace('/', '\\');

                var includes = new NameValueCollection { { szGame + "Levels/Pier/mission.xml", "" }, { szGame + "Levels/Pier", "" }, { szGame + "FCData/Scripts.pak\\Scripts/Default/Unchanged.lua", "" } };
                byte[] cover = File.ReadAllBytes(Path.Combine(szRepository, "src/FC_MOD_Manager/Resources/ModificationCover.dds"));
                var messages = new List<string>();
                Modification.Create("mymod", "My mod", "Me", "2.0", "example.org", "Two\nlines", new NameValueCollection { { "feature-x", "" } }, includes, (i, c, m) => messages.Add(m), cover);
                server.Kill();

                string szMod = szGame + "Mods/mymod/";
                var info = Modification.LoadInfoFile("mymod", "---");
                Assert.Equal(new[] { "My mod", "Me", "2.0", "example.org", "Two\nlines" }, new[] { info["_Title_"], info["_Author_"], info["_Version_"], info["_Website_"], info["_Description_"] });
                Assert.Equal(cover, File.ReadAllBytes(szMod + "modpreview.dds"));
                Assert.Equal("<mission/>\n", File.ReadAllText(szMod + "Levels/Pier/mission.xml"));
                Assert.Equal("x = 1\n", File.ReadAllText(szMod + "Scripts/Default/Unchanged.lua"));
                Assert.True(File.Exists(szMod + "Scripts/New.lua"), string.Join("\n", messages));
                Assert.Equal(szChangedLevel, File.ReadAllText(szMod + "Levels/Pier/level.cfg"));
                Assert.Equal(szChangedGame, File.ReadAllText(szMod + "Scripts/Default/Game.lua"));
                Assert.Equal("new = true\n", File.ReadAllText(szMod + "Scripts/New.lua"));
                Assert.Equal("Creation is done!", messages.Last());

                File.Copy(szGame + "FCData/Scripts.pak", szGame + "FCData/EXTRA.PAK");
                Modification.Create("pakmod", "", "", "", "", "", null, new NameValueCollection { { szGame + "FCData/EXTRA.PAK", "" } }, (i, c, m) => { }, null);
                Assert.Equal("Game = {}\nGame.Speed = 1\n", File.ReadAllText(szGame + "Mods/pakmod/Scripts/Default/Game.lua"));
                Assert.True(File.Exists(szGame + "Mods/pakmod/Scripts/Default/Unchanged.lua"));

                var launcher = NewLauncher();
                Assert.Contains(Get<ListView>(launcher, "lstMODS").Items.Cast<ListViewItem>(), i => "mymod".Equals(i.Tag));
                launcher.Dispose();
            }
        }

        [Fact]
        public void NewModMakesAFeatureWithTheFeatureCoverAndSaysWhenTheServerHasNoFeatures()
        {
            string szGame = NewGame();
            Client.SetUrl("127.0.0.1:1", "http://{0}/");
            var form = new NewMod();
            form.Show();
            Get<TabControl>(form, "tabControl").SelectedIndex = 2;
            Assert.True(Get<Label>(form, "lblFeatureError").Visible);
            Get<TextBox>(form, "txtID").Text = "fog";
            Get<CheckBox>(form, "chbIsFeature").Checked = true;
            Click(form, "btnFinish_Click");
            Assert.Equal(Properties.Resources.FeatureCover, File.ReadAllBytes(szGame + "Mods/feature-fog/modpreview.dds"));
            form.Dispose();
        }
    }
}
