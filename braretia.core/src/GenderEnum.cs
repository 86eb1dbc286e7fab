/*
 * Gender values; Sexless, DontKnow and Unknown all alias None (zero).
 */
namespace braretia.core
{
  public enum GenderEnum
  {
    None = 0,
    Sexless = None,
    DontKnow = None,
    Unknown = None,
    Male = 1,
    Female = 2
  }
}
