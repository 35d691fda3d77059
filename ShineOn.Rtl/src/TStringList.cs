namespace ShineOn.Rtl {
/// <summary>
/// The list of strings that callers create, as TIniFile.ReadSection fills it.
/// </summary>
public class TStringList : TStrings {
}
}
