/*
 * Portuguese sublanguages declared out of numeric order: Brazilian is 1 and Portuguese is 2.
 */
namespace ShineOn.Rtl {
public enum TPortugueseSubLanguage {
  Portuguese = 2,
  Brazilian = 1
}
}
