/*
 * Lets test code call ClassSample members through reflection: AttachShadow wraps an instance in a
 * PrivateObject bound to the static PrivateType, and Add forwards its arguments by name to that
 * object.
 */
namespace ConsoleApplication3
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"ConsoleApplication3.ClassSample")]
    public class ClassSample_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static ClassSample_Accessor()
        {
            // Runs once, before the class is first used; a failure to resolve the assembly or type
            // here surfaces as a TypeInitializationException.
            m_privateType = new PrivateType(@"ConsoleApplication3, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"ConsoleApplication3.ClassSample");
        }
        public ClassSample_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return ClassSample_Accessor.m_privateType;
            }
        }
        public static ClassSample_Accessor AttachShadow(object instance)
        {
            return new ClassSample_Accessor(new PrivateObject(instance, ClassSample_Accessor.m_privateType));
        }
        [ShadowingAttribute(@"Add@2")]
        public int Add(int a, int b)
        {
            // The Type array selects the two-int overload; the values array carries the arguments
            // boxed, in the same order.
            Type[] paramTypes = new Type[2];
            object[] parameterValues = new object[2];
            paramTypes[0] = typeof(int);
            paramTypes[1] = typeof(int);
            parameterValues[0] = a;
            parameterValues[1] = b;
            return (int)m_privateObject.Invoke(@"Add", paramTypes, parameterValues);
        }
    }
}
