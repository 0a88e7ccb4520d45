/*
 * Reads every string and icon property of Resources and checks each against a fragment of its
 * expected text or against a 16x16 size. It also checks that a culture with no resources of its
 * own still gets the neutral ones.
 */
using System.Drawing;
using System.Globalization;
using Help.Properties;
using Xunit;

namespace Help.Tests {
    /// <summary>
    ///   The lookups of the strongly typed resource class, one test a job.
    ///   They share the static Resources.Culture, so they stay in one class and run one at a time.
    /// </summary>
    public class ResourcesTests {

        [Fact]
        public void StringsLoadAsTheTextTheirNamesSay() {
            // The frameset's "page" frame is the one that ContentsHtml's base tag targets, so
            // these checks together confirm that the two strings agree on that name.
            Assert.Contains("<frame name=\"contents\" src=\"contents.html\">", Resources.FramesetHtml);
            Assert.Contains("<frame name=\"page\">", Resources.FramesetHtml);
            Assert.Contains("href=\"viewer.css\"", Resources.ContentsHtml);
            Assert.Contains("<base target=\"page\">", Resources.ContentsHtml);
            // FrameForcingScript is expected to be a whole script element that mentions
            // index.html, not bare JavaScript.
            Assert.StartsWith("<script", Resources.FrameForcingScript);
            Assert.Contains("\"index.html\"", Resources.FrameForcingScript);
            Assert.StartsWith("body {", Resources.ViewerCss);
        }

        [Fact]
        public void IconsLoadAsSixteenPixelBitmaps() {
            Bitmap[] icons = {
                Resources.Icon_Back, Resources.Icon_BookClosed, Resources.Icon_BookOpen, Resources.Icon_Error,
                Resources.Icon_Forwards, Resources.Icon_PageBlue, Resources.Icon_PageCode, Resources.Icon_PageCopy,
                Resources.Icon_PageWhiteText, Resources.Icon_Printer, Resources.page_world,
            };
            foreach (Bitmap icon in icons) {
                Assert.Equal(new Size(16, 16), icon.Size);
            }
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral() {
            try {
                // Resource lookup falls back from fr-FR to fr and then to the neutral resources,
                // so the neutral frameset and icon are what this expects.
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Contains("<frameset", Resources.FramesetHtml);
                Assert.Equal(new Size(16, 16), Resources.Icon_Back.Size);
            }
            finally {
                // Resetting in finally runs even when an assertion throws, so later tests go back
                // to lookups by the current UI culture.
                Resources.Culture = null;
            }
        }
    }
}
