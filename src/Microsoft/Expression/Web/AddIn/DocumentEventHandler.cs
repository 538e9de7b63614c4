using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Expression.Web.Interop;
using Microsoft.Expression.Web.Interop.Designer;

namespace Microsoft.Expression.Web.AddIn
{
    /// <summary>
    /// Manages a connection with a DesignerDocument's HTMLDocumentEvents.
    /// </summary>
    public abstract class DocumentEventHandler : HTMLDocumentEvents, IDisposable
    {
        /// <summary>
        /// Gets the Document that this handler is connected to.
        /// </summary>
        public DesignerDocument Document { get; private set; }
        /// <summary>
        /// Kept after the first lookup, so a later reconnect skips FindConnectionPoint.
        /// </summary>
        private IConnectionPoint DocumentConnectionPoint { get; set; }
        /// <summary>
        /// Holds -1 whenever no Advise is active; Connected and Disconnect rely on that value.
        /// </summary>
        private int DocumentConnectionCookie { get; set; }
        /// <summary>
        /// A static field rather than a local because FindConnectionPoint takes the interface id by
        /// ref.
        /// </summary>
        private static Guid interfaceGuid = typeof(HTMLDocumentEvents).GUID;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentEventHandler"/>
        /// class.
        /// </summary>
        /// <param name="document">The document for which to receive events.</param>
        protected DocumentEventHandler(DesignerDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("doc");
            }

            Document = document;
            // Must be set before Connect, which does nothing while Connected reports true.
            DocumentConnectionCookie = -1;
            // Runs from the base constructor, before any derived constructor body, so event
            // overrides can be called before a subclass's own fields are set.
            Connect();
        }

        /// <summary>
        /// Gets a value indicating whether this instance is connected
        /// to a document.
        /// </summary>
        /// <value>
        /// <c>true</c>, if connected, otherwise <c>false</c>.
        /// </value>
        public bool Connected
        {
            get
            {
                return DocumentConnectionCookie != -1;
            }
        }

        /// <summary>
        /// Connects this instance to the Document so that events are raised.
        /// </summary>
        public void Connect()
        {
            // Calling Connect while already connected does nothing, so no second Advise is made.
            if (!this.Connected)
            {
                if (DocumentConnectionPoint == null)
                {
                    //Find the connection point
                    IConnectionPointContainer cpc = (IConnectionPointContainer) Document;
                    IConnectionPoint outCp;
                    cpc.FindConnectionPoint(ref interfaceGuid, out outCp);

                    DocumentConnectionPoint = outCp;
                }

                if (DocumentConnectionPoint != null)
                {
                    // connect this class as a client, firing events to this event handler
                    int cookie;
                    // From here until Unadvise, the connection point holds a reference to this
                    // handler.
                    DocumentConnectionPoint.Advise(this, out cookie);
                    DocumentConnectionCookie = cookie;
                    // A cookie of -1 is treated as a failed Advise, because -1 is the "not
                    // connected" value.
                    if (!this.Connected)
                    {
                        throw new ApplicationException("Connection point Advise failed.");
                    }
                }
                else
                {
                    // Cleared before throwing so that Connected stays false after the failure.
                    DocumentConnectionCookie = -1;
                    throw new ApplicationException("Unable to find connection point");
                }
            }
        }

        public void Disconnect()
        {
            // Calling Disconnect when not connected does nothing. Resetting the cookie lets it be
            // called again safely and lets Connect advise anew on the cached point.
            if (DocumentConnectionCookie != -1)
            {
                DocumentConnectionPoint.Unadvise(DocumentConnectionCookie);
                DocumentConnectionCookie = -1;
            }
        }

        /// <summary>
        /// When disposing is false nothing is released.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Window event is triggered after an update to bound data on the window.
        /// </summary>
        public virtual void onafterupdate()
        {

        }

        /// <summary>
        /// Window event is triggered just before an update to bound data on the window.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool onbeforeupdate()
        {
            // The overrides below that return bool have the same default: true, which lets the
            // designer carry out its default action. Returning false from an override stops that
            // action.
            return true;
        }

        /// <summary>
        /// Document event triggered when the user presses and releases a mouse button.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool onclick()
        {
            return true;
        }

        /// <summary>
        /// Window event is triggered when the user double-clicks a mouse button.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool ondblclick()
        {
            return true;
        }

        /// <summary>
        /// Document event triggered when the user starts dragging a selection or an object.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool ondragstart()
        {
            return true;
        }

        /// <summary>
        /// Window event is triggered when a dynamic link library raises an error.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool onerrorupdate()
        {
            return true;
        }

        /// <summary>
        /// Document event is triggered when the user presses the Help button or prompts
        /// Help from the user interface in some other manner.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool onhelp()
        {
            return true;
        }

        /// <summary>
        /// Document event is triggered when the user presses a key.
        /// </summary>
        public virtual void onkeydown()
        {

        }

        /// <summary>
        /// Document event is triggered when the user presses and releases an alphanumeric
        /// key.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool onkeypress()
        {
            return true;
        }

        /// <summary>
        /// Document event is triggered when the user releases a key.
        /// </summary>
        public virtual void onkeyup()
        {

        }

        /// <summary>
        /// Document event is triggered when the user presses a mouse button.
        /// </summary>
        public virtual void onmousedown()
        {

        }

        /// <summary>
        /// Document event is triggered continuously as a mouse pointer is moved over the
        /// document.
        /// </summary>
        public virtual void onmousemove()
        {

        }

        /// <summary>
        /// Document event is triggered when the user moves the mouse pointer outside the
        /// boundaries of the element.
        /// </summary>
        public virtual void onmouseout()
        {

        }

        /// <summary>
        /// Document event is triggered when the user moves the mouse pointer into the element.
        /// </summary>
        public virtual void onmouseover()
        {

        }

        /// <summary>
        /// Document event is triggered when the user releases a mouse button.
        /// </summary>
        public virtual void onmouseup()
        {

        }

        /// <summary>
        /// Document event is triggered for the object whose readyState is changed.
        /// </summary>
        public virtual void onreadystatechange()
        {

        }

        /// <summary>
        /// Window event is triggered when the current row changes in the associated data
        /// set.
        /// </summary>
        public virtual void onrowenter()
        {

        }

        /// <summary>
        /// Document event is triggered immediately before the data set of the associated
        /// element changes its current row.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool onrowexit()
        {
            return true;
        }

        /// <summary>
        /// Window event is triggered immediately before a selection of content begins.
        /// </summary>
        /// <returns><c>true</c> to allow the default actions, otherwise <c>false</c>.</returns>
        public virtual bool onselectstart()
        {
            return true;
        }
    }
}
