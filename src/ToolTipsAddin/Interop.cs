/*
 * Declares types for exchanging function pointers with native code: a struct of raw pointers and
 * matching cdecl delegate types. The struct's fields sit in memory in declaration order, so it
 * matches a native block of that shape. Each pointer becomes callable only after it is converted
 * to a delegate of matching signature, for example with Marshal.GetDelegateForFunctionPointer.
 * Strings cross as null-terminated ANSI text, and out IntPtr parameters carry back values the
 * native side writes.
 */
using System;
using System.Runtime.InteropServices;

namespace ToolTipsAddin {

    #region CLASSES
    /// <summary>
    /// Sequential layout keeps field order equal to memory order, so adding, removing or reordering
    /// a field shifts every later offset and breaks the match with the native block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    internal struct MM_Environment
    {
        /// <summary>
        /// All 27 fields are IntPtr, so the struct is 27 pointers long: 108 bytes in a 32-bit
        /// process and 216 in a 64-bit one.
        /// </summary>
        public System.IntPtr libObj;
        public System.IntPtr defineFunction;
        public System.IntPtr valueToString;
        public System.IntPtr valueToInteger;
        public System.IntPtr valueToDouble;
        public System.IntPtr valueToBoolean;
        public System.IntPtr valueToObject;
        public System.IntPtr stringToValue;
        public System.IntPtr doubleToValue;
        public System.IntPtr objectType;
        public System.IntPtr newArrayObject;
        public System.IntPtr getArrayLength;
        public System.IntPtr getElement;
        public System.IntPtr setElement;
        public System.IntPtr executeScript;
        public System.IntPtr reportError;
        public System.IntPtr getJavaVM;
        public System.IntPtr valueToUCString;
        public System.IntPtr ucstringToValue;
        public System.IntPtr getConfigFolderList;
        public System.IntPtr configFileExists;
        public System.IntPtr openConfigFile;
        public System.IntPtr getConfigFileAttributes;
        public System.IntPtr setConfigFileAttributes;
        public System.IntPtr createConfigFolder;
        public System.IntPtr removeConfigFolder;
        public System.IntPtr deleteConfigFile;
    }
    #endregion

    #region DELEGATES
    /// <summary>
    /// Cdecl means the caller removes the arguments from the stack, matching native functions
    /// declared with that convention.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_DefineFunction(
        System.IntPtr libObj,
        [MarshalAs(UnmanagedType.LPStr)] string Name,
        System.IntPtr Ccall,
        int nArgs);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_DefineSites();
    
    /// <summary>
    /// script is marshaled as an ANSI C string while sz is passed separately; rval is an out
    /// parameter, so the native side writes a pointer into it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_ExecuteScript(
        int cx,
        int obj,
        [MarshalAs(UnmanagedType.LPStr)] string script,
        uint sz,
        int file,
        int linenum,
        out System.IntPtr rval);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetAPIVersion();
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetDocContent();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetDocPath();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetNumOfTargets();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetPreviewContainer();

    /// <summary>
    /// Both positions come back through out pointers rather than through the return value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetSelection(
        out System.IntPtr piSelectionStart,
        out System.IntPtr piSelectionEnd);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetSiteRoot();
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetTabContainer();
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetTarget(int iIndex);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_GetTreeviewContainer();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_OpenDialog();
    
    /// <summary>
    /// The marshaler copies content into a temporary ANSI buffer; size is passed as given, not
    /// computed from the string.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_SetDocContent(
        [MarshalAs(UnmanagedType.LPStr)] string content,
        int size);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_SetSelection(
        int piSelectionStart,
        int piSelectionEnd);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_StringToValue(
        int cx,
        int b,
        int sz,
        int vp);

     [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate System.IntPtr d_ValueToString(
        int cx,
        System.IntPtr v,
        int pLength);
    
    /// <summary>
    /// The only delegate here with no return value; it takes a native pointer and an int length.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate void MM_InitWrapper(
        System.IntPtr MM_EnvPtr,
        int MM_EnvLen);
    #endregion
}
