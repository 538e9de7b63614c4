namespace Microsoft.Expression.Web.Interop.Designer
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("3050F260-98B5-11CF-BB82-00AA00BDCE0B"), CompilerGenerated, ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface HTMLDocumentEvents
	{
		[PreserveSig, DispId(-2147418102)]
		bool onhelp();

		[PreserveSig, DispId(-600)]
		bool onclick();

		[PreserveSig, DispId(-601)]
		bool ondblclick();

		[PreserveSig, DispId(-602)]
		void onkeydown();

		[PreserveSig, DispId(-604)]
		void onkeyup();

		[PreserveSig, DispId(-603)]
		bool onkeypress();

		[PreserveSig, DispId(-605)]
		void onmousedown();

		[PreserveSig, DispId(-606)]
		void onmousemove();

		[PreserveSig, DispId(-607)]
		void onmouseup();

		[PreserveSig, DispId(-2147418103)]
		void onmouseout();

		[PreserveSig, DispId(-2147418104)]
		void onmouseover();

		[PreserveSig, DispId(-609)]
		void onreadystatechange();

		[PreserveSig, DispId(-2147418108)]
		bool onbeforeupdate();

		[PreserveSig, DispId(-2147418107)]
		void onafterupdate();

		[PreserveSig, DispId(-2147418106)]
		bool onrowexit();

		[PreserveSig, DispId(-2147418105)]
		void onrowenter();

		[PreserveSig, DispId(-2147418101)]
		bool ondragstart();

		[PreserveSig, DispId(-2147418100)]
		bool onselectstart();

		[PreserveSig, DispId(-2147418099)]
		bool onerrorupdate();
	}

	[CompilerGenerated, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), ComImport, TypeIdentifier]
	public interface IHTMLElement
	{
		string tagName
		{
			[DispId(-2147417108)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		int sourceIndex
		{
			[DispId(-2147417088)]
			get;
		}

		string innerHTML
		{
			[DispId(-2147417086)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(-2147417086)]
			set;
		}

		string outerHTML
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(-2147417084)]
			get;
			[param: MarshalAs(UnmanagedType.BStr), In]
			[DispId(-2147417084)]
			set;
		}
	}

	[CompilerGenerated, ComImport, Guid("332C4426-26CB-11D0-B483-00C04FD90119"), DefaultMember("item"), TypeIdentifier]
	public interface IHTMLFramesCollection2
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object item([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
        
		int length
		{
			[DispId(0x3e9)]
			get;
		}
	}

	[CompilerGenerated, DefaultMember("item"), TypeIdentifier, Guid("332C4427-26CB-11D0-B483-00C04FD90119"), ComImport]
	public interface IHTMLWindow2 : IHTMLFramesCollection2
	{
		IHTMLDocument2 document
		{
			[DispId(0x48f)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		EventObject @event
		{
			[return: MarshalAs(UnmanagedType.Interface)][DispId(0x490)]
			get;
		}
	}

	[CompilerGenerated, Guid("332C4425-26CB-11D0-B483-00C04FD90119"), ComImport, TypeIdentifier]
	public interface IHTMLDocument2
	{
		IHTMLFramesCollection2 frames
		{
			[DispId(0x3fb)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		IHTMLWindow2 parentWindow
		{
			[DispId(0x40a)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[CompilerGenerated, Guid("8B757A05-A898-4910-B4A3-42DFF5C6B016"), ComImport, TypeIdentifier]
	public interface DesignerDocument : IHTMLDocument2
	{
		void parseCodeChanges();
	}

	[CompilerGenerated, Guid("3050F32D-98B5-11CF-BB82-00AA00BDCE0B"), ComImport, TypeIdentifier]
	public interface EventObject
	{
		IHTMLElement srcElement
		{
			[DispId(0x3e9)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
