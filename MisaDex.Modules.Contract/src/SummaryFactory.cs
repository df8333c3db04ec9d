/*
 * Builds each summary as a proxy. It creates a TTarget instance, wraps it so property changes are
 * notified and methods mapped by the name Update pass through SummaryUpdateInterceptor, and
 * returns the proxy as TInterface.
 */
using System;

using Melririx.Utils.Aop;
using AopAlliance.Aop;
using Spring.Aop;
using Spring.Aop.Support;

using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;


namespace MisaDex.Modules.Contract
{
  internal static class SummaryFactory
  {
    /// <summary>
    /// Create summary proxy object
    /// </summary>
    /// <typeparam name="TInterface"></typeparam>
    /// <typeparam name="TTarget"></typeparam>
    /// <returns></returns>
    public static TInterface Create<TInterface, TTarget>()
            where TInterface : class, ISummary
            where TTarget : ISummary
    {
      TTarget target = Activator.CreateInstance<TTarget>();
      utProxyFactory factory = new utProxyFactory(target);
        
      factory.AttachLink(new utNotifyPropertyChangedFactoryLink());

      factory.GetFactory().AddAdvisor(new NameMatchMethodPointcutAdvisor(new SummaryUpdateInterceptor()) { MappedName = "Update" });

      
      var summary = factory.GetProxy() as TInterface;
      // Points the Proxy property at the proxy itself, not the target. If the cast above yields
      // null, this line throws.
      summary.Proxy = summary;
      return summary;
    }
  }
}
