/*
 * Twenty Spanish sublanguage variants numbered 1 to 20, with no zero member; Spanish, Mexican and
 * Modern take 1 to 3.
 */
namespace ShineOn.Rtl {
public enum TSpanishSubLanguage {
  Spanish = 1,
  Mexican = 2,
  Modern = 3,
  Guatemala = 4,
  CostaRica = 5,
  Panama = 6,
  DominicanRepublic = 7,
  Venezuela = 8,
  Colombia = 9,
  Peru = 10,
  Argentina = 11,
  Ecuador = 12,
  Chile = 13,
  Uruguay = 14,
  Paraguay = 15,
  Bolivia = 16,
  ElSalvador = 17,
  Honduras = 18,
  Nicaragua = 19,
  PuertoRico = 20
}
}
