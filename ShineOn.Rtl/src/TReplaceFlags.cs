/*
 * Bit flags for replacement that can be combined; for example, ReplaceAll | IgnoreCase gives 3.
 */
using System;
namespace ShineOn.Rtl {
[Flags]
public enum TReplaceFlags {
  ReplaceAll = 1,
  IgnoreCase = 2
}
}
