using System;
using System.IO;
using ExpressionWeb;
using Xunit;

namespace ToolTipsAddin.Tests
{
    /// <summary>
    /// The add-in's jobs, run in the stand-in host as Expression Web runs them.
    /// </summary>
    public class AddinTests : IDisposable
    {
        /// <summary>
        /// Every test instance gets its own newly created folder, so the reuse of names such as
        /// page.htm across tests cannot collide.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;
        private readonly HostApplication application = new HostApplication();
        private readonly Connect addin = new Connect();

        public AddinTests()
        {
            // The add-in must be connected before any page is opened, because Open raises
            // OnPageWindowActivate only to handlers already subscribed.
            addin.OnConnection(application);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string Page(string name, string html)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, html);
            return path;
        }

        [Fact]
        public void ClickShowsTheElementsTagAndSourceIndex()
        {
            string page = Page("page.htm", "<html><body><h1>Title</h1><p>Text</p></body></html>");
            application.Open(page);

            // Start tags are numbered in source order: html 0, body 1, h1 2, p 3. Index 3 is
            // therefore the p element, and HostDocument upper-cases tag names, hence "P".
            application.FindDocument(page).Click(3);

            Assert.Equal("P (source index 3)", addin.ToolTip);
        }

        [Fact]
        public void ClickInAnIframeReachesTheAddin()
        {
            Page("frame.htm", "<div><span>In the frame</span></div>");
            string page = Page("page.htm", "<p>Page</p><iframe src=\"frame.htm\"></iframe>");
            application.Open(page);

            // FindDocument also searches documents nested in frames; in frame.htm, div is 0 and
            // span is 1.
            application.FindDocument(Path.Combine(folder, "frame.htm")).Click(1);

            Assert.Equal("SPAN (source index 1)", addin.ToolTip);
        }

        [Fact]
        public void OnlyTheActivePageIsConnected()
        {
            string a = Page("a.htm", "<p>A</p>");
            string b = Page("b.htm", "<div>B</div>");
            application.Open(a);
            application.Open(b);

            application.FindDocument(a).Click(0);
            // b was activated after a, so a click in a is expected to leave the tooltip as the
            // activation of b cleared it.
            Assert.Null(addin.ToolTip);
            application.FindDocument(b).Click(0);
            Assert.Equal("DIV (source index 0)", addin.ToolTip);

            application.Open(a);
            application.FindDocument(a).Click(0);
            Assert.Equal("P (source index 0)", addin.ToolTip);
            // Reactivating a must leave exactly one sink on a and none on b, so the handler of the
            // page left is expected to be disconnected.
            Assert.Equal(1, application.FindDocument(a).SinkCount);
            Assert.Equal(0, application.FindDocument(b).SinkCount);

            // Activating the page that is already active must not add a second sink. A duplicate
            // would give the same tooltip, so only SinkCount reveals it.
            application.Open(a);
            application.FindDocument(a).Click(0);
            Assert.Equal("P (source index 0)", addin.ToolTip);
            Assert.Equal(1, application.FindDocument(a).SinkCount);
        }

        [Fact]
        public void ClosingThePageClearsTheTooltip()
        {
            string page = Page("page.htm", "<p>Text</p>");
            application.Open(page);
            application.FindDocument(page).Click(0);

            // Close raises OnPageClose, whose handler was given ActiveDocumentChanged in
            // OnConnection, and that method sets ToolTip to null.
            application.Close(page);

            Assert.Null(addin.ToolTip);
        }

        [Fact]
        public void FileWithoutDesignerDocumentAttachesNothing()
        {
            string page = Page("page.htm", "<p>Text</p>");
            application.Open(page);
            application.FindDocument(page).Click(0);

            // The stub host gives a .css file no designer document. Activating it must still clear
            // the tooltip and disconnect page.htm.
            application.Open(Page("style.css", "p { color: red }"));

            Assert.Null(addin.ToolTip);
            Assert.Equal(0, application.FindDocument(page).SinkCount);
        }
    }
}
