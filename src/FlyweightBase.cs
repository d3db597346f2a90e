/*
 * Abstract contract through which callers pass an outside value to a flyweight.
 */
namespace Flyweight
{
    public abstract class FlyweightBase
    {
        public abstract void StatefulOperation(object o);
    }
}
