/*
 * Five German sublanguage variants numbered 1 to 5; the value 0 is unnamed.
 */
namespace ShineOn.Rtl {
public enum TGermanSubLanguage {
  German = 1,
  Swiss = 2,
  Austrian = 3,
  Luxembourg = 4,
  Liechtenstein = 5
}
}
