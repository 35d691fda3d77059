using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using ShineOn.Rtl;
namespace ShineOn.Rtl {
/// <summary>
/// Equal is 0, so a default value reads as Equal.
/// </summary>
public enum TVariantRelationship {
  Equal,
  LessThan,
  GreaterThan,
  NotEqual
}
}
