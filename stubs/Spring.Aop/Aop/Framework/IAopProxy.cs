// Stand-in for Spring.NET AOP (Spring.Aop.Framework): the interface every proxy made by ProxyFactory carries.
namespace Spring.Aop.Framework
{
    public interface IAopProxy
    {
    }
}
