/*
 * Tests for and extracts a particular Vim25 fault type from a WCF FaultException. It checks the
 * FaultException<T> detail type and, for LocalizedMethodFault details, the fault wrapped inside.
 */
using System;
using System.ServiceModel;

namespace IXREVAN.VM {
  public static class FaultExceptionExtensions {
    /// <summary>
    /// Subclasses match as well, so a check for InvalidState also accepts InvalidPowerState; a
    /// non-generic FaultException gives false.
    /// </summary>
    public static Boolean IsFaultOfType<T>(this FaultException ex) {
      var types = ex.GetType().GetGenericArguments();
      if (types.Length == 1) {
        if (typeof(T).IsAssignableFrom(types[0]))
          return true;
        if (typeof(Vim25Api.LocalizedMethodFault).IsAssignableFrom(types[0]) && typeof(T).IsAssignableFrom(((FaultException<Vim25Api.LocalizedMethodFault>)ex).Detail.fault.GetType()))
          return true;
      }
      return false;
    }
    /// <summary>
    /// Returns null when nothing matches. The direct case reads Detail through reflection because
    /// the detail type is known only at run time.
    /// </summary>
    public static T GetFaultOfType<T>(this FaultException ex) where T : class {
      var types = ex.GetType().GetGenericArguments();
      if (types.Length == 1) {
        if (typeof(T).IsAssignableFrom(types[0]))
          return ex.GetType().GetProperty("Detail").GetValue(ex, null) as T;
        if (typeof(Vim25Api.LocalizedMethodFault).IsAssignableFrom(types[0]) && typeof(T).IsAssignableFrom(((FaultException<Vim25Api.LocalizedMethodFault>)ex).Detail.fault.GetType()))
          return ((FaultException<Vim25Api.LocalizedMethodFault>)ex).Detail.fault as T;
      }
      return null;
    }
  }
}
