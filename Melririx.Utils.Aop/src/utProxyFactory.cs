/*
 * Holds one Spring ProxyFactory for a target, passes it to links that add advice, and builds the
 * proxy from it.
 */
using Spring.Aop.Framework;

namespace Melririx.Utils.Aop
{
    public class utProxyFactory
    {
        ProxyFactory _factory;
        public utProxyFactory(object target)
        {
            // Class-based proxying, so only virtual members are intercepted.
            _factory = new ProxyFactory(target) { ProxyTargetType = true };
        }

        public void AttachLink(utIProxyFactoryLink link)
        {
            link.Attach(_factory);
        }
        
        public object GetProxy()
        {
            return _factory.GetProxy();
        }

        public ProxyFactory GetFactory()
        {
            return _factory;
        }
    }
}
