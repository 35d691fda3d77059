/*
 * A string callback delegate and four Chinese sublanguage variants numbered 1 to 4.
 */
namespace ShineOn.Rtl {
public delegate void TGetStrProc(string S);

public enum TChineseSubLanguage {
  Traditional = 1,
  Simplified = 2,
  HongKong = 3,
  Singapore = 4
}
}
