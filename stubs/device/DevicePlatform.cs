// Stand-in for the phone, the app's host: no phone runs here. It does the host's part and no more:
// the platform services that Xamarin.Forms asks for, the main thread's queue, and the alerts.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace velvirio.mobile.device
{
    public class DevicePlatform : IPlatformServices
    {
        private readonly ConcurrentQueue<Action> _mainThreadQueue = new ConcurrentQueue<Action>();
        private readonly HttpWatch _http = new HttpWatch();
        private readonly int _baseBusyThreads;
        private int _mainThreadId;

        private DevicePlatform()
        {
            _mainThreadId = Environment.CurrentManagedThreadId;
            _baseBusyThreads = BusyThreads();
            DiagnosticListener.AllListeners.Subscribe(_http);
        }

        public static DevicePlatform Current { get; private set; }

        /// <summary>
        /// Every alert shown so far, as "title: message".
        /// </summary>
        public List<string> Alerts { get; } = new List<string>();

        /// <summary>
        /// Installs the platform once; later calls hand back the same one.
        /// </summary>
        public static DevicePlatform Start()
        {
            if (Current == null)
            {
                Current = new DevicePlatform();
                Device.PlatformServices = Current;
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                // Unlike the Xamarin.Forms platforms, which show a dialog and wait for a tap, this
                // records each alert and answers at once with false, the cancel choice.
                MessagingCenter.Subscribe<Page, AlertArguments>(Current, Page.AlertSignalName, (page, alert) =>
                {
                    Current.Alerts.Add($"{alert.Title}: {alert.Message}");
                    Console.WriteLine($"[{alert.Title}] {alert.Message} [{alert.Cancel}]");
                    alert.SetResult(false);
                });
            }
            return Current;
        }

        /// <summary>
        /// Runs the queued main-thread work on the calling thread until the app is idle: nothing
        /// queued, no request under way and no background work, for 100 ms in a row.
        /// </summary>
        public void RunUntilIdle()
        {
            _mainThreadId = Environment.CurrentManagedThreadId;
            var quiet = Stopwatch.StartNew();
            var total = Stopwatch.StartNew();
            while (quiet.ElapsedMilliseconds < 100 && total.ElapsedMilliseconds < 20000)
            {
                if (_mainThreadQueue.TryDequeue(out var action))
                {
                    action();
                    quiet.Restart();
                    continue;
                }

                if (_http.Open > 0 || ThreadPool.PendingWorkItemCount > 0 || BusyThreads() > _baseBusyThreads)
                {
                    quiet.Restart();
                }
                Thread.Sleep(5);
            }
        }

        private static int BusyThreads()
        {
            ThreadPool.GetMaxThreads(out var max, out _);
            ThreadPool.GetAvailableThreads(out var available, out _);
            return max - available;
        }

        public bool IsInvokeRequired => Environment.CurrentManagedThreadId != _mainThreadId;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action)
        {
            _mainThreadQueue.Enqueue(action);
        }

        public Ticker CreateTicker()
        {
            return new PlainTicker();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return input.GetHashCode().ToString("x");
        }

        /// <summary>
        /// Here this gives the hex of the string's hash code, not an MD5 digest as the
        /// Xamarin.Forms platforms do. The value can also differ from one process to the next.
        /// </summary>
        public string GetMD5Hash(string input)
        {
            return GetHash(input);
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Small:
                    return 12;
                case NamedSize.Large:
                    return 18;
                default:
                    return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            // Gives an empty stream for every URI, where the Xamarin.Forms platforms download the
            // resource.
            return Task.FromResult<Stream>(new MemoryStream());
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            return new AppStore();
        }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine($"[open] {uri}");
        }

        /// <summary>
        /// Ignores both arguments and never calls back. The Xamarin.Forms platforms call the
        /// callback each interval until it returns false.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
        }

        public void QuitApplication()
        {
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(new Size(100, 20));
        }

        private class PlainTicker : Ticker
        {
            protected override void EnableTimer()
            {
            }

            protected override void DisableTimer()
            {
            }
        }

        /// <summary>
        /// The app's own files, in a folder under the machine's temporary folder.
        /// </summary>
        private class AppStore : IIsolatedStorageFile
        {
            private readonly string _root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "velvirio-device")).FullName;

            public Task CreateDirectoryAsync(string path)
            {
                return Task.FromResult(Directory.CreateDirectory(Path.Combine(_root, path)));
            }

            public Task<bool> GetDirectoryExistsAsync(string path)
            {
                return Task.FromResult(Directory.Exists(Path.Combine(_root, path)));
            }

            public Task<bool> GetFileExistsAsync(string path)
            {
                return Task.FromResult(File.Exists(Path.Combine(_root, path)));
            }

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path)
            {
                return Task.FromResult<DateTimeOffset>(File.GetLastWriteTimeUtc(Path.Combine(_root, path)));
            }

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
            {
                return OpenFileAsync(path, mode, access, FileShare.Read);
            }

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
            {
                return Task.FromResult<Stream>(new FileStream(Path.Combine(_root, path), mode, access, share));
            }
        }

        private class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                return new ResourceDictionary();
            }
        }

        /// <summary>
        /// Counts the HTTP requests under way, from the events that HttpClient writes.
        /// </summary>
        private class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            private int _open;

            public int Open => _open;

            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    listener.Subscribe(this);
                }
            }

            public void OnNext(KeyValuePair<string, object> value)
            {
                if (value.Key == "System.Net.Http.HttpRequestOut.Start")
                {
                    Interlocked.Increment(ref _open);
                }
                else if (value.Key == "System.Net.Http.HttpRequestOut.Stop")
                {
                    Interlocked.Decrement(ref _open);
                }
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }
    }
}
