/*
 * Stateless shared flyweight that prints each value passed in and stores nothing.
 */
using System;

namespace Flyweight
{
    public class ConcreteFlyweight : FlyweightBase
    {
        public override void StatefulOperation(object o)
        {
            Console.WriteLine(o);
        }
    }
}
