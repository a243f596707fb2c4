/*
 * Defines the console entry point, whose body runs no statements.
 */
namespace ConsoleApplication3
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
