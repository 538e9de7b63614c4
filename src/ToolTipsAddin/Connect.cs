using Microsoft.Expression.Web.AddIn;
using Microsoft.Expression.Web.Interop;
using Microsoft.Expression.Web.Interop.Designer;

namespace ToolTipsAddin
{
    /// <summary>
    /// The add-in's entry point, created and called by Expression Web when it loads the add-in.
    /// </summary>
    public class Connect
    {
        /// <summary>
        /// The host application.
        /// </summary>
        private Application application;

        /// <summary>
        /// Gets the tooltip shown for the element last clicked, or <c>null</c> while there is none.
        /// </summary>
        public string ToolTip { get; private set; }

        /// <summary>
        /// Called by the host when the add-in is loaded: listens to its page events.
        /// </summary>
        /// <param name="application">The host's <see cref="Application"/>.</param>
        public void OnConnection(object application)
        {
            // The cast throws InvalidCastException if the host passes something other than an
            // Application.
            this.application = (Application)application;

            // The factory ignores the app argument and hands this add-in to every document
            // handler.
            var activateHandler = new OnPageWindowActivateHandler(
                this.application,
                ActiveDocumentChanged,
                (app, doc, connect) => new AddInDocEventHandler(doc, connect),
                this);
            // Closing a page and activating a page both clear the tooltip through the same
            // callback.
            var closeHandler = new AddinOnPageCloseHandler(this.application, ActiveDocumentChanged);

            // Both subscriptions go through COM events, and that keeps the handler objects alive.
            this.application.OnPageWindowActivate += activateHandler.EventHandler;
            this.application.OnPageClose += closeHandler.EventHandler;
        }

        /// <summary>
        /// Shows the tooltip of the element clicked in a document.
        /// </summary>
        /// <param name="doc">The document clicked.</param>
        /// <returns><c>true</c>, so that the designer goes on with its own handling of the click.</returns>
        public bool HandleClick(DesignerDocument doc)
        {
            // srcElement is the element that the window's current event was raised on.
            IHTMLElement element = doc.parentWindow.@event.srcElement;
            // A DIV at source index 12 gives "DIV (source index 12)".
            ToolTip = string.Format("{0} (source index {1})", element.tagName, element.sourceIndex);
            return true;
        }

        /// <summary>
        /// The active document has changed: the tooltip, which belonged to the document left, is cleared.
        /// </summary>
        /// <param name="doc">The document that is now active, or that is closing.</param>
        private void ActiveDocumentChanged(DesignerDocument doc)
        {
            ToolTip = null;
        }
    }
}
