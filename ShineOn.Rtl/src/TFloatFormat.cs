using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using ShineOn.Rtl;
namespace ShineOn.Rtl {
/// <summary>
/// ffGeneral is 0 and is the default format.
/// </summary>
public enum TFloatFormat {
  ffGeneral,
  ffExponent,
  ffFixed,
  ffNumber,
  ffCurrency
}
}
