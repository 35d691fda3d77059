/*
 * Numbers Arabic sublanguage variants from 1 to 16, leaving the value 0 without a name.
 */
namespace ShineOn.Rtl {
public enum TArabicSubLanguage {
  SaudiArabia = 1,
  Iraq = 2,
  Egypt = 3,
  Libya = 4,
  Algeria = 5,
  Morocco = 6,
  Tunisia = 7,
  Oman = 8,
  Yemen = 9,
  Syria = 10,
  Jordan = 11,
  Lebanon = 12,
  Kuwait = 13,
  UAE = 14,
  Bahrain = 15,
  Qatar = 16
}
}
