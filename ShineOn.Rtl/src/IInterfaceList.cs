/*
 * Declares an indexed list contract over object items. It covers add, insert, remove, exchange,
 * search and Lock/Unlock, and exposes its indexer under the name Items.
 */
using System.Runtime.CompilerServices;

namespace ShineOn.Rtl {
public interface IInterfaceList {
  void Clear();
  void Delete(int Index);
  void Exchange(int Index1, int Index2);
  object First();
  int IndexOf(object Item);
  int Add(object Item);
  void Insert(int Index, object Item);
  object Last();
  int Remove(object Item);
  void Lock();
  void Unlock();

  int Capacity { get; set; }
  int Count { get; set; }
  [IndexerName("Items")]
  object this[int Index] { get; set; }
}
}
