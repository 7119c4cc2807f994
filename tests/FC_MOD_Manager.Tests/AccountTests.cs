using System.Collections.Specialized;
using System.Windows.Forms;
using Xunit;
using static FC_MOD_Manager.Tests.TestEnvironment;

namespace FC_MOD_Manager.Tests
{
    public class AccountTests
    {
        static NameValueCollection User(string szPassword)
        {
            return new NameValueCollection { { "email", "jonas@example.lt" }, { "password", szPassword } };
        }

        [Fact]
        public void SignUpSignsInAndTheSameEmailIsRefused()
        {
            NewGame();
            using (var server = StartServer())
            {
                Launcher.szUserNick = "";
                var register = new Register();
                Get<TextBox>(register, "txtEmail").Text = "jonas@example.lt";
                Get<TextBox>(register, "txtPassword").Text = Get<TextBox>(register, "txtRetypePassword").Text = "secret";
                Get<TextBox>(register, "txtFirstName").Text = "Jonas";
                Click(register, "btnRegister_Click");
                Assert.Equal("Jonas", Launcher.szUserNick);
                Assert.Equal("jonas@example.lt", Utility.GetRegKey("email"));

                string szAnswer = Client.Request("user/register", User("other"));
                Assert.Equal("A user with this email already exists.", Localization.GetLabel(szAnswer));
                server.Kill();
            }
        }

        [Fact]
        public void LoginWelcomesWrongPasswordIsRefusedAndSignOutForgets()
        {
            NewGame();
            using (var server = StartServer())
            {
                Client.Request("user/register", User("secret"));
                var launcher = NewLauncher();
                Assert.True(Login.DoLogin("jonas@example.lt", "secret"));
                Call(launcher, "UpdateUserState");
                Assert.Equal("Welcome, jonas", Get<Label>(launcher, "lblUserState").Text);
                Assert.Equal("Wrong email or password.", Localization.GetLabel(Client.Request("user/login", User("wrong"))));

                Click(launcher, "user_cmnu_SignOut_Click");
                Assert.Equal("You are not logged in!", Get<Label>(launcher, "lblUserState").Text);
                Assert.Equal("", Utility.GetRegKey("password"));
                launcher.Dispose();
                server.Kill();
            }
        }

        [Fact]
        public void RememberedLoginSignsInOnStartAndTheLauncherShows()
        {
            NewGame();
            using (var server = StartServer())
            {
                Client.Request("user/register", User("secret"));
                Utility.AppRegKeys = new NameValueCollection { { "bLoginOnStartUp", "True" }, { "bRemeberUserData", "True" }, { "email", "jonas@example.lt" }, { "password", "secret" } };
                Launcher.szUserNick = "";
                var launcher = NewLauncher();
                launcher.Show();
                Assert.True(Pump(() => launcher.Visible && Launcher.szUserNick == "jonas", 15000));
                Assert.Equal("Welcome, jonas", Get<Label>(launcher, "lblUserState").Text);
                launcher.Dispose();
                server.Kill();
            }
        }

        [Fact]
        public void WithTheServerDownTheLauncherStartsNotSignedIn()
        {
            NewGame();
            Utility.AppRegKeys = new NameValueCollection { { "bLoginOnStartUp", "True" }, { "szServerHost", "127.0.0.1:1" } };
            Launcher.szUserNick = "";
            var launcher = NewLauncher();
            launcher.Show();
            Assert.True(Pump(() => !Get<Splash>(launcher, "splash").Visible, 15000));
            Assert.True(launcher.Visible);
            Assert.Equal("You are not logged in!", Get<Label>(launcher, "lblUserState").Text);
            launcher.Dispose();
        }

        [Fact]
        public void AccountSettingsChangeTheNameAndPasswordOnTheServer()
        {
            NewGame();
            using (var server = StartServer())
            {
                Client.Request("user/register", User("secret"));
                Assert.True(Login.DoLogin("jonas@example.lt", "secret"));
                var options = new Options(2);
                Get<TextBox>(options, "txtFirstName").Text = "Jonukas";
                Get<TextBox>(options, "txtCurrentPassword").Text = "secret";
                Get<TextBox>(options, "txtNewPassword").Text = Get<TextBox>(options, "txtReNewPassword").Text = "newer";
                Click(options, "btnOK_Click");

                Assert.Equal("ErrorWrongEmailOrPassword", Client.Request("user/login", User("secret")));
                Assert.True(Login.DoLogin("jonas@example.lt", "newer"));
                Assert.Equal("Jonukas", Launcher.szUserNick);
                server.Kill();
            }
        }

        [Fact]
        public void HostIsAvailableOnlyWhileTheServerRuns()
        {
            using (var server = StartServer())
            {
                string szHost = Client.szServerHost;
                Assert.True(Client.isServerAvailable(szHost));
                server.Kill();
                server.WaitForExit();
                Assert.False(Client.isServerAvailable(szHost));
            }
        }
    }
}
