namespace Microsoft.Expression.Web.Interop
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Represents a web site.
	/// </summary>
	[ComImport, CompilerGenerated, Guid("669714A5-81FA-4BC8-B1AC-51DEF27565FA"), TypeIdentifier]
	public interface Web
	{
	}
}
