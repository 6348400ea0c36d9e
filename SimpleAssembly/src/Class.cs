/*
 * Provides one static method that always returns the fixed lowercase greeting "hello world".
 */
namespace SimpleAssembly
{
    public class Class
    {
        public static string HelloWorld() => "hello world";
    }
}
