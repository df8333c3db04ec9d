// Stand-in for Spring.NET AOP (Spring.Aop): advisors, before/after-returning advice and proxy-aware introductions.
using System.Reflection;
using AopAlliance.Aop;
using Spring.Aop.Framework;

namespace Spring.Aop
{
    public interface IAdvisor
    {
        IAdvice Advice { get; }
    }

    public interface IMethodBeforeAdvice : IAdvice
    {
        void Before(MethodInfo method, object[] args, object target);
    }

    public interface IAfterReturningAdvice : IAdvice
    {
        void AfterReturning(object returnValue, MethodInfo method, object[] args, object target);
    }

    /// <summary>
    /// An introduction that is handed the proxy it is introduced into.
    /// </summary>
    public interface ITargetAware
    {
        IAopProxy TargetProxy { set; }
    }
}
