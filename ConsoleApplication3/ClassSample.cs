/*
 * Declares a class with one private method summing two integers.
 */
namespace ConsoleApplication3
{
    public class ClassSample
    {
        private int Add(int a, int b)
        {
            return a + b;
        }
    }
}
