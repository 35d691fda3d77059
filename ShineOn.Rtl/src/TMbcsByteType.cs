/*
 * Three byte classes for multibyte text, single, lead and trail, valued 0 to 2.
 */
namespace ShineOn.Rtl {
public enum TMbcsByteType {
  SingleByte,
  LeadByte,
  TrailByte
}
}
