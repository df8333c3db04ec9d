/*
 * Handles an intercepted formula call by reading its first argument as the object array of formula
 * parameters. It then invokes, by reflection, the first public instance method on the target that
 * lacks the NonExecutable attribute. The call runs under a static lock, between the debugger
 * service's Begin and End. The result is written to the coefficient cache under the debug id and
 * "_RESULT", and onto the debug info. Failures are reported together with the argument values and
 * make the call return null.
 */
using System;
using System.Collections.Generic;

using MisaDex.Infrastructure.Services;
using CommonServiceLocator;
using AopAlliance.Intercept;
using MisaDex.Infrastructure;

namespace MisaDex.FormulasManagement
{
	/// <summary>
	/// Implement interceptor for formulas debug informations
	/// </summary>
	internal class ExecuteInterceptor : IMethodInterceptor
	{
		private static object _lockThis;
		static ExecuteInterceptor()
		{
			_lockThis = new object();
		}

		private void ExceptionLog(IMethodInvocation invocation, Exception ex, object[] arguments)
		{
			string location = "Formula invocation failed.; Name: " + invocation.Target.GetType().Namespace + "." + invocation.Target.GetType().Name;
			string parameters = String.Empty;
			for (int i = 0; i < arguments.Length; i++)
			{
				// Each argument is written as "value; ", so arguments {1, 2} become "1; 2; ".
				parameters += String.Format("{0}; ", arguments[i]);
			}
			ex.Data.Add("Arguments", parameters);
			ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Chyba během výpočtu vzorce.", location, false, false);
		}

		
		public object Invoke(IMethodInvocation invocation)
		{
			object[] parameters = null;
			if (invocation.Arguments.Length > 0)
			{
				parameters = invocation.Arguments[0] as object[];
			}
			Type[] types = new Type[parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
			{
				types[i] = parameters[i] == null ? typeof(Currency) : parameters[i].GetType();
			}
			System.Reflection.MethodInfo method = null;

            foreach (var m in invocation.Target.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))
			{
				// Only attributes declared directly on the method count, because inherit is false.
				MisaDex.Formulas.NonExecutable[] attrs = m.GetCustomAttributes(typeof(MisaDex.Formulas.NonExecutable), false) as MisaDex.Formulas.NonExecutable[];
				if (attrs.Length == 0)
				{
					method = m;
					break;
				}
			}
			IDictionary<string, object> param = new Dictionary<string, object>();
			// Parameters are matched to the chosen method's parameter names by position. For
			// example, {5, null} passed to Execute(a, b) gives a→5 and b→null, and this map goes
			// to End.
			for (int i = 0; i < parameters.Length; i++)
			{
				string paramName = method.GetParameters()[i].Name;
				param.Add(paramName, parameters[i]);
			}

			MisaDex.Infrastructure.Interfaces.IFormulaDebugInfo debugInfo = null;
			object result = null;
			try
			{
				if (method == null)
				{
					throw new ApplicationException("Target method not found!");
				}
				// The static lock is shared by every instance. Begin, the call and the cache write
				// for one formula therefore finish before another formula starts.
				lock (_lockThis)
				{
					debugInfo = ServiceLocator.Current.GetInstance<IFormulasDebugerService>().Begin(invocation.Target.GetType());
					result = method.Invoke(invocation.Target, parameters);
					ServiceLocator.Current.GetInstance<ICoefficientCacheService>()[debugInfo.Id, "_RESULT"] = result;
					debugInfo.Result = result;
				}
			}
			catch (Exception ex)
			{
                // Exceptions thrown inside a method called by reflection arrive wrapped in
                // TargetInvocationException, so the inner exception is the one reported.
                if (ex is System.Reflection.TargetInvocationException && ex.InnerException != null)
				{
					ExceptionLog(invocation, ex.InnerException, parameters);
				}
				else
				{
					ExceptionLog(invocation, ex, parameters);
				}
				// A failed formula returns null to the caller instead of throwing.
				result = null;
			}
			finally
			{
				// End runs on success and on failure; debugInfo is still null if Begin threw. A
				// failure in End is handled on its own and does not change the returned result.
				try
				{
					ServiceLocator.Current.GetInstance<IFormulasDebugerService>().End(debugInfo, param);
				}
				catch (Exception ex)
				{
					string location = "End formula debug failed.; Name: " + invocation.Target.GetType().Namespace + "." + invocation.Target.GetType().Name;
					ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, location, true, false);
				}
			}
			return result;
		}
	}
}
