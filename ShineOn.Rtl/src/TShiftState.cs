/*
 * Bit flags for held keys and mouse buttons that can be combined; for example, Shift | Ctrl gives
 * 5.
 */
using System;
namespace ShineOn.Rtl {
[Flags]
public enum TShiftState {
  Shift = 1,
  Alt = 2,
  Ctrl = 4,
  Left = 8,
  Right = 16,
  Middle = 32,
  Double = 64
}
}
