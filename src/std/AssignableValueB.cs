/*
 * Declares an empty value type whose assignment routine AssignValueB does nothing, leaving the
 * target unchanged.
 */
namespace std
{
	[System.Runtime.CompilerServices.NativeCppClass]
	[Microsoft.VisualC.MiscellaneousBits(64)]
	[Microsoft.VisualC.DebugInfoInPDB]
	internal struct AssignableValueB
	{
		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void AssignValueB(AssignableValueB* target, AssignableValueB* source)
		{
		}
	}
}
