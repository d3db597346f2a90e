/*
 * Tests a flyweight factory and its flyweights by running code while Console output is redirected
 * into a StringWriter and comparing the captured text. One test runs the program's entry point and
 * expects four printed lines. The others check that the factory hands out one shared instance per
 * key and rejects a null key, and that the unshared flyweight prints each state it receives.
 */
using System;
using System.IO;
using Xunit;

namespace Flyweight
{
    // One class, so the tests that swap Console output never run side by side.
    public class FlyweightTests
    {
        private static string Capture(Action action)
        {
            TextWriter original = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally keeps a throwing action from leaving Console redirected for
                // later tests.
                Console.SetOut(original);
            }
            return writer.ToString();
        }

        [Fact]
        public void ProgramPrintsTwentyOneDownToEighteen()
        {
            // The target is null because an entry point is static, and null arguments suit a Main
            // declared without parameters.
            string output = Capture(() => typeof(FlyweightFactory).Assembly.EntryPoint.Invoke(null, null));

            // RemoveEmptyEntries drops the empty piece that follows the final newline.
            Assert.Equal(new[] { "21", "20", "19", "18" }, output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void FactorySharesOneFlyweightPerKey()
        {
            var factory = new FlyweightFactory();
            FlyweightBase first = factory.GetFlyweight("A");

            Assert.IsType<ConcreteFlyweight>(first);
            // Asking again with the same key must return the very same object, not an equal copy.
            Assert.Same(first, factory.GetFlyweight("A"));
            Assert.NotSame(first, factory.GetFlyweight("B"));
            Assert.Equal("7" + Environment.NewLine, Capture(() => first.StatefulOperation(7)));
            Assert.Throws<ArgumentNullException>(() => factory.GetFlyweight(null));
        }

        [Fact]
        public void UnsharedFlyweightPrintsEachState()
        {
            var unshared = new UnsharedFlyweight();

            string output = Capture(() =>
            {
                unshared.StatefulOperation(1);
                unshared.StatefulOperation(2);
            });

            Assert.Equal("1" + Environment.NewLine + "2" + Environment.NewLine, output);
        }
    }
}
