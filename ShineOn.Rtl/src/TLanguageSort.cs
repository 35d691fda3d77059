/*
 * Sort orders per language in which many names share a value. For example, KoreanByKSC equals
 * Default at 0, and KoreanByUnicode is 1.
 */
namespace ShineOn.Rtl {
public enum TLanguageSort {
  Default,
  JapaneseByXJIS = Default,
  JapaneseByUnicode,
  ChineseByBig5 = Default,
  ChineseByPRCP = Default,
  ChineseByUnicode,
  ChineseByPRC,
  KoreanByKSC = Default,
  KoreanByUnicode,
  GermanByPhoneBook = 1
}
}
