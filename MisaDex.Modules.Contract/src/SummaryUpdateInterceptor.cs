/*
 * Runs the target's UpdateCache before each intercepted call, passing the call's arguments after a
 * CoefficientCacheWrapper. Errors in either step go to the error-handling service instead of being
 * thrown.
 */
using System;
using System.Reflection;
using Melririx.Utils;
using Melririx.Utils.Aop;
using AopAlliance.Intercept;
using Spring.Aop;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Services;
using CommonServiceLocator;

namespace MisaDex.Modules.Contract
{
   internal class SummaryUpdateInterceptor : IMethodInterceptor
    {
        public object Invoke(AopAlliance.Intercept.IMethodInvocation invocation)
        {
            string methodName = invocation.Method.Name;
            // Direct calls to UpdateCache run with no refresh before them and return null.
            if (methodName == "UpdateCache")
            {
                invocation.Proceed();
                return null;
            }

            MethodInfo updateCacheMethod = invocation.Target.GetType().GetMethod("UpdateCache");
            if (updateCacheMethod != null)
            {
                string coefficientCacheGroupKey = null;
                // The property must be a non-public instance property; if it is missing, the
                // wrapper gets a null key.
                PropertyInfo coefficientCacheGroupKeyProperty = invocation.Target.GetType().GetProperty("CoefficientGroupKey", BindingFlags.Instance | BindingFlags.NonPublic);
                if (coefficientCacheGroupKeyProperty != null)
                {
                    coefficientCacheGroupKey = (string)(coefficientCacheGroupKeyProperty.GetValue(invocation.Target, null));
                }

                // For a call Foo(a, b) this builds {wrapper, a, b}, so UpdateCache must take one
                // leading parameter plus the intercepted method's parameters.
                object[] args = new object[invocation.Arguments.Length + 1];
                args[0] = new CoefficientCacheWrapper(coefficientCacheGroupKey); // first arg
                Array.Copy(invocation.Arguments, 0, args, 1, invocation.Arguments.Length); //copy other args
                try
                {
                    updateCacheMethod.Invoke(invocation.Target, args);
                }
                catch (Exception e)
                {
                    var eh = ServiceLocator.Current.GetInstance<IErrorHandlingService>();
                    eh.Handle(e, null, "Update cache failed.", true, false);
                }
            }
            object result = null;
            try
            {
                // Runs even after a failed cache update; if it fails, null is returned.
                result = invocation.Proceed();
            }
            catch (Exception e)
            {
                var eh = ServiceLocator.Current.GetInstance<IErrorHandlingService>();
                eh.Handle(e, null, "Summary update failed.", false, false);
            }      

            // The intercepted method's return value, or null when it failed.
            return result;
        }
    }
}
