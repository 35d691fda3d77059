/*
 * Lists four text-direction modes, with LeftToRight first at value 0.
 */
namespace ShineOn.Rtl {
public enum TBiDiMode {
  LeftToRight,
  RightToLeft,
  RightToLeftNoAlign,
  RightToLeftReadingOnly
}
}
