using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Runtime.Versioning;
using ShineOn.Rtl;
namespace ShineOn.Rtl {
/// <summary>
/// LF is 0, so a default-initialised value selects LF.
/// </summary>
public enum TTextLineBreakStyle {
  LF,
  CRLF
}
}
