/*
 * Reports medium trust as never active; the method always returns false.
 */
namespace Community.CsharpSqlite {
  internal static class HelperMethods {
    public static bool IsRunningMediumTrust() {
      return false;
    }
  }
}
