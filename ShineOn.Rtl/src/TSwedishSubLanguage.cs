/*
 * Swedish sublanguage variants, Sweden 1 and Finland 2; the value 0 has no name.
 */
namespace ShineOn.Rtl {
public enum TSwedishSubLanguage {
  Sweden = 1,
  Finland = 2
}
}
