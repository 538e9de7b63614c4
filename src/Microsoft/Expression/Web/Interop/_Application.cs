namespace Microsoft.Expression.Web.Interop
{
	using Microsoft.Expression.Web.Interop.Designer;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Represents the Application COM object.
	/// </summary>
	[ComImport, TypeIdentifier, CompilerGenerated, DefaultMember("Name"), Guid("A0E5E09A-44D6-448E-AC4F-D969D9A9015F")]
	public interface _Application
	{
		// Properties
		/// <summary>
		/// Gets the active HTML document.
		/// Values: Microsoft.Expression.Web.Interop.Designer.DesignerDocument
		/// </summary>
		DesignerDocument ActiveDocument
		{
			// DispIds are fixed by the COM object and are not contiguous (2, 3, 4, 9, 0x15).
			// Renumbering them or closing the gaps would bind calls to the wrong member.
			[return: MarshalAs(UnmanagedType.Interface)][DispId(2)]
			get;
		}

		/// <summary>
		/// Gets the active document window.
		/// Values: Microsoft.Expression.Web.Interop.PageWindow
		/// </summary>
		PageWindow ActivePageWindow
		{
			// The getter returns an interface pointer, exposed here as PageWindow.
			[return: MarshalAs(UnmanagedType.Interface)][DispId(3)]
			get;
		}

		/// <summary>
		/// Gets the web site for the current active document, application or project item.
		/// Values: Microsoft.Expression.Web.Interop.Web object
		/// </summary>
		Web ActiveWeb
		{
			// The attribute order inside the brackets differs from the getters above but does not
			// change marshaling.
			[DispId(4)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Gets a reference to the command bars collection.
		/// Values: Microsoft.Expression.Web.Interop.Legacy.CommandBars object
		/// </summary>
		Microsoft.Expression.Web.Interop.Legacy.CommandBars CommandBars
		{
			// The Legacy namespace is not imported, so the property type is written in full.
			[DispId(9)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		// Methods

		/// <summary>
		/// Gets the PageWindow interface of a specified document.
		/// </summary>
		[DispId(0x15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PageWindow LocatePage(
			[In, MarshalAs(UnmanagedType.BStr)] string DocumentUrl,
			[In] PageViewMode ViewMode = PageViewMode.PageViewDefault);
	}
}
