using Microsoft.Expression.Web.AddIn;
using Microsoft.Expression.Web.Interop.Designer;

namespace ToolTipsAddin
{
    /// <summary>
    /// Handles document events.
    /// </summary>
    internal class AddInDocEventHandler : DocumentEventHandler
    {
        public Connect Connection { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddInDocEventHandler"/>
        /// class.
        /// </summary>
        /// <param name="doc">The document being edited.</param>
        /// <param name="connect">The add-in entry point.</param>
        public AddInDocEventHandler(DesignerDocument doc, Connect connect)
            : base(doc)
        {
            Connection = connect;
        }

        /// <summary>
        /// Document event triggered when user clicks on the document.
        /// </summary>
        /// <returns><c>true</c> to allow default actions, otherwise <c>false</c>.</returns>
        public override bool onclick()
        {
            if (Connection != null)
            {
                // The add-in's result decides whether the default click action still runs.
                return Connection.HandleClick(this.Document);
            }

            // With no Connection the method returns false, which per the summary stops the default
            // click action instead of allowing it.
            return false;
        }
    }
}
