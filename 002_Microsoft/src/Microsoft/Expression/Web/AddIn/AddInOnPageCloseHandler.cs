namespace Microsoft.Expression.Web.AddIn
{
    using Microsoft.Expression.Interop.WebDesigner;
    using System;

    public class AddinOnPageCloseHandler
    {
        private Application application;
        private AddinActiveDocumentChanged docChange;

        public AddinOnPageCloseHandler(Application app, AddinActiveDocumentChanged change)
        {
            this.application = app;
            this.docChange = change;
        }

        public void EventHandler(PageWindow pPage, ref bool cancel)
        {
            this.docChange(((_PageWindow) pPage).Document);
        }
    }
}
