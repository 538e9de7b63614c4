namespace Microsoft.Expression.Web.Interop
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The events that the Application raises.
	/// </summary>
	[ComEventInterface(typeof(ApplicationEvents), typeof(ApplicationEvents)), TypeIdentifier("67de731b-2437-4deb-8e17-bcfa32129187", "Microsoft.Expression.Web.Interop.ApplicationEvents_Event"), CompilerGenerated]
	public interface ApplicationEvents_Event
	{
		/// <summary>
		/// Raised when a page window becomes the active one.
		/// </summary>
		event ApplicationEvents_OnPageWindowActivateEventHandler OnPageWindowActivate;

		/// <summary>
		/// Raised when a page is closing.
		/// </summary>
		event ApplicationEvents_OnPageCloseEventHandler OnPageClose;
	}
}
