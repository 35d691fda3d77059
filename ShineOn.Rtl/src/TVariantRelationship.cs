/*
 * Four comparison results, with Equal at 0 as the default value.
 */
namespace ShineOn.Rtl {
public enum TVariantRelationship {
  Equal,
  LessThan,
  GreaterThan,
  NotEqual
}
}
