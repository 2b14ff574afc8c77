/*
 * Declares an empty value type whose assignment routine AssignValueA does nothing, leaving the
 * target unchanged.
 */
namespace std
{
	[Microsoft.VisualC.MiscellaneousBits(64)]
	[Microsoft.VisualC.DebugInfoInPDB]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AssignableValueA
	{
		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void AssignValueA(AssignableValueA* target, AssignableValueA* source)
		{
		}
	}
}
