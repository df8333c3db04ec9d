/*
 * Setter pointcut that matches every setter the base accessor matcher accepts, with no attribute
 * filter, so every public property setter of the proxy is persisted.
 * utHiddenConfigurationAttribute is not checked on this path.
 */
using System;
using Spring.Aop.Support;
using AopAlliance.Aop;
using System.Reflection;

namespace Melririx.Utils.Aop.Configuration
{
    class utSaveConfigurationPointcutAdvisor: utPropertyAccessorPointcutAdvisor
    {
        public utSaveConfigurationPointcutAdvisor(IAdvice advice)
            : base(advice, utAccessorType.Set)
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
