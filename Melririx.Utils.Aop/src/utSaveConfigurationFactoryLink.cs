/*
 * Attaches only the save-on-set advisor to a Spring ProxyFactory, with advisor and advice both
 * taken from this namespace. Only setters of properties marked utConfigurationIncludeAttribute are
 * persisted, and nothing is loaded on get.
 */
using System;
using Spring.Aop.Framework;
using Spring.Aop;

namespace Melririx.Utils.Aop
{
    [Obsolete]
    public class utSaveConfigurationFactoryLink : utIProxyFactoryLink
    {
        public utSaveConfigurationFactoryLink(string configurationFile)
        {
            this.ConfigurationFile = configurationFile;
        }

        public void Attach(object proxyFactory)
        {
            if (proxyFactory is ProxyFactory)
            {
                (proxyFactory as ProxyFactory)
                    .AddAdvisor(new utSaveConfigurationPointcutAdvisor(
                        new utSaveConfigurationAdvice(this.ConfigurationFile)));
            }
        }

        public string ConfigurationFile { get; set; }
    }
}
