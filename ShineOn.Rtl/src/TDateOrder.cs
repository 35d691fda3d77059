/*
 * Internal enum of three date field orders, with month-day-year first at 0.
 */
namespace ShineOn.Rtl {
enum TDateOrder {
  doMDY,
  doDMY,
  doYMD
}
}
