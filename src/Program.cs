/*
 * Fetches flyweights from the factory by key and builds an unshared one directly, giving each a
 * decreasing counter.
 */
namespace Flyweight
{
    internal static class Program
    {
        private static void Main()
        {
            int state = 22;
            var factory = new FlyweightFactory();

            // Share flyweights
            FlyweightBase flyweightFirst = factory.GetFlyweight("A");
            // The predecrement passes 21 here, then 20, 19 and 18 in the calls below.
            flyweightFirst.StatefulOperation(--state);

            FlyweightBase flyweightSecond = factory.GetFlyweight("B");
            flyweightSecond.StatefulOperation(--state);

            FlyweightBase flyweightThird = factory.GetFlyweight("C");
            flyweightThird.StatefulOperation(--state);

            // Don't share flyweight
            var flyweightUnshared = new UnsharedFlyweight();
            // This instance bypasses the factory, so it is never cached or shared.
            flyweightUnshared.StatefulOperation(--state);
        }
    }
}
