/*
 * Seven thread priority levels, from Idle at 0 to TimeCritical at 6, plus two callback delegates.
 */
namespace ShineOn.Rtl {
public enum TThreadPriority {
  Idle,
  Lowest,
  Lower,
  Normal,
  Higher,
  Highest,
  TimeCritical
}

public delegate void TThreadMethod();

public delegate void TThreadMethodWithArgs(object[] Args);
}
