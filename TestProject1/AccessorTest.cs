/*
 * Unit tests that reach non-public members of the program's classes through _Accessor shadows
 * attached to real or Moq-mocked instances. CounterBase is mocked as a partial mock, so only
 * stubbed calls are replaced.
 */
using ConsoleApplication3;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace TestProject1
{
    /// <summary>
    /// Tests the private accessors of ConsoleApplication3_Accessor on the program's own classes.
    /// </summary>
    [TestClass]
    public class AccessorTest
    {
        [TestMethod]
        public void TestClassSampleAdd()
        {
            var accessor = ClassSample_Accessor.AttachShadow(new ClassSample());

            Assert.AreEqual(5, accessor.Add(2, 3));
            // Expects unchecked wraparound: int.MaxValue + 1 yields int.MinValue rather than an
            // overflow exception.
            Assert.AreEqual(int.MinValue, accessor.Add(int.MaxValue, 1));
        }

        [TestMethod]
        public void TestCounterBase()
        {
            // CallBase = true lets every member that is not set up run the real CounterBase code,
            // so only CountArgs(4, 5) returns the stubbed 20.
            var mockCounterBase = new Mock<CounterBase> { CallBase = true };
            mockCounterBase.Setup(arg => arg.CountArgs(4, 5)).Returns(20);
            var accessor = CounterBase_Accessor.AttachShadow(mockCounterBase.Object);

            accessor.ArgProp = 42;

            Assert.AreEqual(42, accessor.ArgProp);
            Assert.AreEqual("42", accessor.GetSomethingVitual());
            Assert.AreEqual("abc", accessor.GetSomethingReal());
            Assert.AreEqual(20, accessor.CountArgs(4, 5));
        }

        [TestMethod]
        public void TestSampleClass()
        {
            var mockCounterBase = new Mock<CounterBase> { CallBase = true };
            mockCounterBase.Setup(arg => arg.CountArgs(1, 2)).Returns(3);
            // Set on the mock before wrapping, so SampleClass sees 7 through the counter it is
            // given.
            mockCounterBase.Object.ArgProp = 7;
            var accessor = SampleClass_Accessor.AttachShadow(new SampleClass(mockCounterBase.Object));

            Assert.AreSame(mockCounterBase.Object, accessor._counter);
            Assert.AreEqual(6, accessor.GetResult());
            Assert.AreEqual("7", accessor.GetVitual());
            Assert.AreEqual("abc", accessor.GetReal());
        }

        [TestMethod]
        public void TestProgramMain()
        {
            // Passes only if Main completes with two arguments without throwing.
            Program_Accessor.Main(new[] { "a", "b" });
        }
    }
}
