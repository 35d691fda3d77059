using System;
using ShineOn.Rtl;

/// <summary>
/// Usage: IniExample.exe FILE SECTION TEXT. Prints the keys of SECTION in the INI file FILE with
/// their values, then builds a TSysCharSet from the characters of TEXT.
/// </summary>
internal static class Program {
  private static void Main(string[] args) {
    using (TIniFile ini = new TIniFile(args[0])) {
      TStringList keys = new TStringList();
      ini.ReadSection(args[1], keys);
      for (int i = 0; i < keys.Count; i++) {
        Console.WriteLine("{0} = {1}", keys.Strings[i], ini.ReadString(args[1], keys.Strings[i], string.Empty));
      }
    }

    TSysCharSet letters = new TSysCharSet();
    foreach (char c in args[2]) {
      letters.Set(c);
    }
    Console.WriteLine("'{0}' in set: {1}, 'z' in set: {2}", args[2][0], TSysCharSet.op_In(args[2][0], letters), TSysCharSet.op_In('z', letters));

    TSysCharSet vowels = new TSysCharSet();
    foreach (char c in "aeiou") {
      vowels.Set(c);
    }
    TSysCharSet both = letters + vowels;
    TSysCharSet consonants = letters - vowels;
    Console.WriteLine("'a' in text + vowels: {0}, 'a' in text - vowels: {1}", TSysCharSet.op_In('a', both), TSysCharSet.op_In('a', consonants));

    letters.Clear(args[2][0]);
    Console.WriteLine("'{0}' in set after Clear: {1}", args[2][0], TSysCharSet.op_In(args[2][0], letters));
  }
}
