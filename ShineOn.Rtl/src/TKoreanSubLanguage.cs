/*
 * Korean sublanguage variants, Korean 1 and Johab 2, with no zero member.
 */
namespace ShineOn.Rtl {
public enum TKoreanSubLanguage {
  Korean = 1,
  Johab = 2
}
}
