/*
 * Reflection wrapper for SampleClass: AttachShadow binds an instance to the shared PrivateType,
 * the three Get methods invoke same-named parameterless methods on it and cast each result, and
 * the _counter property reads and writes a field of that name.
 */
namespace ConsoleApplication3
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"ConsoleApplication3.SampleClass")]
    public class SampleClass_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static SampleClass_Accessor()
        {
            m_privateType = new PrivateType(@"ConsoleApplication3, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"ConsoleApplication3.SampleClass");
        }
        public SampleClass_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return SampleClass_Accessor.m_privateType;
            }
        }
        public static SampleClass_Accessor AttachShadow(object instance)
        {
            return new SampleClass_Accessor(new PrivateObject(instance, SampleClass_Accessor.m_privateType));
        }
        [ShadowingAttribute(@"GetResult@0")]
        public int GetResult()
        {
            Type[] paramTypes = new Type[0];
            object[] parameterValues = new object[0];
            // The (int) cast unboxes the returned object and throws InvalidCastException if the
            // method yields any other type.
            return (int)m_privateObject.Invoke(@"GetResult", paramTypes, parameterValues);
        }
        [ShadowingAttribute(@"GetVitual@0")]
        public string GetVitual()
        {
            Type[] paramTypes = new Type[0];
            object[] parameterValues = new object[0];
            return (string)m_privateObject.Invoke(@"GetVitual", paramTypes, parameterValues);
        }
        [ShadowingAttribute(@"GetReal@0")]
        public string GetReal()
        {
            Type[] paramTypes = new Type[0];
            object[] parameterValues = new object[0];
            return (string)m_privateObject.Invoke(@"GetReal", paramTypes, parameterValues);
        }
        [ShadowingAttribute(@"_counter")]
        public CounterBase _counter
        {
            get
            {
                // GetField returns the value as object, and a null field passes the CounterBase
                // cast as null.
                return (CounterBase)m_privateObject.GetField(@"_counter");
            }
            set
            {
                // The value is written straight into the field, so no setter logic in SampleClass
                // runs.
                m_privateObject.SetField(@"_counter", value);
            }
        }
    }
}
