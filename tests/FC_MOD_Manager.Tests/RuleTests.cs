using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Xunit;
using static FC_MOD_Manager.Tests.TestEnvironment;

namespace FC_MOD_Manager.Tests
{
    public class RuleTests
    {
        [Fact]
        public void ServerAnswersSplitIntoTitleAndMessage()
        {
            // When no title is given, the text before ": " becomes the title and the rest becomes
            // the message.
            string szTitle = "", szMessage = "Exception: Connection refused";
            Utility.FormatMsgTitle(ref szTitle, ref szMessage, "Error");
            Assert.Equal(new[] { "Exception", "Connection refused" }, new[] { szTitle, szMessage });

            // Without a colon, the default title is used and the message is left as it is.
            szTitle = ""; szMessage = "ErrorWrongEmailOrPassword";
            Utility.FormatMsgTitle(ref szTitle, ref szMessage, "Error");
            Assert.Equal(new[] { "Error", "ErrorWrongEmailOrPassword" }, new[] { szTitle, szMessage });

            // A title that is already set is kept.
            szTitle = "Registration"; szMessage = "ErrorEmailExists";
            Utility.FormatMsgTitle(ref szTitle, ref szMessage, "Error");
            Assert.Equal("Registration", szTitle);
        }

        [Fact]
        public void LoginChecksEmptyFieldsAndEmails()
        {
            // A field holding only spaces counts as empty.
            Assert.True(Utility.isEmpty("a@b.lt", " "));
            Assert.False(Utility.isEmpty("a@b.lt", "x"));
            Assert.True(Utility.isValidEmail("jonas@example.lt"));
            // An address needs a dot in its domain and must not contain spaces.
            Assert.False(Utility.isValidEmail("jonas@example"));
            Assert.False(Utility.isValidEmail("jonas example.lt"));
        }

        [Fact]
        public void SettingKeysKeepsTheOthers()
        {
            NewGame();
            // Setting one key must replace only that entry, not the whole collection.
            Utility.AppRegKeys = new NameValueCollection { { "email", "a@b.lt" }, { "password", "x" } };
            Utility.SetRegKey("password", "");
            Assert.Equal("a@b.lt", Utility.GetRegKey("email"));
            Assert.Equal("", Utility.AppRegKeys["password"]);
        }

        [Fact]
        public void UnreadableOrMissingCoverFallsBack()
        {
            // A file that exists but is not DDS, and a missing file, must both return the very
            // fallback object (Assert.Same), not a copy.
            string szPath = Path.GetTempFileName();
            File.WriteAllText(szPath, "not a dds");
            Bitmap fallback = Properties.Resources.DefaultCover;
            Assert.Same(fallback, Utility.LoadBitmap(szPath, fallback));
            Assert.Same(fallback, Utility.LoadBitmap(szPath + ".missing", fallback));
            File.Delete(szPath);
        }

        [Fact]
        public void WorkerShowsTheSplashAtLeastTheGivenTimeThenFinishes()
        {
            var events = new List<string>();
            var splash = new Splash();
            var watch = Stopwatch.StartNew();
            // The work finishes at once, so the elapsed time at the end shows the 500 ms minimum
            // splash time.
            var worker = new Worker(splash, () => events.Add("work"), 500);
            worker.Finishing += (o, e) => events.Add("finishing");
            worker.Finished += (o, e) => events.Add("finished");
            worker.Start();
            Assert.True(splash.Visible);
            // Messages are pumped while waiting; a plain sleep would not run the form's message
            // loop.
            Assert.True(Pump(() => events.Count == 3, 5000));
            Assert.True(watch.ElapsedMilliseconds >= 500);
            Assert.Equal(new[] { "work", "finishing", "finished" }, events);
            Assert.False(splash.Visible);
        }
    }
}
