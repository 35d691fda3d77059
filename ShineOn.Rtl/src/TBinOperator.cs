/*
 * Enumerates seventeen arithmetic, shift, bitwise and comparison operators, numbered 0 to 16.
 */
namespace ShineOn.Rtl {
public enum TBinOperator {
  Add,
  Sub,
  Mul,
  IntDiv,
  Div,
  Mod,
  Shl,
  Shr,
  And,
  Or,
  Xor,
  GreaterEqual,
  LessEqual,
  Greater,
  Less,
  Equal,
  NotEqual
}
}
