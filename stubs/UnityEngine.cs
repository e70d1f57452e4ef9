// Stand-in for the Unity engine: only what src/Scripts calls.
using System;

namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class AndroidJavaClass
    {
        private Type type;

        public AndroidJavaClass(string className)
        {
            // Resolves a .NET type, unlike Unity, which loads a Java class.
            type = Type.GetType(className, true);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)type.GetMethod(methodName).Invoke(null, args);
        }
    }
}
