/*
 * Five float formatting styles; ffGeneral is 0 and therefore the default value.
 */
namespace ShineOn.Rtl {
public enum TFloatFormat {
  ffGeneral,
  ffExponent,
  ffFixed,
  ffNumber,
  ffCurrency
}
}
