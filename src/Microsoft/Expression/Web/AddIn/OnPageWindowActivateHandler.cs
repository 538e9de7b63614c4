/*
 * Keeps per-document event handlers in step with the page window that becomes active. On each
 * call, EventHandler first disconnects every stored handler. It then either rebuilds the list for
 * a newly active document, with one handler per document in its frame tree, or reconnects the
 * stored list when the same document comes back. currentDoc and docEventHandlers carry state from
 * one call to the next, and documentChanged is told of the active document last.
 */
using System;
using System.Collections.Generic;
using Microsoft.Expression.Web.Interop;
using Microsoft.Expression.Web.Interop.Designer;
using ToolTipsAddin;

namespace Microsoft.Expression.Web.AddIn
{
    public delegate void AddinActiveDocumentChanged(DesignerDocument doc);

    /// <summary>
    /// Called once for the top document and once for each nested frame document it contains.
    /// </summary>
    public delegate DocumentEventHandler DocumentEventHandlerFactory(
        Application app,
        DesignerDocument doc,
        Connect connect);


    public class OnPageWindowActivateHandler
    {
        private Application application;
        private AddinActiveDocumentChanged documentChanged;
        private DocumentEventHandlerFactory documentEventHandlerFactory;
        /// <summary>
        /// The document the stored handlers belong to; it is compared by reference on each
        /// activation to choose between rebuilding and reconnecting.
        /// </summary>
        private DesignerDocument currentDoc;

        private Connect Connect { get; set; }

        /// <summary>
        /// Handlers for currentDoc and every nested frame document, each parent listed before its
        /// frames.
        /// </summary>
        private List<DocumentEventHandler> docEventHandlers =
            new List<DocumentEventHandler>();

        public OnPageWindowActivateHandler(
            Application application,
            AddinActiveDocumentChanged documentChanged,
            DocumentEventHandlerFactory documentEventHandlerFactory,
			Connect connect)
        {
            this.application = application;
            this.documentChanged = documentChanged;
            this.documentEventHandlerFactory = documentEventHandlerFactory;
            this.Connect = connect;
        }

        /// <summary>
        /// Handler for ApplicationEvents_Event.OnPageWindowActivate event
        /// </summary>
        public void EventHandler(PageWindow page)
        {
            var doc = page.Document;

            // Runs first on every activation, so switching documents, or activating a page with no
            // document, leaves no old handler connected.
            DisconnectExistingEventHandlers();
            // doc is passed on below as a DesignerDocument with no cast, so this test fails only
            // when it is null.
            if (doc is DesignerDocument)
            {
                if (doc != currentDoc)
                {
                    // The old handlers are already disconnected above, so they are simply dropped
                    // here.
                    docEventHandlers.Clear();

                    AttachNestedDocumentEventHandlers(
                            ref docEventHandlers,
                            doc);

                    // Set only after the whole frame tree has been walked.
                    currentDoc = doc;
                }
                else
                {
                    ReconnectExistingEventHandlers();
                }
            }

            if (documentChanged != null)
            {
                documentChanged(doc);
            }
        }

        private void DisconnectExistingEventHandlers()
        {
            // ToArray iterates a copy, so the list can change during the calls without breaking
            // the loop.
            foreach (DocumentEventHandler eventHandler in docEventHandlers.ToArray())
            {
                eventHandler.Disconnect();
            }
        }

        private void ReconnectExistingEventHandlers()
        {
            foreach (DocumentEventHandler eventHandler in docEventHandlers.ToArray())
            {
                eventHandler.Connect();
            }
        }

        /// <summary>
        /// Walks the tree depth-first: a page with frames A and B, where A holds frame C, yields
        /// the list [page, A, C, B].
        /// </summary>
        private void AttachNestedDocumentEventHandlers(
            ref List<DocumentEventHandler> handlerList,
            DesignerDocument doc)
        {
            var handler = documentEventHandlerFactory(
                this.application,
                doc,
                this.Connect);
            handlerList.Add(handler);

            // Must trigger the compilation of the DOM first!
            doc.parseCodeChanges();
            int framesLen = doc.frames.length;

            if (framesLen == 0)
                return;

            // Try to connect to any iframe documents
            var frames = doc.frames;

            for (int i = 0; i < framesLen; i++)
            {
                // item takes its index by ref as object, so i is boxed first.
                object idx = i;
                var window = (IHTMLWindow2)frames.item(ref idx);
                // Throws InvalidCastException if a frame's document is not a DesignerDocument.
                var curr = (DesignerDocument)window.document;
                AttachNestedDocumentEventHandlers(ref handlerList, curr);
            }
        }
    }
}
