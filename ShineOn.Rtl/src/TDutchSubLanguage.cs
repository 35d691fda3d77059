/*
 * Dutch sublanguage variants numbered from 1; the value 0 has no name.
 */
namespace ShineOn.Rtl {
public enum TDutchSubLanguage {
  Dutch = 1,
  Belgian = 2
}
}
