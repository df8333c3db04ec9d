/*
 * Static method matcher that accepts only real property accessors of the chosen kind. The method
 * must be marked special, have the accessor's shape, and be the same method its property reports
 * as getter or setter, so ordinary methods named get_ or set_ never match.
 */
using System;
using Spring.Aop.Support;
using AopAlliance.Aop;
using System.Reflection;

namespace Melririx.Utils.Aop.Configuration
{
    /// <summary>
    /// Matches treats any value other than Set as Get.
    /// </summary>
    public enum utAccessorType
    {
        Get, Set
    }

    class utPropertyAccessorPointcutAdvisor : StaticMethodMatcherPointcutAdvisor
    {
        utAccessorType _accessorType;
        public utPropertyAccessorPointcutAdvisor(IAdvice advice, utAccessorType accessorType)
            : base(advice)
        {
            _accessorType = accessorType;
        }

        public override bool Matches(System.Reflection.MethodInfo method, Type targetType)
        {

            // Setter shape is one parameter and a void return, which rules out indexer setters.
            if (_accessorType == utAccessorType.Set)
            {
                if (method.IsSpecialName && method.Name.StartsWith("set_")
                    && method.GetParameters().Length == 1
                    && method.ReturnType.Equals(typeof(void)))
                {
                    PropertyInfo property = method.DeclaringType.GetProperty(method.Name.Substring(4), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    // GetSetMethod() returns only a public setter, so a non-public setter is never
                    // matched.
                    MethodInfo setMethod = property.GetSetMethod();

                    if (setMethod == method)
                    {
                        return true;
                    }
                }
                return false;
            }

            if (method.IsSpecialName && method.Name.StartsWith("get_")
                && method.GetParameters().Length == 0
                && ! method.ReturnType.Equals(typeof(void)))
            {
                PropertyInfo property = method.DeclaringType.GetProperty(method.Name.Substring(4), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // As with setters, only a public getter can match.
                MethodInfo getMethod = property.GetGetMethod();

                if (getMethod == method)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
