// Stand-in for Spring.NET AOP (Spring.Aop.Framework): ProxyFactory, built on Castle DynamicProxy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AopAlliance.Aop;
using AopAlliance.Intercept;
using Castle.DynamicProxy;
using Spring.Aop.Support;

namespace Spring.Aop.Framework
{
    /// <summary>
    /// Proxies one target. With ProxyTargetType the proxy subclasses the target's class and forwards its
    /// virtual members to the target; otherwise it implements the target's interfaces.
    /// </summary>
    public class ProxyFactory
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        private readonly object target;
        private readonly List<KeyValuePair<StaticMethodMatcherPointcutAdvisor, IAdvice>> advices = new List<KeyValuePair<StaticMethodMatcherPointcutAdvisor, IAdvice>>();
        private readonly List<IAdvice> introductions = new List<IAdvice>();

        public ProxyFactory(object target)
        {
            this.target = target;
        }

        public bool ProxyTargetType { get; set; }

        /// <summary>
        /// The advice applies to every method of the target.
        /// </summary>
        public void AddAdvice(IAdvice advice)
        {
            this.advices.Add(new KeyValuePair<StaticMethodMatcherPointcutAdvisor, IAdvice>(null, advice));
        }

        public void AddAdvisor(IAdvisor advisor)
        {
            // An advisor other than StaticMethodMatcherPointcutAdvisor gets a null pointcut here,
            // so its advice runs on every method; Spring honours the pointcut of any
            // IPointcutAdvisor.
            this.advices.Add(new KeyValuePair<StaticMethodMatcherPointcutAdvisor, IAdvice>(advisor as StaticMethodMatcherPointcutAdvisor, advisor.Advice));
        }

        /// <summary>
        /// The proxy implements the interfaces of the introduction's advice and passes their members to it.
        /// </summary>
        public void AddIntroduction(IAdvisor introduction)
        {
            this.introductions.Add(introduction.Advice);
        }

        public object GetProxy()
        {
            ProxyGenerationOptions options = new ProxyGenerationOptions();
            foreach (IAdvice introduction in this.introductions)
            {
                // Every interface the advice object implements is introduced here, whereas Spring
                // introduces only those its IIntroductionAdvisor lists.
                options.AddMixinInstance(introduction);
            }

            Type[] proxyInterfaces = { typeof(IAopProxy) };
            object proxy;
            if (this.ProxyTargetType)
            {
                proxy = Generator.CreateClassProxyWithTarget(this.target.GetType(), proxyInterfaces, this.target, options, new Interceptor(this));
            }
            else
            {
                Type[] interfaces = this.target.GetType().GetInterfaces();
                proxy = Generator.CreateInterfaceProxyWithTarget(interfaces[0], interfaces.Skip(1).Concat(proxyInterfaces).ToArray(), this.target, options, new Interceptor(this));
            }

            foreach (ITargetAware targetAware in this.introductions.OfType<ITargetAware>())
            {
                targetAware.TargetProxy = (IAopProxy)proxy;
            }

            return proxy;
        }

        /// <summary>
        /// Runs the advice whose pointcut matches the called method, in the order it was added.
        /// </summary>
        private class Interceptor : IInterceptor
        {
            private readonly ProxyFactory factory;

            public Interceptor(ProxyFactory factory)
            {
                this.factory = factory;
            }

            public void Intercept(IInvocation invocation)
            {
                // Members of an introduction go straight to it.
                if (invocation.InvocationTarget != this.factory.target)
                {
                    invocation.Proceed();
                    return;
                }

                // Taken as seen from its declaring type, so it equals the accessors of that type's properties.
                MethodInfo method = (MethodInfo)MethodBase.GetMethodFromHandle(invocation.MethodInvocationTarget.MethodHandle, invocation.MethodInvocationTarget.DeclaringType.TypeHandle);
                Type targetType = this.factory.target.GetType();
                List<IAdvice> chain = this.factory.advices
                    .Where(a => a.Key == null || a.Key.Matches(method, targetType))
                    .Select(a => a.Value)
                    .ToList();
                invocation.ReturnValue = new MethodInvocation(invocation, method, chain).Proceed();
            }
        }

        private class MethodInvocation : IMethodInvocation
        {
            private readonly IInvocation invocation;
            private readonly List<IAdvice> chain;
            private int next;

            public MethodInvocation(IInvocation invocation, MethodInfo method, List<IAdvice> chain)
            {
                this.invocation = invocation;
                this.Method = method;
                this.chain = chain;
            }

            public MethodInfo Method { get; private set; }

            public object[] Arguments
            {
                get { return this.invocation.Arguments; }
            }

            public object Target
            {
                get { return this.invocation.InvocationTarget; }
            }

            public object Proceed()
            {
                if (this.next == this.chain.Count)
                {
                    this.invocation.Proceed();
                    return this.invocation.ReturnValue;
                }

                IAdvice advice = this.chain[this.next++];
                if (advice is IMethodInterceptor)
                {
                    return ((IMethodInterceptor)advice).Invoke(this);
                }

                if (advice is IMethodBeforeAdvice)
                {
                    ((IMethodBeforeAdvice)advice).Before(this.Method, this.Arguments, this.Target);
                    return this.Proceed();
                }

                // Spring also supports IThrowsAdvice; here any advice that is neither an
                // interceptor nor before advice is cast to IAfterReturningAdvice, so another kind
                // fails with InvalidCastException only after the method has run.
                object returnValue = this.Proceed();
                ((IAfterReturningAdvice)advice).AfterReturning(returnValue, this.Method, this.Arguments, this.Target);
                return returnValue;
            }
        }
    }
}
