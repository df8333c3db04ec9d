/*
 * Getter pointcut that matches exactly the methods the base accessor matcher accepts for
 * utAccessorType.Get, that is, public property getters. It adds no filter of its own, so hidden
 * properties match too.
 */
using System;
using AopAlliance.Aop;
using Spring.Aop.Support;
using System.Reflection;

namespace Melririx.Utils.Aop.Configuration
{
    class utLoadConfigurationPointcutAdvisor : utPropertyAccessorPointcutAdvisor
    {
        public utLoadConfigurationPointcutAdvisor(IAdvice advice)
            : base(advice, utAccessorType.Get)
        {
        }

        public override bool Matches(System.Reflection.MethodInfo method, Type targetType)
        {
            if (base.Matches(method, targetType))
            {
                PropertyInfo property = method.DeclaringType.GetProperty(method.Name.Substring(4), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                return true;
            }

            return false;
        }
    }
}
