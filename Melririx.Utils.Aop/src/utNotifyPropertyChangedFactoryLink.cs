/*
 * Adds property-change notification to a Spring ProxyFactory. The mixin is introduced on the proxy
 * and also registered as unfiltered after-returning advice; any other factory type is ignored.
 */
using Spring.Aop.Framework;
using AopAlliance.Aop;
using Spring.Aop;

namespace Melririx.Utils.Aop
{
    public class utNotifyPropertyChangedFactoryLink: utIProxyFactoryLink
    {
        #region IProxyFactoryLink Members

        public void Attach(object proxyFactory)
        {
            if (proxyFactory is ProxyFactory)
            {
                ProxyFactory factory = proxyFactory as ProxyFactory;

                utNotifyPropertyChangedAdvisor advisor = new utNotifyPropertyChangedAdvisor();
                factory.AddIntroduction(advisor);
                factory.AddAdvice(advisor.AfterAdvice as IAdvice);

            }
        }

        #endregion
    }
}
