/*
 * Two justification sides, LeftJustify at 0 and RightJustify at 1.
 */
namespace ShineOn.Rtl {
public enum TLeftRight {
  LeftJustify,
  RightJustify
}
}
