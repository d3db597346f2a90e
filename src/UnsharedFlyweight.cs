/*
 * Flyweight that keeps its own copy of the last value it printed.
 */
using System;

namespace Flyweight
{
    public class UnsharedFlyweight : FlyweightBase
    {
        private object _state;

        public override void StatefulOperation(object o)
        {
            _state = o;
            Console.WriteLine(_state);
        }
    }
}
