/*
 * Contract for plug-ins that add advice or introductions to a proxy factory.
 */
using Spring.Aop.Framework;

namespace Melririx.Utils.Aop
{
    public interface utIProxyFactoryLink
    {
        void Attach(object proxyFactory);
    }
}
