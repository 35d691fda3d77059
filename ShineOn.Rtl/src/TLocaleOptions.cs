/*
 * Chooses the invariant locale (0, the default value) or the user locale (1).
 */
namespace ShineOn.Rtl {
public enum TLocaleOptions {
  InvariantLocale,
  UserLocale
}
}
