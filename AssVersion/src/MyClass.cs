/*
 * Supplies one fixed version label through a static, stateless method.
 */
namespace AssVersion;

public class MyClass
{
    public static string GetString() => "Version Two";
}
