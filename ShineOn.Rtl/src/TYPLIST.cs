/*
 * Six list assignment operations and an object comparison delegate that returns an int.
 */
namespace ShineOn.Rtl {
public enum TListAssignOp {
  Copy,
  And,
  Or,
  Xor,
  SrcUnique,
  DestUnique
}

public delegate int TListSortCompare(object Item1, object Item2);
}
