/*
 * Three duplicate-handling choices; Ignore is 0, so it is the default value.
 */
namespace ShineOn.Rtl {
public enum TDuplicates {
  Ignore,
  Accept,
  Error
}
}
