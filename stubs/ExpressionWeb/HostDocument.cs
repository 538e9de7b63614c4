// Stand-in for Expression Web: a page's designer document, built from its file, with its window, elements and click events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;
using Microsoft.Expression.Web.Interop.Designer;

namespace ExpressionWeb
{
    /// <summary>
    /// A designer document: each start tag is an element, numbered from 0 in source order,
    /// and each iframe opens its file as a nested document. It is its own connection point
    /// for HTMLDocumentEvents.
    /// </summary>
    public class HostDocument : DesignerDocument, IConnectionPointContainer, IConnectionPoint
    {
        private static readonly Regex StartTag = new Regex(@"<([a-zA-Z][\w-]*)[^>]*>");
        private static readonly Regex Source = new Regex(@"\bsrc\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase);

        private readonly Dictionary<int, HTMLDocumentEvents> sinks = new Dictionary<int, HTMLDocumentEvents>();
        private readonly List<HostElement> elements = new List<HostElement>();
        private readonly HostWindow window;
        private int lastCookie;

        public HostDocument(string path)
        {
            FileName = path;
            window = new HostWindow(this);
            string html = File.ReadAllText(path);
            foreach (Match tag in StartTag.Matches(html))
            {
                string name = tag.Groups[1].Value.ToUpperInvariant();
                elements.Add(new HostElement(name, elements.Count, OuterHtml(html, tag)));
                Match source = name == "IFRAME" ? Source.Match(tag.Value) : Match.Empty;
                if (source.Success)
                {
                    string frame = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), source.Groups[1].Value));
                    window.Frames.Add(new HostDocument(frame).window);
                }
            }
        }

        public string FileName { get; }

        public int SinkCount => sinks.Count;

        public IHTMLFramesCollection2 frames => window;

        public IHTMLWindow2 parentWindow => window;

        public void parseCodeChanges()
        {
        }

        /// <summary>
        /// This document and every document nested in its frames.
        /// </summary>
        public IEnumerable<HostDocument> WithFrames()
        {
            return new[] { this }.Concat(window.Frames.SelectMany(frame => frame.Document.WithFrames()));
        }

        /// <summary>
        /// Clicks element <paramref name="index"/>: sets the window's event, then calls every sink advised now.
        /// </summary>
        public void Click(int index)
        {
            if (index < 0 || index >= elements.Count)
            {
                throw new InvalidOperationException(FileName + " has no element " + index);
            }

            window.@event = new HostEvent(elements[index]);
            foreach (HTMLDocumentEvents sink in sinks.Values.ToArray())
            {
                sink.onclick();
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            ppEnum = null;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(HTMLDocumentEvents).GUID ? this : null;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(HTMLDocumentEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks[pdwCookie] = (HTMLDocumentEvents)pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            ppEnum = null;
        }

        /// <summary>
        /// The element's text in the file: from its start tag to its matching end tag, or the start tag alone.
        /// </summary>
        private static string OuterHtml(string html, Match start)
        {
            var tags = new Regex("<(/?)" + start.Groups[1].Value + @"\b[^>]*>", RegexOptions.IgnoreCase);
            int depth = 0;
            for (Match tag = tags.Match(html, start.Index); tag.Success; tag = tag.NextMatch())
            {
                depth += tag.Groups[1].Length == 0 ? 1 : -1;
                if (depth == 0)
                {
                    return html.Substring(start.Index, tag.Index + tag.Length - start.Index);
                }
            }

            return start.Value;
        }
    }

    /// <summary>
    /// A document's window: the collection of its frames' windows, and the event of the last click.
    /// </summary>
    public class HostWindow : IHTMLWindow2
    {
        public HostWindow(HostDocument document)
        {
            Document = document;
        }

        public HostDocument Document { get; }

        public List<HostWindow> Frames { get; } = new List<HostWindow>();

        public IHTMLDocument2 document => Document;

        public EventObject @event { get; set; }

        public int length => Frames.Count;

        public object item(ref object pvarIndex) => Frames[(int)pvarIndex];
    }

    /// <summary>
    /// An element of a document.
    /// </summary>
    public class HostElement : IHTMLElement
    {
        public HostElement(string tagName, int sourceIndex, string outerHTML)
        {
            this.tagName = tagName;
            this.sourceIndex = sourceIndex;
            this.outerHTML = outerHTML;
        }

        public string tagName { get; }

        public int sourceIndex { get; }

        public string innerHTML { get; set; }

        public string outerHTML { get; set; }
    }

    /// <summary>
    /// The event of a click: the element clicked.
    /// </summary>
    public class HostEvent : EventObject
    {
        public HostEvent(IHTMLElement srcElement)
        {
            this.srcElement = srcElement;
        }

        public IHTMLElement srcElement { get; }
    }
}
