using ConsoleApplication3;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace TestProject1
{
    /// <summary>
    /// This is a test class for ProgramTest and is intended
    /// to contain all ProgramTest Unit Tests
    /// </summary>
    [TestClass]
    public class ProgramTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        /// DeploymentItem copies the console executable into the test run's deployment folder so
        /// the tested types load from there.
        /// </summary>
        [TestMethod]
        [DeploymentItem("ConsoleApplication3.exe")]
        public void TestAbstract()
        {
            //create a mock CounterBase class
            var mockCounterBase = new Mock<CounterBase>();
            // The setup matches only the arguments 1 and 2; a call with any other arguments gets
            // Moq's default of 0 instead of 3.
            mockCounterBase.Setup(arg => arg.CountArgs(1, 2)).Returns(3);
            var sampleClass = new SampleClass(mockCounterBase.Object);
            int result = sampleClass.GetResult();

            mockCounterBase.Verify();

            // The expected 6 depends on how SampleClass uses the mocked CountArgs result of 3.
            Assert.AreEqual(result, 6);
        }

        [TestMethod]
        [DeploymentItem("ConsoleApplication3.exe")]
        public void TestVirtual()
        {
            //create a mock
            var mockCounterBase = new Mock<CounterBase>();
            //set a property
            mockCounterBase.Object.ArgProp = 123;
            //Setup the virtual
            mockCounterBase.Setup(arg => arg.GetSomethingVitual()).Returns("123");
            var sampleClass = new SampleClass(mockCounterBase.Object);
            string result = sampleClass.GetVitual();

            mockCounterBase.Verify();

            Assert.AreEqual(result, "123");
        }

        [TestMethod]
        [DeploymentItem("ConsoleApplication3.exe")]
        public void TestReal()
        {
            var mockCounterBase = new Mock<CounterBase>();
            var sampleClass = new SampleClass(mockCounterBase.Object);
            string result = sampleClass.GetReal();

            mockCounterBase.Verify();

            Assert.AreEqual(result, "abc");
        }

    }
}
