using System;
using System.Reflection;

namespace UsingLoadFrom
{
// Пытаемся выполнить метод HelloWorld, используя сборку SimpleAssembly
class AssemblyMethodInvoker
{
   /// <summary>
   /// Needs SimpleAssembly.dll in the current directory and a public static parameterless
   /// HelloWorld on its first type.
   /// </summary>
   [STAThread]
   static void Main(string[] args)
   {
      // Загружаем сборку SimpleAssembly и сохраняем сведения о ней в экземпляре 'assembly'
      // класса Assembly
      Assembly assembly = Assembly.LoadFrom("SimpleAssembly.dll");

      // Конструируем имя метода – Type и MethodInfo
      MethodInfo mi = assembly.GetTypes()[0].GetMethod("HelloWorld");

      // Вызываем метод HelloWorld
      object o = mi.Invoke(null, null);

      // A void or null result prints as empty text.
      Console.WriteLine("Результат выполнения метода: {0}", o);
   }
}
}
