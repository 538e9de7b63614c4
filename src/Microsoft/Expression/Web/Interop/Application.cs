namespace Microsoft.Expression.Web.Interop
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Represents the Application COM object and the events it raises.
	/// </summary>
	[ComImport, CompilerGenerated, Guid("A0E5E09A-44D6-448E-AC4F-D969D9A9015F"), TypeIdentifier]
	public interface Application : _Application, ApplicationEvents_Event
	{
	}
}
