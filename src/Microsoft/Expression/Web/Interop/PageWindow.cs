namespace Microsoft.Expression.Web.Interop
{
	using Microsoft.Expression.Web.Interop.Designer;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Represents a window that holds a page.
	/// </summary>
	[ComImport, CompilerGenerated, Guid("0E35FEC0-62D4-45F0-9263-5FA57E9F606A"), TypeIdentifier]
	public interface PageWindow
	{
		/// <summary>
		/// Gets the page's designer document, or null for a page that has no Design view.
		/// </summary>
		DesignerDocument Document
		{
			// Both page handlers pass this value along without checking it, so anything that
			// receives it must allow for null.
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
