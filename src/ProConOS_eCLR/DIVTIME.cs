/*
 * Division of a TIME by a generic ANY_NUM operand; its only overload returns 0 whatever IN1 and
 * IN2 are.
 */
namespace ProConOS_eCLR {
	using System;
	using System.Iec61131Lib;

	/// <summary>Division - Generic Version</summary>
	[Obsolete("Please use DIV_TIME instead.")]
	[FUNCTION("TIME", IsInline = true)]
	public static class DIVTIME {
		public static uint __Process([VAR_INPUT("TIME"), NameVisible(false)]uint IN1,
			[VAR_INPUT("ANY_NUM", true), NameVisible(false)]ref Any IN2) {
			return 0;
		}
	}
}
