/*
 * Reaches non-public instance fields and methods by name through reflection, so tests can read
 * controls and fire handlers directly. The assembly attribute stops xUnit from running tests in
 * parallel.
 */
using System;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reads private fields and calls private methods and handlers, as the controls' own events would.
    /// </summary>
    static class Reflect
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string name)
        {
            // A name that is not found gives null here, which ends in a NullReferenceException.
            return (T)target.GetType().GetField(name, Flags).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Flags).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its stack trace, not the reflection
                // wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }
}
