/*
 * Two line break styles: LF at 0, the default value, and CRLF at 1.
 */
namespace ShineOn.Rtl {
public enum TTextLineBreakStyle {
  LF,
  CRLF
}
}
