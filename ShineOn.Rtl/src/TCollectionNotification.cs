/*
 * Names three collection change events: added, extracting and deleting, valued 0 to 2.
 */
namespace ShineOn.Rtl {
public enum TCollectionNotification {
  cnAdded,
  cnExtracting,
  cnDeleting
}
}
