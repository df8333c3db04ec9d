// Stand-in for Spring.NET AOP (Spring.Aop.Support): an advisor for the methods of one name.
using System;
using System.Reflection;
using AopAlliance.Aop;

namespace Spring.Aop.Support
{
    public class NameMatchMethodPointcutAdvisor : StaticMethodMatcherPointcutAdvisor
    {
        public NameMatchMethodPointcutAdvisor(IAdvice advice)
            : base(advice)
        {
        }

        public string MappedName { get; set; }

        public override bool Matches(MethodInfo method, Type targetType)
        {
            return method.Name == this.MappedName;
        }
    }
}
