using System;
using System.Reflection;

namespace MT3Q3
{
    class MT3Q3
    {
        static void Main(string[] args)
        {
            // The instance exists only so GetType can report its runtime type.
            MT3Q3 mt3q3 = new MT3Q3();
            Type t = mt3q3.GetType();
            Console.Write("\n  name of this class is {0}", t.Name);
            Console.Write("\n  namesapce is {0}",t.Namespace);
            Console.Write("\n  its methods are:");
            // Without DeclaredOnly, the result holds inherited members of object, such as ToString
            // and protected MemberwiseClone, besides the private static Main; static members from
            // base types are left out.
            MethodInfo[] mi = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            foreach (MethodInfo m in mi)
            {
                Console.Write("\n    {0}",m.Name);
            }
            Console.Write("\n\n");
        }
    }
}
