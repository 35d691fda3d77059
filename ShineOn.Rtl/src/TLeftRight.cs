using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using ShineOn.Rtl;
namespace ShineOn.Rtl {
/// <summary>
/// LeftJustify is 0, so it is the default.
/// </summary>
public enum TLeftRight {
  LeftJustify,
  RightJustify
}
}
