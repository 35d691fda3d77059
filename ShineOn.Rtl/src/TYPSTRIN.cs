/*
 * A sort comparison delegate that receives the list and two indices rather than the items.
 */
namespace ShineOn.Rtl {
public delegate int TStringListSortCompare(TStringList List, int Index1, int Index2);
}
