/*
 * Declares the managed shapes for a native call boundary: a struct that mirrors a table of raw
 * function pointers, and cdecl delegate types describing each native entry point's signature. An
 * init delegate pairs a pointer with an int length, and the per-function delegates let individual
 * table entries be invoked from managed code.
 */
namespace ToolTips
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As a C# struct it gets sequential layout by default, so field order must match the native
    /// table exactly; reordering or inserting a field shifts every later pointer.
    /// </summary>
    internal struct MM_Environment
    {
        /// <summary>
        /// Opaque handle kept as IntPtr; it is passed back as the first argument of
        /// d_DefineFunction.
        /// </summary>
        public IntPtr libObj;
        /// <summary>
        /// Each remaining field is an unmanaged function pointer; calling one requires
        /// Marshal.GetDelegateForFunctionPointer with the matching cdecl delegate type.
        /// </summary>
        public IntPtr defineFunction;
        public IntPtr valueToString;
        public IntPtr valueToInteger;
        public IntPtr valueToDouble;
        public IntPtr valueToBoolean;
        public IntPtr valueToObject;
        public IntPtr stringToValue;
        public IntPtr doubleToValue;
        public IntPtr objectType;
        public IntPtr newArrayObject;
        public IntPtr getArrayLength;
        public IntPtr getElement;
        public IntPtr setElement;
        public IntPtr executeScript;
        public IntPtr reportError;
        public IntPtr getJavaVM;
        public IntPtr valueToUCString;
        public IntPtr ucstringToValue;
        public IntPtr getConfigFolderList;
        public IntPtr configFileExists;
        public IntPtr openConfigFile;
        public IntPtr getConfigFileAttributes;
        public IntPtr setConfigFileAttributes;
        public IntPtr createConfigFolder;
        public IntPtr removeConfigFolder;
        public IntPtr deleteConfigFile;
    }

    /// <summary>
    /// Cdecl matters because the caller cleans the stack; a mismatched convention corrupts it on
    /// return.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void MM_InitWrapper(IntPtr MM_EnvPtr, int MM_EnvLen);

    // CCALLBACK FUNCTION PROTOTYPES

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_DefineFunction(IntPtr libObj, [MarshalAs(UnmanagedType.LPStr)] string Name, IntPtr Ccall, int nArgs);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_DefineSites();
    /// <summary>
    /// The script string is marshaled as a null-terminated ANSI copy, and rval is written by the
    /// callee, not read.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_ExecuteScript(int cx, int obj, [MarshalAs(UnmanagedType.LPStr)] string script, uint sz, int file, int linenum, out IntPtr rval);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetAPIVersion();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetDocContent();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetDocPath();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetNumOfTargets();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetPreviewContainer();
    /// <summary>
    /// Both selection bounds come back through out pointers filled by the native side.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetSelection(out IntPtr piSelectionStart, out IntPtr piSelectionEnd);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetSiteRoot();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetTabContainer();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetTarget(int iIndex);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_GetTreeviewContainer();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_OpenDialog();
    /// <summary>
    /// Content goes out as ANSI text, so characters outside the current code page are lost in
    /// conversion.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_SetDocContent([MarshalAs(UnmanagedType.LPStr)] string content, int size);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_SetSelection(int piSelectionStart, int piSelectionEnd);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_StringToValue(int cx, int b, int sz, int vp);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr d_ValueToString(int cx, IntPtr v, int pLength);
}
