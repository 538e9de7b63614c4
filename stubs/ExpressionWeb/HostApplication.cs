// Stand-in for Expression Web: its application and page windows, with only what the add-in calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Expression.Web.Interop;
using Microsoft.Expression.Web.Interop.Designer;
using Microsoft.Expression.Web.Interop.Legacy;

namespace ExpressionWeb
{
    /// <summary>
    /// The application: opens, activates and closes pages, raising its page events.
    /// </summary>
    public class HostApplication : Application
    {
        private readonly Dictionary<string, HostPageWindow> pages = new Dictionary<string, HostPageWindow>();

        public event ApplicationEvents_OnPageWindowActivateEventHandler OnPageWindowActivate;
        public event ApplicationEvents_OnPageCloseEventHandler OnPageClose;

        public DesignerDocument ActiveDocument => null;
        public PageWindow ActivePageWindow => null;
        public Web ActiveWeb => null;
        public CommandBars CommandBars => null;

        public PageWindow LocatePage(string DocumentUrl, PageViewMode ViewMode) => null;

        /// <summary>
        /// Opens a page, or activates it again if it is open.
        /// </summary>
        public void Open(string file)
        {
            string path = Path.GetFullPath(file);
            if (!pages.TryGetValue(path, out HostPageWindow page))
            {
                pages[path] = page = new HostPageWindow(path);
            }

            OnPageWindowActivate?.Invoke(page);
        }

        /// <summary>
        /// Closes an open page.
        /// </summary>
        public void Close(string file)
        {
            string path = Path.GetFullPath(file);
            if (!pages.TryGetValue(path, out HostPageWindow page))
            {
                throw new InvalidOperationException(file + " is not open");
            }

            bool cancel = false;
            OnPageClose?.Invoke(page, ref cancel);
            pages.Remove(path);
        }

        /// <summary>
        /// Finds the document of an open page, or of a frame inside one.
        /// </summary>
        public HostDocument FindDocument(string file)
        {
            string path = Path.GetFullPath(file);
            return pages.Values.Where(page => page.Document != null)
                       .SelectMany(page => ((HostDocument)page.Document).WithFrames())
                       .FirstOrDefault(doc => doc.FileName == path)
                   ?? throw new InvalidOperationException(file + " is not open");
        }
    }

    /// <summary>
    /// A page window: a designer document for an HTML page, none for any other file.
    /// </summary>
    public class HostPageWindow : PageWindow
    {
        public HostPageWindow(string path)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (extension == ".htm" || extension == ".html")
            {
                Document = new HostDocument(path);
            }
        }

        public DesignerDocument Document { get; }
    }
}
