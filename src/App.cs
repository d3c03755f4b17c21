/*
 * Reports the running assembly's simple name, which is the text before the first comma of its full
 * name, and its code-base directory.
 */
using System;
using System.IO;
using System.Reflection;


namespace Farm_Utilities
{
    class App
    {

        public static String Name()
        {
            return Assembly.GetExecutingAssembly().FullName.Split(',').GetValue(0).ToString();
        }
        public static String Path()
        {
            return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
        }
    }
}
