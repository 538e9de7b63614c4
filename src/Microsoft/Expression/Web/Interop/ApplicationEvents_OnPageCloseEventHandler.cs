/*
 * Declares the callback signature used when a page window closes.
 */
namespace Microsoft.Expression.Web.Interop
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Cancel is passed by reference, so a value the handler assigns goes back to the caller.
    /// </summary>
    [CompilerGenerated, TypeIdentifier("67de731b-2437-4deb-8e17-bcfa32129187", "Microsoft.Expression.Web.Interop.ApplicationEvents_OnPageCloseEventHandler")]
    public delegate void ApplicationEvents_OnPageCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] PageWindow pPage, [In] ref bool Cancel);
}
