namespace Microsoft.Expression.Web.AddIn
{
    using Microsoft.Expression.Interop.WebDesigner;
    using Microsoft.Expression.Interop.WebDesignerPage;
    using ToolTips;

    public delegate void AddinActiveDocumentChanged(DesignerDocument doc);

    public delegate DocumentEventHandler DocumentEventHandlerFactory(Application app, DesignerDocument doc, Connect connect);
}
