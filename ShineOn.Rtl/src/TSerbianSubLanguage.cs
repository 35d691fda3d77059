/*
 * Serbian script variants, Latin 2 and Cyrillic 3; the values 0 and 1 are unnamed.
 */
namespace ShineOn.Rtl {
public enum TSerbianSubLanguage {
  Latin = 2,
  Cyrillic = 3
}
}
