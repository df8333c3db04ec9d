/*
 * Wires both configuration advisors into a Spring ProxyFactory. Setters then write the new value
 * to the mapped config file, and getters first read it back, both using one path.
 */
using Spring.Aop.Framework;
using Spring.Aop;

namespace Melririx.Utils.Aop.Configuration
{
    public class utConfigurationFactoryLink : utIProxyFactoryLink
    {
        public utConfigurationFactoryLink(string configurationFile)
        {
            this.ConfigurationFile = configurationFile;
        }

        public void Attach(object proxyFactory)
        {
            // These names resolve to this namespace's classes, not to the obsolete classes of the
            // same name in Melririx.Utils.Aop.
            if (proxyFactory is ProxyFactory)
            {
                (proxyFactory as ProxyFactory)
                    .AddAdvisor(new utSaveConfigurationPointcutAdvisor(
                        new utSaveConfigurationAdvice(this.ConfigurationFile)));

                (proxyFactory as ProxyFactory)
                    .AddAdvisor(new utLoadConfigurationPointcutAdvisor(
                        new utLoadConfigurationAdvice(this.ConfigurationFile)));
            }
        }

        public string ConfigurationFile { get; set; }
    }
}
