/*
 * Declares a delegate type that takes no parameters and returns nothing.
 */
namespace Melririx.Utils.Async
{
    public delegate void CountdownHandler();
}
