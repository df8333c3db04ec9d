using System.Collections.Generic;
using System.ComponentModel;
using Melririx.Utils.Aop;
using Xunit;

namespace MisaDex.Tests.Utils
{
    public class Person
    {
        public virtual string Name { get; set; }

        public void Rename(string name)
        {
            this.Name = name;
        }
    }

    public class ProxyFactoryTests
    {
        private static Person CreateProxy(Person target, List<string> raised, List<object> senders)
        {
            utProxyFactory factory = new utProxyFactory(target);
            factory.AttachLink(new utNotifyPropertyChangedFactoryLink());
            Person proxy = (Person)factory.GetProxy();
            ((INotifyPropertyChanged)proxy).PropertyChanged += (s, e) => { senders.Add(s); raised.Add(e.PropertyName); };
            return proxy;
        }

        [Fact]
        public void SettingPropertyOnProxyRaisesPropertyChangedAndTargetHoldsValue()
        {
            Person target = new Person();
            List<string> raised = new List<string>();
            List<object> senders = new List<object>();
            Person proxy = CreateProxy(target, raised, senders);

            proxy.Name = "Novák";

            Assert.Equal(new[] { "Name" }, raised);
            Assert.Same(proxy, senders[0]);
            Assert.Equal("Novák", target.Name);
            Assert.Equal("Novák", proxy.Name);
        }

        [Fact]
        public void VirtualSetterCalledFromProxysOwnMethodIsIntercepted()
        {
            Person target = new Person();
            List<string> raised = new List<string>();
            Person proxy = CreateProxy(target, raised, new List<object>());

            proxy.Rename("Dvořák");

            Assert.Equal(new[] { "Name" }, raised);
            Assert.Equal("Dvořák", target.Name);
        }
    }
}
