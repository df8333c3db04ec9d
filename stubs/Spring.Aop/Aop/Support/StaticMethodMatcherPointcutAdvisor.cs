// Stand-in for Spring.NET AOP (Spring.Aop.Support): an advisor whose advice applies to the methods it matches.
using System;
using System.Reflection;
using AopAlliance.Aop;

namespace Spring.Aop.Support
{
    public abstract class StaticMethodMatcherPointcutAdvisor : IAdvisor
    {
        protected StaticMethodMatcherPointcutAdvisor(IAdvice advice)
        {
            this.Advice = advice;
        }

        public IAdvice Advice { get; private set; }

        public abstract bool Matches(MethodInfo method, Type targetType);
    }
}
