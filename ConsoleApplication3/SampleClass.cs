/*
 * SampleClass forwards each call to the CounterBase given at construction, so its results depend
 * on that subclass: CountArgs and the virtual method are resolved by the subclass, while
 * GetSomethingReal is non-virtual and always returns the same fixed string.
 */
namespace ConsoleApplication3
{
    public abstract class CounterBase
    {
        public abstract int CountArgs(int a, int b);
        int _argProp;
        public int ArgProp { get { return this._argProp; } set { this._argProp = value; } }
        public virtual string GetSomethingVitual()
        {
            return ArgProp.ToString();
        }
        public string GetSomethingReal()
        {
            return "abc";
        }
    }
    public class SampleClass
    {
        CounterBase _counter;
        public SampleClass(CounterBase counter)
        {
            this._counter = counter;
        }
        public int GetResult()
        {
            // If CountArgs returns 3 for the arguments 1 and 2, the result is 6.
            return _counter.CountArgs(1, 2) + 3;
        }
        public string GetVitual()
        {
            return _counter.GetSomethingVitual();
        }
        public string GetReal()
        {
            return _counter.GetSomethingReal();
        }
    }
}
