/*
 * Norwegian sublanguage variants, Bokmal 1 and Nynorsk 2, with no zero member.
 */
namespace ShineOn.Rtl {
public enum TNorwegianSubLanguage {
  Bokmal = 1,
  Nynorsk = 2
}
}
