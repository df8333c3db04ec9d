using System;
using AopAlliance.Intercept;
using CommonServiceLocator;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.ContractualData.Processing
{
    class PreprocessInterceptor : IMethodInterceptor
    {
        #region IMethodInterceptor Members

        /// <summary>
        /// Exceptions from the intercepted call go to the error service with the target's type name
        /// and are not rethrown. Returns the intercepted method's return value, or null when it failed.
        /// </summary>
        public object Invoke(IMethodInvocation invocation)
        {
            object result = null;
            try
            {
                result = invocation.Proceed();
            }
            catch (Exception exc)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exc,
                    "Během zpracování výsledného dokumentu došlo k chybě.",
                    String.Format("Source preprocessor: '{0}'", invocation.Target.GetType().Name),
                    true, false);
            }
            return result;
        }

        #endregion
    }
}
