using Microsoft.Expression.Web.Interop;
using System;

namespace Microsoft.Expression.Web.AddIn
{
    /// <summary>
    /// Handles the Application's OnPageClose event.
    /// </summary>
    public class AddinOnPageCloseHandler
    {
        /// <summary>
        /// The host application.
        /// </summary> 
        private Application application;
        /// <summary>
        /// Called with the document of the page that is closing.
        /// </summary>
        private AddinActiveDocumentChanged docChange;

        /// <summary>
        /// Initializing an instance of the <see cref="AddinOnPageCloseHandler"/> class.
        /// </summary>
        public AddinOnPageCloseHandler(Application app, AddinActiveDocumentChanged change)
        {
            //Hold the variables
            this.application = app;
            this.docChange = change;
        }

        /// <summary>
        /// Never sets cancel, so the close always goes ahead. The page's Document may be null when
        /// it has no Design view, and that null is passed on unchecked.
        /// </summary>
        public void EventHandler(PageWindow pPage, ref bool cancel)
        {
            //Invoke delegate
            docChange(pPage.Document);
        }
    }
}
