/*
 * Generic sublanguage values: Neutral 0, Default 1 and SystemDefault 2.
 */
namespace ShineOn.Rtl {
public enum TSubLanguage {
  Neutral,
  Default,
  SystemDefault
}
}
