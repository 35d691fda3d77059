using System;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Runtime.Versioning;
using ShineOn.Rtl;
namespace ShineOn.Rtl {
[Flags]
public enum TReplaceFlags {
  /// <summary>
  /// The flags can be combined; for example 3 means ReplaceAll together with IgnoreCase.
  /// </summary>
  ReplaceAll = 1,
  IgnoreCase = 2
}
}
