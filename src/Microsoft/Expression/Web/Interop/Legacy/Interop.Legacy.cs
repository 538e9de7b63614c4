namespace Microsoft.Expression.Web.Interop.Legacy
{
	using System;
	using System.Collections;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// These interfaces only mirror the host's COM types. Only the members declared here can be
	/// called, and each DispId must match the host's.
	/// </summary>
	[Guid("411A3792-82DF-4741-9C05-A600BB000407"), ComImport, CompilerGenerated, TypeIdentifier]
	public interface CommandBar : _IMsoOleAccDispObj, IAccessible
	{
		CommandBarControls Controls
		{
			[DispId(0x60040003)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		bool Visible
		{
			[DispId(0x6004001e)]
			get;
			[DispId(0x6004001e)][param: In]
			set;
		}
	}

	[Guid("98FBFA69-E707-492A-9875-62C67F6B7151"), CompilerGenerated, TypeIdentifier, ComImport]
	public interface CommandBarControl : _IMsoOleAccDispObj, IAccessible
	{
		/// <summary>
		/// Temporary is optional, so callers may leave it out.
		/// </summary>
		[DispId(0x60040007)]
		void Delete(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Temporary);
	}

	[CompilerGenerated, TypeIdentifier, Guid("5FE330C7-75C5-4F2C-B719-B4776BA638CA"), ComImport, DefaultMember("Item")]
	public interface CommandBarControls : _IMsoDispObj, IEnumerable
	{
		/// <summary>
		/// Every argument is optional, so callers give only the ones they need.
		/// </summary>
		[DispId(0x60030000)][return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl Add(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Type,
			[Optional, In, MarshalAs(UnmanagedType.Struct)] object Id,
			[MarshalAs(UnmanagedType.Struct), In, Optional] object Parameter,
			[MarshalAs(UnmanagedType.Struct), In, Optional] object Before,
			[MarshalAs(UnmanagedType.Struct), Optional, In] object Temporary);
		
		/// <summary>
		/// The custom marshaler turns the COM enumerator into an IEnumerator, which lets foreach
		/// walk the controls.
		/// </summary>
		[DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Specifies the style of the button on a CommandBarButton object.
	/// </summary>
	[CompilerGenerated, TypeIdentifier("21a56163-9798-4ab6-b550-56238adbacfb", "Microsoft.Expression.Web.Interop.Legacy.MsoButtonStyle")]
	public enum MsoButtonStyle
	{
        /// <summary>
        /// Default style based on the binding to a CommandBarControl; for example, if the button is bound to a built-in Word command, the button would appear with an icon.
        /// </summary>
        msoButtonAutomatic = 0,
        /// <summary>
        /// Show only the button icon.
        /// </summary>
        msoButtonIcon = 1,
        /// <summary>
        /// Show only the button caption.
        /// </summary>
        msoButtonCaption = 2,
        /// <summary>
        /// Show both the button icon and the caption.
        /// </summary>
        msoButtonIconAndCaption = 3,
        /// <summary>
        /// Show both the button icon and a caption that can wrap to multiple lines as needed to conserve width.
        /// </summary>
        msoButtonIconAndWrapCaption = 7,
        /// <summary>
        /// Show both the button icon and the caption but place the caption on a separate line underneath the button.
        /// </summary>
        msoButtonIconAndCaptionBelow = 11,
        /// <summary>
        /// Show the button caption wrapped to multiple lines as needed to conserve width.
        /// </summary>
        msoButtonWrapCaption = 14,
        /// <summary>
        /// Show the button icon with the wrapped caption below it.
        /// </summary>
        msoButtonIconAndWrapCaptionBelow = 15
	}

	/// <summary>
	/// Source interface whose Click is raised through the delegate and event declared below.
	/// </summary>
	[Guid("36D3DEE9-9F14-4DD5-B91D-E4DAA0699F83"), CompilerGenerated, ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
	public interface _CommandBarButtonEvents
	{
		/// <summary>
		/// CancelDefault goes in and out, so a handler's value goes back to the host.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig), DispId(1)]
		void Click(
			[In, MarshalAs(UnmanagedType.Interface)] CommandBarButton Ctrl,
			[In, Out] ref bool CancelDefault);
	}

	/// <summary>
	/// Represents the method that handles a CommandBarButton object's Click event.
	/// </summary>
	[CompilerGenerated, TypeIdentifier("21a56163-9798-4ab6-b550-56238adbacfb", "Microsoft.Expression.Web.Interop.Legacy._CommandBarButtonEvents_ClickEventHandler")]
	public delegate void _CommandBarButtonEvents_ClickEventHandler(
		[In, MarshalAs(UnmanagedType.Interface)] CommandBarButton Ctrl,
		[In, Out] ref bool CancelDefault);

	/// <summary>
	/// Ties the Click event to _CommandBarButtonEvents, so += on a button subscribes through that
	/// source interface.
	/// </summary>
	[ComEventInterface(typeof(_CommandBarButtonEvents), typeof(_CommandBarButtonEvents)), TypeIdentifier("21a56163-9798-4ab6-b550-56238adbacfb", "Microsoft.Expression.Web.Interop.Legacy._CommandBarButtonEvents_Event"), CompilerGenerated]
	public interface _CommandBarButtonEvents_Event
	{
		event _CommandBarButtonEvents_ClickEventHandler Click;
	}

	[Guid("D0C14A2E-F75B-4214-9BE5-6FE1C0E94260"), CompilerGenerated, TypeIdentifier, ComImport]
	public interface _CommandBars : _IMsoDispObj, IEnumerable
	{
		[DispId(0x60030002)][return: MarshalAs(UnmanagedType.Interface)]
		CommandBar Add(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Name,
			[MarshalAs(UnmanagedType.Struct), Optional, In] object Position,
			[Optional, In, MarshalAs(UnmanagedType.Struct)] object MenuBar,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Temporary);
		
		/// <summary>
		/// Uses DispId 0, the default member, so bars[index] maps to the COM default property.
		/// </summary>
		CommandBar this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Has the same GUID as _CommandBars, so both names stand for one COM interface.
	/// </summary>
	[Guid("D0C14A2E-F75B-4214-9BE5-6FE1C0E94260"), CompilerGenerated, TypeIdentifier, ComImport]
	public interface CommandBars : _CommandBars
	{
	}

	[Guid("3312D125-7633-4F05-B450-9C5077146144"), CompilerGenerated, TypeIdentifier, ComImport]
	public interface CommandBarButton
	{
	}

	/// <summary>
	/// These empty interfaces are only used for type identity in the inheritance lists above.
	/// </summary>
	[Guid("175CF61E-588B-421F-A422-1541AEBBB51B"), CompilerGenerated, TypeIdentifier, ComImport]
	public interface _IMsoDispObj
	{
	}

	[Guid("7D07591E-9460-498B-9D7C-925C652507CE"), CompilerGenerated, TypeIdentifier, ComImport]
	public interface _IMsoOleAccDispObj
	{
	}

	[Guid("881DD53A-8761-4787-A09A-19ED7DF99415"), CompilerGenerated, TypeIdentifier, ComImport]
	public interface IAccessible
	{
	}
}
