/*
 * Caches one flyweight per key, creating it on the first request and returning that same instance
 * afterwards.
 */
using System.Collections;

namespace Flyweight
{
    public class FlyweightFactory
    {
        private readonly Hashtable _flyweights = new Hashtable();

        public FlyweightBase GetFlyweight(string key)
        {
            if (_flyweights.Contains(key))
            {
                return _flyweights[key] as FlyweightBase;
            }

            var flyweight = new ConcreteFlyweight();
            // Storing it makes later calls with this key share it.
            _flyweights.Add(key, flyweight);
            return flyweight;
        }
    }
}
