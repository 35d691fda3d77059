/*
 * Gives Pascal-style type names a home as static holder classes. Each exposes one public static
 * Value field typed with a .NET equivalent; for example, TRect holds a Rectangle and Currency
 * holds a decimal. Every Value is a single process-wide slot shared by all readers and writers. It
 * starts at its type's default (null for classes and arrays, zero or empty for structs) until code
 * assigns it. TStringItem is the one instance class and pairs a string with an object;
 * SeparatorType has no members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ShineOn.Rtl {
/// <summary>
/// Auto layout lets the runtime order the two fields, and CharSet.Auto governs how the string field
/// would be marshaled if the type crossed into native code.
/// </summary>
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
class TStringItem {
  internal string AString;
  internal object AObject;
}

static class TComponent {
  public static Component Value;
}

static class TStringsClass {
  public static TStrings.MetaClass Value;
}

static class TObjectStack {
  public static TStack Value;
}

static class TObjectQueue {
  public static TQueue Value;
}

static class TObjectBucketList {
  public static TBucketList Value;
}

static class TDate {
  public static TDateTime Value;
}

static class TTime {
  public static TDateTime Value;
}

/// <summary>
/// Has no members, so it can be named as a type but holds no Value.
/// </summary>
static class SeparatorType {
}

static class TOpenedFile {
  public static FileStream Value;
}

static class TEncoding {
  public static Encoding Value;
}

static class TCollectionItemClass {
  public static Type Value;
}

/// <summary>
/// This static class and the generic TCollection&lt;T&gt; coexist because C# tells types apart by
/// their number of type parameters.
/// </summary>
static class TCollection {
  public static TCollection<TCollectionItem> Value;
}

static class TCollectionEnumerator {
  public static IEnumerator<TCollectionItem> Value;
}

static class TObject {
  public static object Value;
}

static class TClass {
  public static Type Value;
}

static class TSeekOrigin {
  public static SeekOrigin Value;
}

static class HRESULT {
  public static int Value;
}

static class TGUID {
  public static Guid Value;
}

static class DWORD {
  public static uint Value;
}

static class TIntegerDynArray {
  public static int[] Value;
}

static class TCardinalDynArray {
  public static uint[] Value;
}

static class TWordDynArray {
  public static ushort[] Value;
}

static class TSmallIntDynArray {
  public static short[] Value;
}

static class TByteDynArray {
  public static byte[] Value;
}

static class TShortIntDynArray {
  public static sbyte[] Value;
}

static class TInt64DynArray {
  public static long[] Value;
}

/// <summary>
/// Shares uint[] with TCardinalDynArray, so values move between the two without conversion.
/// </summary>
static class TLongWordDynArray {
  public static uint[] Value;
}

static class TSingleDynArray {
  public static float[] Value;
}

static class TDoubleDynArray {
  public static double[] Value;
}

static class TBooleanDynArray {
  public static bool[] Value;
}

static class TStringDynArray {
  public static string[] Value;
}

/// <summary>
/// Uses the same array type as TStringDynArray; C# strings are already UTF-16, so both hold the
/// same kind of value.
/// </summary>
static class TWideStringDynArray {
  public static string[] Value;
}

static class TPoint {
  public static Point Value;
}

static class TRect {
  public static Rectangle Value;
}

static class TSize {
  public static Size Value;
}

/// <summary>
/// Holds a full Point with int coordinates, the same type that TPoint uses.
/// </summary>
static class TSmallPoint {
  public static Point Value;
}

static class TOleChar {
  public static char Value;
}

static class TCLSID {
  public static Guid Value;
}

static class Largeint {
  public static long Value;
}

static class LCID {
  public static ushort Value;
}

/// <summary>
/// Uses the same ushort type as LCID.
/// </summary>
static class LANGID {
  public static ushort Value;
}

static class TFileTime {
  public static System.Runtime.InteropServices.FILETIME Value;
}

static class IInterface {
    public static IUnknown Value;
}

static class EOutOfMemory {
  public static OutOfMemoryException Value;
}

static class EInOutError {
  public static IOException Value;
}

static class EExternal {
  public static SystemException Value;
}

static class EExternalException {
  public static SystemException Value;
}

static class EIntError {
  public static ArithmeticException Value;
}

static class EDivByZero {
  public static DivideByZeroException Value;
}

static class ERangeError {
  public static IndexOutOfRangeException Value;
}

static class EIntOverflow {
  public static OverflowException Value;
}

static class EMathError {
  public static ArithmeticException Value;
}

static class EInvalidOp {
  public static InvalidOperationException Value;
}

static class EZeroDivide {
  public static DivideByZeroException Value;
}

static class EOverflow {
  public static OverflowException Value;
}

/// <summary>
/// Holds an OverflowException, the same type that EOverflow and EIntOverflow use.
/// </summary>
static class EUnderflow {
  public static OverflowException Value;
}

static class EInvalidPointer {
  public static AccessViolationException Value;
}

static class EInvalidCast {
  public static InvalidCastException Value;
}

static class EConvertError {
  public static FormatException Value;
}

static class EAccessViolation {
  public static AccessViolationException Value;
}

static class EStackOverflow {
  public static StackOverflowException Value;
}

static class TAlignment {
  public static HorizontalAlignment Value;
}

static class EInvalidOperation {
  public static InvalidOperationException Value;
}

static class THandle {
  public static IntPtr Value;
}

/// <summary>
/// A decimal, so amounts keep their base-ten digits without binary rounding; for example, 0.1 + 0.2
/// stays exactly 0.3.
/// </summary>
static class Currency {
  public static decimal Value;
}

static class TVarType {
  public static ushort Value;
}
}
