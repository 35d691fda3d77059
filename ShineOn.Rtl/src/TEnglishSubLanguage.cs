/*
 * Eleven English sublanguage variants numbered 1 to 11, with no zero member.
 */
namespace ShineOn.Rtl {
public enum TEnglishSubLanguage {
  US = 1,
  UK = 2,
  Australia = 3,
  Canada = 4,
  NewZealand = 5,
  Ireland = 6,
  SouthAfrica = 7,
  Jamaica = 8,
  Caribbean = 9,
  Belize = 10,
  Trinidad = 11
}
}
