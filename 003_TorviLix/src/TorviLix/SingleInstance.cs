/*
 * Uses a named mutex to detect whether another instance with the same identifier is already
 * running; Start must be called before Stop.
 */
using System.Windows.Forms;
using System.Threading;

namespace TorviLix
{
    public static class SingleInstance
    {
        //http://stackoverflow.com/questions/19147/what-is-the-correct-way-to-create-a-single-instance-wpf-application
        //1 application should not be opened twice even for some seconds
        private static Mutex mutex;

        public static bool Start(string applicationIdentifier)
        {
            bool createdNew;
            // Ownership is granted only when this call newly creates the mutex, so Start returns
            // false when it already exists.
            mutex = new Mutex(true, applicationIdentifier, out createdNew);
            return createdNew;


        }
        public static void Stop()
        {
            mutex.ReleaseMutex();
            return;
        }
    }
}
