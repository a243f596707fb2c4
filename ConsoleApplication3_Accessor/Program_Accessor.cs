/*
 * Exposes Program's static Main entry point to tests and invokes it on the PrivateType without
 * needing any instance.
 */
namespace ConsoleApplication3
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"ConsoleApplication3.Program")]
    public class Program_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static Program_Accessor()
        {
            m_privateType = new PrivateType(@"ConsoleApplication3, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"ConsoleApplication3.Program");
        }
        public Program_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return Program_Accessor.m_privateType;
            }
        }
        public static Program_Accessor AttachShadow(object instance)
        {
            return new Program_Accessor(new PrivateObject(instance, Program_Accessor.m_privateType));
        }
        [ShadowingAttribute(@"Main@1")]
        public static void Main(string[] args)
        {
            // args goes into a one-element array so the whole string array is passed as a single
            // argument instead of being spread as separate arguments.
            Type[] paramTypes = new Type[1];
            object[] parameterValues = new object[1];
            // Declaring the parameter type keeps the lookup working even when args is null, since
            // a null value alone carries no type.
            paramTypes[0] = typeof(string[]);
            parameterValues[0] = args;
            // Any exception thrown inside Main reaches the caller as thrown, unwrapped.
            Program_Accessor.m_privateType.InvokeStatic(@"Main", paramTypes, parameterValues);
        }
    }
}
