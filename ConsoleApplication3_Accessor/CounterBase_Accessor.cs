/*
 * Forwards calls on a CounterBase instance through reflection so tests can reach its methods and
 * its ArgProp property by name. The static PrivateType is resolved once, AttachShadow binds an
 * instance to it, and each member builds matching type and value arrays before invoking the member
 * of the same name on the wrapped object.
 */
namespace ConsoleApplication3
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"ConsoleApplication3.CounterBase")]
    public class CounterBase_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static CounterBase_Accessor()
        {
            m_privateType = new PrivateType(@"ConsoleApplication3, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"ConsoleApplication3.CounterBase");
        }
        public CounterBase_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return CounterBase_Accessor.m_privateType;
            }
        }
        public static CounterBase_Accessor AttachShadow(object instance)
        {
            return new CounterBase_Accessor(new PrivateObject(instance, CounterBase_Accessor.m_privateType));
        }
        /// <summary>
        /// In each shadowing name, the number after @ equals the member's parameter count.
        /// </summary>
        [ShadowingAttribute(@"CountArgs@2")]
        public virtual int CountArgs(int a, int b)
        {
            Type[] paramTypes = new Type[2];
            object[] parameterValues = new object[2];
            paramTypes[0] = typeof(int);
            paramTypes[1] = typeof(int);
            parameterValues[0] = a;
            parameterValues[1] = b;
            return (int)m_privateObject.Invoke(@"CountArgs", paramTypes, parameterValues);
        }
        /// <summary>
        /// Reflection invocation of a virtual method dispatches on the wrapped instance's runtime
        /// type, so an override in a subclass of CounterBase is the one that runs.
        /// </summary>
        [ShadowingAttribute(@"GetSomethingVitual@0")]
        public virtual string GetSomethingVitual()
        {
            // Empty arrays select the parameterless overload.
            Type[] paramTypes = new Type[0];
            object[] parameterValues = new object[0];
            return (string)m_privateObject.Invoke(@"GetSomethingVitual", paramTypes, parameterValues);
        }
        [ShadowingAttribute(@"GetSomethingReal@0")]
        public string GetSomethingReal()
        {
            Type[] paramTypes = new Type[0];
            object[] parameterValues = new object[0];
            return (string)m_privateObject.Invoke(@"GetSomethingReal", paramTypes, parameterValues);
        }
        [ShadowingAttribute(@"ArgProp")]
        public int ArgProp
        {
            // Properties are reached through their accessor methods, which the runtime convention
            // names get_ and set_ plus the property name.
            [ShadowingAttribute(@"get_ArgProp@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameterValues = new object[0];
                return (int)m_privateObject.Invoke(@"get_ArgProp", paramTypes, parameterValues);
            }
            [ShadowingAttribute(@"set_ArgProp@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] parameterValues = new object[1];
                paramTypes[0] = typeof(int);
                parameterValues[0] = value;
                // The result is discarded because set_ accessors return void.
                m_privateObject.Invoke(@"set_ArgProp", paramTypes, parameterValues);
            }
        }
    }
}
