// Stand-in for AopAlliance (AopAlliance.Aop): the marker of every advice.
namespace AopAlliance.Aop
{
    public interface IAdvice
    {
    }
}
