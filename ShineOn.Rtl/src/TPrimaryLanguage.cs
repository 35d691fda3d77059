/*
 * Maps primary language names to fixed numbers; they are declared alphabetically rather than
 * numerically, and Neutral is 0. Croatian and Serbian both hold 26, so the two compare equal and a
 * stored 26 cannot show which one was meant.
 */
namespace ShineOn.Rtl {
  public enum TPrimaryLanguage {
    Neutral,
    Afrikaans = 54,
    Albanian = 28,
    Arabic = 1,
    Basque = 45,
    Belarusian = 35,
    Bulgarian = 2,
    Catalan = 3,
    Chinese = 4,
    Croatian = 26,
    Czech = 5,
    Danish = 6,
    Dutch = 19,
    English = 9,
    Estonian = 37,
    Faeroese = 56,
    Farsi = 41,
    Finnish = 11,
    French = 12,
    German = 7,
    Greek = 8,
    Hebrew = 13,
    Hungarian = 14,
    Icelandic = 15,
    Indonesian = 33,
    Italian = 16,
    Japanese = 17,
    Korean = 18,
    Latvian = 38,
    Lithuanian = 39,
    Norwegian = 20,
    Polish = 21,
    Portuguese = 22,
    Romanian = 24,
    Russian = 25,
    Serbian = 26,
    Slovak = 27,
    Slovenian = 36,
    Spanish = 10,
    Swedish = 29,
    Thai = 30,
    Turkish = 31,
    Ukranian = 34,
    Vietnamese = 42
  }
}
