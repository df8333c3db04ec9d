// Stand-in for AopAlliance (AopAlliance.Intercept): around advice and the call it wraps.
using System.Reflection;
using AopAlliance.Aop;

namespace AopAlliance.Intercept
{
    public interface IMethodInterceptor : IAdvice
    {
        object Invoke(IMethodInvocation invocation);
    }

    public interface IMethodInvocation
    {
        MethodInfo Method { get; }

        object[] Arguments { get; }

        object Target { get; }

        /// <summary>
        /// Runs the next advice, or the target's method after the last one, and returns its result.
        /// </summary>
        object Proceed();
    }
}
