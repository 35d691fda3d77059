/*
 * Declares an internal read/write bracketing interface with a fixed COM GUID; only BeginWrite
 * returns a result.
 */
using System;
using System.Runtime.InteropServices;

namespace ShineOn.Rtl {
[Guid("7B108C52-1D8F-4CDB-9CDF-57E071193D3F")]
interface IReadWriteSync {
  void BeginRead();
  void EndRead();
  bool BeginWrite();
  void EndWrite();
}
}
