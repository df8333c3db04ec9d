/*
 * Setter pointcut that adds an opt-in filter to the base accessor matcher: a setter matches only
 * when its property carries utConfigurationIncludeAttribute. Properties without the marker are set
 * normally and never written to the configuration file.
 */
using System;
using System.Linq;
using Spring.Aop.Support;
using AopAlliance.Aop;
using System.Reflection;
using Melririx.Utils.Aop.Configuration;

namespace Melririx.Utils.Aop
{
    [Obsolete]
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
                object[] attrList = property.GetCustomAttributes(typeof(utConfigurationIncludeAttribute), false);
                
                // For set_Port on an unmarked Port property the array is empty, so the method is
                // not advised.
                if (attrList.Count() != 0)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
