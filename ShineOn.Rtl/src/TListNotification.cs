/*
 * Three list change kinds, Added, Extracted and Deleted, valued 0 to 2.
 */
namespace ShineOn.Rtl {
public enum TListNotification {
  Added,
  Extracted,
  Deleted
}
}
