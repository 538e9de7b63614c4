namespace Microsoft.Expression.Web.Interop
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enumeration defining the View modes of a PageWindow.
	/// </summary>
	[CompilerGenerated, TypeIdentifier("67de731b-2437-4deb-8e17-bcfa32129187", "Microsoft.Expression.Web.Interop.PageViewMode"), Guid("6EF4FA06-6BED-4629-A013-0153265B0479")]
	public enum PageViewMode
	{
        /// <summary>
        /// Fields of a PageWindow use default view mode.
        /// </summary>
        PageViewDefault = 0,
        /// <summary>
        /// Displays data as two-dimensional flat plane.
        /// </summary>
		PageViewNormal = 1,
        /// <summary>
        /// Displays data as HTML source.
        /// </summary>
		PageViewHtml = 2,
        /// <summary>
        /// Mode unused. Reserved for future use.
        /// </summary>
		PageViewNoFrames = 4,
        /// <summary>
        /// Displays data in a window divided into two panes.
        /// </summary>
		PageViewSplit = 0x10,
        /// <summary>
        /// Displays data as plain text.
        /// </summary>
        PageViewText = 0x20,
        /// <summary>
        /// Displays data as Xml source.
        /// </summary>
		PageViewXml = 0x40,
        /// <summary>
        /// Displays data without a container document.
        /// </summary>
		PageViewNoWindow = 0x80,
        /// <summary>
        /// Displays data as it would appear on a printed page.
        /// </summary>
		PageViewPrintPreview = 0x100,
        /// <summary>
        /// Displays data transitively between normal, HTML and split modes.
        /// </summary>
		PageViewInBetween = 0x200,
        /// <summary>
        /// Fields of a PageWindow use invalid view mode.
        /// </summary>
		PageViewInvalid = -1
	}
}
