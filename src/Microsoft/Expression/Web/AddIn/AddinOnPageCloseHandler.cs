using Microsoft.Expression.Web.Interop;
using System;

namespace Microsoft.Expression.Web.AddIn
{
    /// <summary>
    /// Set of events related to the IDE.
    /// </summary>
    public class AddinOnPageCloseHandler
    {
        /// <summary>
        /// Member variable.
        /// </summary> 
        private Application application;
        /// <summary>
        /// Member variable.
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

        public void EventHandler(PageWindow pPage, ref bool cancel)
        {
            //Invoke delegate
            docChange(pPage.Document);
        }
    }
}
