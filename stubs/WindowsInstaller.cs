// Stand-in for Windows Installer, which runs only on Windows: mono Microsoft.Deployment.WindowsInstaller.exe ACTIONS.dll ACTION
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Deployment.WindowsInstaller
{
    public enum ActionResult { Success }

    public class CustomActionAttribute : Attribute { }

    public class Session
    {
        internal readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

        public string this[string property]
        {
            // An unset property throws KeyNotFoundException in this stub, whereas the real Session
            // returns an empty string.
            get { return Properties[property]; }
            set { Properties[property] = value; }
        }

        public void Log(string format, params object[] args)
        {
            // The real Session writes this to the install log, not to the console.
            Console.WriteLine(format, args);
        }
    }

    public static class Installer
    {
        public static object RunAction(Assembly actions, string name, Session session)
        {
            return actions.GetTypes().SelectMany(type => type.GetMethods())
                .Single(method => method.Name == name && method.IsDefined(typeof(CustomActionAttribute)))
                .Invoke(null, new object[] { session });
        }

        static void Main(string[] args)
        {
            var session = new Session();
            Console.WriteLine("{0} returned {1}", args[1], RunAction(Assembly.LoadFrom(args[0]), args[1], session));
            foreach (var property in session.Properties)
                Console.WriteLine("{0} = {1}", property.Key, property.Value);
        }
    }
}
