using System.Collections.Generic;
using System.ComponentModel;
using Melririx.Utils.Aop;
using Xunit;

namespace MisaDex.Tests.Utils
{
    public class Person
    {
        public virtual string Name { get; set; }
    }

    public class ProxyFactoryTests
    {
        [Fact]
        public void SettingPropertyOnProxyRaisesPropertyChangedAndTargetHoldsValue()
        {
            Person target = new Person();
            utProxyFactory factory = new utProxyFactory(target);
            factory.AttachLink(new utNotifyPropertyChangedFactoryLink());
            Person proxy = (Person)factory.GetProxy();
            List<string> raised = new List<string>();
            object sender = null;
            ((INotifyPropertyChanged)proxy).PropertyChanged += (s, e) => { sender = s; raised.Add(e.PropertyName); };

            proxy.Name = "Novák";

            Assert.Equal(new[] { "Name" }, raised);
            Assert.Same(proxy, sender);
            Assert.Equal("Novák", target.Name);
            Assert.Equal("Novák", proxy.Name);
        }
    }
}
