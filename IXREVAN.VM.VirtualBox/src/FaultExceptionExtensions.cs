using System;
using System.ServiceModel;

namespace IXREVAN.VM.VirtualBox
{
    /// <summary>
    /// Provides extensions for WCF FaultException.
    /// </summary>
    public static class FaultExceptionExtensions
    {
        /// <summary>
        /// Returns true, if the FaultException instance represents a fault type.
        /// </summary>
        /// <typeparam name="T">Type to check.</typeparam>
        /// <param name="ex">FaultException instance.</param>
        /// <returns>True, if specified WCF fault exception contains a specified detail type, otherwise - false.</returns>
        public static bool IsFaultOfType<T>(this FaultException ex)
        {
            // Only a FaultException<TDetail> has exactly one generic argument; a plain
            // FaultException has none and yields false.
            Type[] genericArgs = ex.GetType().GetGenericArguments();
            // IsAssignableFrom lets T be a base type or interface of the detail type, not just the
            // exact type.
            if ((genericArgs.Length == 1) && (typeof(T).IsAssignableFrom(genericArgs[0]) == true))
                return true;
            return false;
        }
        /// <summary>
        /// Returns detail data if the FaultException instance represents a fault of the specified type.
        /// </summary>
        /// <typeparam name="T">Type to check.</typeparam>
        /// <param name="ex">FaultException instance.</param>
        /// <returns>Detail data, contained inside WCF fault exception.</returns>
        public static T GetFaultOfType<T>(this FaultException ex)
            where T : class
        {
            // Same test as IsFaultOfType, so a null result means either a non-matching fault or a
            // Detail that does not cast to T.
            Type[] genericArgs = ex.GetType().GetGenericArguments();
            if ((genericArgs.Length == 1) && (typeof(T).IsAssignableFrom(genericArgs[0]) == true))
                return ex.GetType().GetProperty("Detail").GetValue(ex, null) as T;
            return null;
        }
    }
}
