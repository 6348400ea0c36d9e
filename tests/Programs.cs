using System;
using System.IO;
using System.Reflection;
using Xunit;

// The console tests change the working folder and Console.Out, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs a program's own Main in a new temporary working folder and returns what it printed.</summary>
    public static class Programs
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Run(string program, string dir)
        {
            TextWriter oldOut = Console.Out;
            string oldDir = Environment.CurrentDirectory;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                Environment.CurrentDirectory = dir;
                MethodInfo main = Assembly.LoadFrom(Path.Combine(Bin, program + ".exe")).EntryPoint;
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            finally
            {
                Console.SetOut(oldOut);
                Environment.CurrentDirectory = oldDir;
            }
            return output.ToString();
        }
    }
}
