using System.Collections.Generic;

namespace ShineOn.Rtl {
/// <summary>
/// An ordered list of strings. Strings[i] reads or replaces the i-th one.
/// </summary>
public abstract class TStrings {
  private readonly List<string> FStrings = new List<string>();

  public int Count {
    get { return FStrings.Count; }
  }

  public IList<string> Strings {
    get { return FStrings; }
  }
}
}
