/*
 * Spring.NET advisor that applies the execute interceptor to every method named exactly "Execute",
 * matched statically by name alone.
 */
using System;
using Spring.Aop.Support;
using System.Reflection;

namespace MisaDex.FormulasManagement
{
	internal class ExecutePointcutAdvisor : StaticMethodMatcherPointcutAdvisor
	{
		public ExecutePointcutAdvisor()
			: base(new ExecuteInterceptor())
		{

		}

		public override bool Matches(MethodInfo method, Type targetType)
		{
			return method.Name.Equals("Execute");
		}
	}
}
