/*
 * Introduction advisor built around utNotifyPropertyChangedMixin. AfterAdvice exposes that same
 * mixin as after-returning advice, or null if it does not implement IAfterReturningAdvice.
 */
using Spring.Aop.Support;
using Spring.Aop;
using AopAlliance.Aop;

namespace Melririx.Utils.Aop
{
    class utNotifyPropertyChangedAdvisor : DefaultIntroductionAdvisor
    {
        public utNotifyPropertyChangedAdvisor()
            :base(new utNotifyPropertyChangedMixin())
        {
        }

        public IAfterReturningAdvice AfterAdvice
        {
            get
            {
                return this.Advice as IAfterReturningAdvice;
            }
        }
    }
}
