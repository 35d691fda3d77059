/*
 * Five French sublanguage variants numbered 1 to 5; the value 0 is unnamed.
 */
namespace ShineOn.Rtl {
public enum TFrenchSubLanguage {
  French = 1,
  Belgian = 2,
  Canadian = 3,
  Swiss = 4,
  Luxembourg = 5
}
}
