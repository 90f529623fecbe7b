/*
 * Adapts ILogger to a Windows Installer Session by passing each format string and its arguments
 * unchanged to Session.Log.
 */
using Microsoft.Deployment.WindowsInstaller;

namespace Talvavan.InstallUtilities
{
    public class InstallLogger : ILogger
    {
        readonly Session session;

        public InstallLogger(Session session)
        {
            this.session = session;
        }

        public void WriteLine(string format, params object[] args)
        {
            session.Log(format, args);
        }
    }
}
