/*
 * Walks the public instance properties of the proxy's runtime type, skips those marked
 * utHiddenConfigurationAttribute, and reads each remaining property's value through the proxy.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Melririx.Utils.Aop.Configuration
{
    public static class utConfigurationInitializer
    {
        public static void ProxyToConfigFile(object proxy)
        {
            foreach (PropertyInfo p in proxy.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                utHiddenConfigurationAttribute[] attrList
                    = p.GetCustomAttributes(typeof(utHiddenConfigurationAttribute), false)
                    as utHiddenConfigurationAttribute[];

                if (attrList != null && attrList.Count() > 0)
                {
                    continue;
                }

                object sourceProperty = p.GetValue(proxy, null);
            }
        }
    }
}
