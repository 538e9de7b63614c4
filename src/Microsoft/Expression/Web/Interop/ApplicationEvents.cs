/*
 * Declares the IDispatch source interface through which the host reports that a page window has
 * become active or that a page is closing.
 */
namespace Microsoft.Expression.Web.Interop
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The source interface of the Application's events.
	/// </summary>
	[Guid("41BA4963-2FB8-498A-8F5D-5B360E53F2DE"), CompilerGenerated, ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
	public interface ApplicationEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void OnPageWindowActivate(
			[In, MarshalAs(UnmanagedType.Interface)] PageWindow pPage);

		/// <summary>
		/// Cancel is passed by reference, so a handler can write a value back to the caller before
		/// the page closes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void OnPageClose(
			[In, MarshalAs(UnmanagedType.Interface)] PageWindow pPage,
			[In] ref bool Cancel);
	}
}
