/*
 * Two help lookup kinds: Keyword at 0 and Context at 1.
 */
namespace ShineOn.Rtl {
public enum THelpType {
  Keyword,
  Context
}
}
