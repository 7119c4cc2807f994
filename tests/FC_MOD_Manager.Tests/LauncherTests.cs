using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static FC_MOD_Manager.Tests.TestEnvironment;

namespace FC_MOD_Manager.Tests
{
    /// <summary>
    /// These tests reach the launcher's controls and handlers by their private names through
    /// reflection, so a rename fails only when the tests run.
    /// </summary>
    public class LauncherTests
    {
        [Fact]
        public void ListsModsAndShowsTheirInfoAndCover()
        {
            string szGame = NewGame();
            WriteMod(szGame, "mymod", "_Title_=\"My mod\"\n_Author_=\"Me\"\n_Version_=\"1.2\"\n_Website_=\"example.org/?a=1&b=2\"\n_Description_=\"First line\\nSecond line\"\n");
            File.Copy(Path.Combine(szRepository, "src/FC_MOD_Manager/Resources/ModificationCover.dds"), szGame + "Mods/mymod/modpreview.dds");
            // A read-only folder with no ModDesc.txt must still be listed. When it is selected,
            // the title shows "---" and the cover falls back to one 128 pixels wide.
            Directory.CreateDirectory(szGame + "Mods/feature-x").Attributes |= FileAttributes.ReadOnly;
            // This is stored without the trailing slash that NewGame used, so listing must not
            // depend on that slash.
            Utility.SetRegKey("szMainPath", szGame.TrimEnd('/'));

            var launcher = NewLauncher();
            var list = Get<ListView>(launcher, "lstMODS");
            // Only the set of rows is checked, not their order. Mods are matched by Tag, and the
            // normal-game row, which has no Tag, by its trimmed text.
            Assert.Equal(new[] { "Far Cry Normal", "feature-x", "mymod" }, list.Items.Cast<ListViewItem>().Select(i => (i.Tag ?? i.Text.Trim()).ToString()).OrderBy(s => s));
            Assert.Equal("Far Cry Normal", list.Items[0].Text.Trim());
            Assert.Equal("FarCry", Get<Label>(launcher, "lblTitle").Text);

            int iMod = list.Items.Cast<ListViewItem>().First(i => "mymod".Equals(i.Tag)).Index;
            Select(launcher, iMod);
            Assert.Equal("My mod", Get<Label>(launcher, "lblTitle").Text);
            Assert.Equal("Me", Get<Label>(launcher, "lblAuthor").Text);
            Assert.Equal("1.2", Get<Label>(launcher, "lblVersion").Text);
            Assert.Equal("example.org/?a=1&b=2", Get<LinkLabel>(launcher, "lnkWebsite").Text);
            // ModDesc.txt holds a backslash followed by n, and the description label must show it
            // as a real line break.
            Assert.Equal("First line\nSecond line", Get<Label>(launcher, "lblDescription").Text);
            var cover = Get<PictureBox>(launcher, "picCover").BackgroundImage;
            Assert.Equal(64, cover.Width);

            Select(launcher, list.Items.Cast<ListViewItem>().First(i => "feature-x".Equals(i.Tag)).Index);
            Assert.Equal("---", Get<Label>(launcher, "lblTitle").Text);
            Assert.Equal(128, Get<PictureBox>(launcher, "picCover").BackgroundImage.Width);
            launcher.Dispose();
        }

        [Fact]
        public void OptionsOkSavesTheTypedGamePathAndTheLauncherListsItsMods()
        {
            string szGame = NewGame();
            WriteMod(szGame, "mymod", "");
            // The path is emptied so that only the value typed into Options can make the main path
            // valid.
            Launcher.szMainPath = "";
            var options = new Options(0);
            Get<TextBox>(options, "txtMainPath").Text = szGame.TrimEnd('/');
            Click(options, "btnOK_Click");

            Assert.True(Options.bOK);
            // The typed path has no trailing separator, and saving appends a backslash.
            Assert.Equal(szGame.TrimEnd('/') + "\\", Utility.GetRegKey("szMainPath"));
            Assert.False(Launcher.isInvalidMainPath());
            var launcher = NewLauncher();
            Select(launcher, 1);
            Assert.Equal("mymod", Launcher.szCurrentMod);
            // An empty ModDesc.txt gives the same "---" title as a missing one.
            Assert.Equal("---", Get<Label>(launcher, "lblTitle").Text);
            launcher.Dispose();
        }

        [Fact]
        public void LanguageAppliesAtOnceAndAfterARestart()
        {
            NewGame();
            var launcher = NewLauncher();
            var options = new Options();
            Get<ComboBox>(options, "LocalizationComboBox").Text = "Lithuanian";
            Click(options, "btnApply_Click");
            // Apply must change the text of a launcher that is already open, without reopening it.
            Assert.Equal("Paleisti", Get<Button>(launcher, "btnRun").Text);
            Assert.Equal("Taikyti", Get<Button>(options, "btnApply").Text);
            options.Dispose();
            launcher.Dispose();

            // The new launcher reads the saved language back, so the choice survives a restart.
            launcher = NewLauncher();
            Assert.Equal("Paleisti", Get<Button>(launcher, "btnRun").Text);
            options = new Options();
            Get<ComboBox>(options, "LocalizationComboBox").Text = "English";
            Click(options, "btnApply_Click");
            Assert.Equal("Normal run", Get<Button>(launcher, "btnRun").Text);
            options.Dispose();
            launcher.Dispose();
        }

        [Fact]
        public void RemembersTheLastSelectedMod()
        {
            string szGame = NewGame();
            WriteMod(szGame, "a-mod", "");
            WriteMod(szGame, "b-mod", "");
            Utility.SetRegKey("bRememberLastMod", "True");
            var launcher = NewLauncher();
            Select(launcher, 2);
            string szSelected = Launcher.szCurrentMod;
            // The selection is written while closing, when bRememberLastMod is True.
            Call(launcher, "Launcher_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            launcher.Dispose();

            Launcher.UpdateRegKeys();
            // This uses new Launcher rather than NewLauncher, which would reset the static
            // selectedIndex to 0 and hide what was remembered.
            launcher = new Launcher();
            Click(launcher, "mnum_refresh_Click");
            Assert.Equal(szSelected, Launcher.szCurrentMod);
            Assert.Equal("---", Get<Label>(launcher, "lblTitle").Text);
            launcher.Dispose();

            // Only three rows exist, so index 5 is out of range and must fall back to the normal
            // game.
            Utility.SetRegKey("iSelectedModification", "5");
            Launcher.UpdateRegKeys();
            launcher = new Launcher();
            Click(launcher, "mnum_refresh_Click");
            Assert.Equal("Far Cry Normal", Launcher.szCurrentMod);
            launcher.Dispose();
        }
    }
}
