/*
 * Format-and-arguments logging contract that the install steps report their progress through.
 */
namespace Talvavan.InstallUtilities
{
    public interface ILogger
    {
        void WriteLine(string format, params object[] args);
    }
}
