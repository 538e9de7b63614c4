/*
 * Exercises AddInDocEventHandler directly rather than through page events. The tests cover a null
 * document, a document whose connection-point container has no HTMLDocumentEvents point, and a
 * HostDocument that is connected, disconnected, reconnected and disposed. The connected add-in is
 * passed to the handler so that clicks can set its ToolTip.
 */
using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using ExpressionWeb;
using Microsoft.Expression.Web.Interop.Designer;
using Xunit;

namespace ToolTipsAddin.Tests
{
    /// <summary>
    /// The error paths of DocumentEventHandler, through the add-in's AddInDocEventHandler.
    /// </summary>
    public class DocumentEventHandlerTests
    {
        private readonly HostApplication application = new HostApplication();
        private readonly Connect addin = new Connect();

        public DocumentEventHandlerTests()
        {
            addin.OnConnection(application);
        }

        [Fact]
        public void NullDocumentIsRefused()
        {
            Assert.Throws<ArgumentNullException>(() => new AddInDocEventHandler(null, addin));
        }

        [Fact]
        public void DocumentWithoutDocumentEventsFails()
        {
            // NoEventsDocument's FindConnectionPoint returns null for every interface, and the
            // handler is expected to report that as an ApplicationException.
            Assert.Throws<ApplicationException>(() => new AddInDocEventHandler(new NoEventsDocument(), addin));
        }

        [Fact]
        public void DisconnectStopsEventsAndConnectStartsThemAgain()
        {
            // The file is deleted as soon as HostDocument has parsed it into elements. Later
            // clicks use only those parsed elements, so no cleanup is needed.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<p>Text</p>");
            var document = new HostDocument(path);
            File.Delete(path);
            var handler = new AddInDocEventHandler(document, addin);
            Assert.True(handler.ondragstart());

            // After Disconnect the document has no sink from this handler, so the click cannot
            // reach the add-in and ToolTip stays null.
            handler.Disconnect();
            document.Click(0);
            Assert.Null(addin.ToolTip);

            handler.Connect();
            document.Click(0);
            Assert.Equal("P (source index 0)", addin.ToolTip);

            handler.Dispose();
            // Dispose must both clear Connected and unadvise, leaving the document's sink
            // dictionary empty.
            Assert.False(handler.Connected);
            Assert.Equal(0, document.SinkCount);
        }

        /// <summary>
        /// A document that offers no HTMLDocumentEvents connection point.
        /// </summary>
        private class NoEventsDocument : DesignerDocument, IConnectionPointContainer
        {
            public IHTMLFramesCollection2 frames => null;

            public IHTMLWindow2 parentWindow => null;

            public void parseCodeChanges()
            {
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                ppEnum = null;
            }

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                ppCP = null;
            }
        }
    }
}
