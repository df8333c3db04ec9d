using Melririx.Utils;
using Melririx.Utils.Aop;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.Contract
{
  internal static class ProductStateFactory
  {
    /// <summary>
    /// Create product state proxy object filled with its default values
    /// </summary>
    /// <typeparam name="TState"></typeparam>
    /// <returns></returns>
    public static IProductState Create<TState>()
            where TState : IProductState, new()
    {
      utProxyFactory factory = new utProxyFactory(utReflection.ResolveDefaultAttribute(new TState()));

      factory.AttachLink(new utNotifyPropertyChangedFactoryLink());

      var state = factory.GetProxy() as IProductState;
      // Lets the state reach its proxy rather than the raw target.
      state.Proxy = state;
      return state;
    }
  }
}
