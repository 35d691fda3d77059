/*
 * Declares a notification delegate that takes only the sending object.
 */
namespace ShineOn.Rtl {
public delegate void TNotifyEvent(object Sender);
}
