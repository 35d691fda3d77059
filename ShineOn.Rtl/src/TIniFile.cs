using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;

namespace ShineOn.Rtl {
/// <summary>
/// An INI file held in memory: [Section] lines and Key=Value lines. Section and key names match
/// without regard to case, and keep the order in which they were first read or written. Nothing
/// reaches the disk until UpdateFile.
/// </summary>
public class TIniFile : IDisposable {
  private readonly string FFileName;
  private readonly OrderedDictionary FSections = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);

  /// <summary>
  /// Reads the file when it exists; a missing file starts empty. Lines outside a section, lines
  /// without '=' and comment lines starting with ';' are passed over.
  /// </summary>
  public TIniFile(string FileName) {
    FFileName = FileName;
    if (!File.Exists(FileName)) {
      return;
    }

    string section = null;
    foreach (string text in File.ReadAllLines(FileName)) {
      string line = text.Trim();
      int equals = line.IndexOf('=');
      if (line.StartsWith("[") && line.EndsWith("]")) {
        section = line.Substring(1, line.Length - 2).Trim();
        GetSection(section);
      } else if (section != null && equals > 0 && !line.StartsWith(";")) {
        WriteString(section, line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim());
      }
    }
  }

  private OrderedDictionary GetSection(string Section) {
    OrderedDictionary result = (OrderedDictionary)FSections[Section];
    if (result == null) {
      result = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
      FSections[Section] = result;
    }
    return result;
  }

  public string ReadString(string Section, string Ident, string Default) {
    OrderedDictionary section = (OrderedDictionary)FSections[Section];
    string value = section == null ? null : (string)section[Ident];
    return value ?? Default;
  }

  /// <summary>
  /// Gives Default for a missing key and for a value that is no number.
  /// </summary>
  public int ReadInteger(string Section, string Ident, int Default) {
    int result;
    return int.TryParse(ReadString(Section, Ident, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : Default;
  }

  /// <summary>
  /// Replaces the contents of Strings with the key names of Section, in file order.
  /// </summary>
  public void ReadSection(string Section, TStrings Strings) {
    Strings.Strings.Clear();
    OrderedDictionary section = (OrderedDictionary)FSections[Section];
    if (section != null) {
      foreach (string key in section.Keys) {
        Strings.Strings.Add(key);
      }
    }
  }

  /// <summary>
  /// Sets the value of a key; a key that is there already keeps its place and its name.
  /// </summary>
  public void WriteString(string Section, string Ident, string Value) {
    OrderedDictionary section = GetSection(Section);
    int index = 0;
    foreach (DictionaryEntry entry in section) {
      if (StringComparer.OrdinalIgnoreCase.Equals(entry.Key, Ident)) {
        section[index] = Value;
        return;
      }
      index++;
    }
    section.Add(Ident, Value);
  }

  public void WriteInteger(string Section, string Ident, int Value) {
    WriteString(Section, Ident, Value.ToString(CultureInfo.InvariantCulture));
  }

  /// <summary>
  /// Writes every section as a [Section] line, its keys as Key=Value lines with nothing around the
  /// '=', and a blank line after each section.
  /// </summary>
  public void UpdateFile() {
    using (StreamWriter writer = new StreamWriter(FFileName)) {
      foreach (string name in FSections.Keys) {
        writer.WriteLine("[" + name + "]");
        OrderedDictionary section = (OrderedDictionary)FSections[name];
        foreach (string key in section.Keys) {
          writer.WriteLine(key + "=" + section[key]);
        }
        writer.WriteLine();
      }
    }
  }

  public void Free() {
    Dispose();
  }

  /// <summary>
  /// Drops what was read or written; a second call does nothing more.
  /// </summary>
  public void Dispose() {
    FSections.Clear();
  }
}
}
