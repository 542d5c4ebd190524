/*
 * Lets callers test for, and pull out, a typed vSphere fault from a WCF FaultException. It checks
 * the FaultException<T> detail type first and, when that detail is a LocalizedMethodFault, the
 * runtime type of the fault it wraps.
 */
using System.ServiceModel;
using Vim25Api;

namespace IXREVAN.VM.VMware
{
    public static class FaultExceptionExtensions
    {
        public static bool IsFaultOfType<T>(this FaultException ex)
        {
            // A non-generic FaultException has no type arguments, so it falls through to false.
            var types = ex.GetType().GetGenericArguments();
            if (types.Length == 1)
            {
                if (typeof(T).IsAssignableFrom(types[0]))
                    return true;
                else if (typeof(LocalizedMethodFault).IsAssignableFrom(types[0]))
                {
                    if (typeof(T).IsAssignableFrom(((FaultException<LocalizedMethodFault>)ex).Detail.fault.GetType()))
                        return true;
                }
            }
            return false;
        }

        public static T GetFaultOfType<T>(this FaultException ex) where T : class
        {
            var types = ex.GetType().GetGenericArguments();
            if (types.Length == 1)
            {
                if (typeof(T).IsAssignableFrom(types[0]))
                    return ex.GetType().GetProperty("Detail").GetValue(ex, null) as T;
                else if (typeof(LocalizedMethodFault).IsAssignableFrom(types[0]))
                {
                    if (typeof(T).IsAssignableFrom(((FaultException<LocalizedMethodFault>)ex).Detail.fault.GetType()))
                        return ((FaultException<LocalizedMethodFault>)ex).Detail.fault as T;
                }
            }
            return null;
        }
    }
}
