/*
 * Italian sublanguage variants, Italian 1 and Swiss 2; the value 0 is unnamed.
 */
namespace ShineOn.Rtl {
public enum TItalianSubLanguage {
  Italian = 1,
  Swiss = 2
}
}
