/*
 * Groups three flags and a type byte, laid out in declared field order.
 */
using System;
using System.Runtime.InteropServices;

namespace GaldaLin
{
	[ StructLayout ( LayoutKind . Sequential ) ]
	public struct SwitchTypeInfo
	{
		public bool Used;

		public byte Type;

		public bool Wrapping;

		public bool ActiveHi;
	}
}
