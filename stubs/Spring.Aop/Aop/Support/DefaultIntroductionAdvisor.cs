// Stand-in for Spring.NET AOP (Spring.Aop.Support): an introduction, whose interfaces the proxy takes on.
using AopAlliance.Aop;

namespace Spring.Aop.Support
{
    public class DefaultIntroductionAdvisor : IAdvisor
    {
        public DefaultIntroductionAdvisor(IAdvice introduction)
        {
            this.Advice = introduction;
        }

        public IAdvice Advice { get; private set; }
    }
}
