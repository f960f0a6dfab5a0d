// A stand-in for WPF's System.Windows.Application (PresentationFramework, not shipped by Mono), written from
// this repo's calls: 014 StoreMgrImpl / 019 ExpressMgrImpl ChangeNotify run
// Application.Current.Dispatcher.BeginInvoke(handler, sender, args). Current is the Application this process
// created (null in a headless client, as under WPF); its Dispatcher is the creating thread's (WindowsBase).
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        private static Application current;
        private readonly Dispatcher dispatcher;

        public Application()
        {
            dispatcher = Dispatcher.CurrentDispatcher;
            current = this;
        }

        public static Application Current
        {
            get { return current; }
        }

        public Dispatcher Dispatcher
        {
            get { return dispatcher; }
        }
    }
}
