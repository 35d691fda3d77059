/*
 * Declares a bucket callback that reports through its out AContinue flag, and bucket sizes valued
 * 0 to 7, not the sizes in their names.
 */
namespace ShineOn.Rtl {
public delegate void TBucketProc(object AInfo, object AItem, object AData, out bool AContinue);

public enum TBucketListSizes {
  BucketSize2,
  BucketSize4,
  BucketSize8,
  BucketSize16,
  BucketSize32,
  BucketSize64,
  BucketSize128,
  BucketSize256
}
}
