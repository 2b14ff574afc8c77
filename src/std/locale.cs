/*
 * Declares std.locale as a native C++ type holding three nested native types, LocaleId, _Locimp
 * and facet, none of which exposes members to managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct locale
	{
		[NativeCppClass]
		[MiscellaneousBits(64)]
		[DebugInfoInPDB]
		internal struct LocaleId { }

		[NativeCppClass]
		[MiscellaneousBits(64)]
		[DebugInfoInPDB]
		internal struct _Locimp { }

		[NativeCppClass]
		[MiscellaneousBits(64)]
		[DebugInfoInPDB]
		internal struct facet { }
	}
}
