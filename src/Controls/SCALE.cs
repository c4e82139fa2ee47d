using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApplication1.Controls
{
    /// <summary>
    /// Reads weights from a serial scale. A task of its own opens the port, reads lines (Mono's
    /// SerialPort never raises its DataReceived event) and raises DataReceived on the UI thread
    /// with a Common.EventHandle holding the number in each line. A port that cannot be opened,
    /// or fails later, is retried every few seconds until StopProcess.
    /// </summary>
    public class SCALE : UserControl
    {
        /// <summary>Settings of the serial port, as read from [SERIAL] in AppConfig.ini.</summary>
        public class COMInputObject
        {
            public string portName;
            public int baudRate;
            public int dataBits;
            public Parity parity;
            public StopBits stopBits;
        }

        const int ReadTimeoutMs = 200;
        const int RetryDelayMs = 3000;
        static readonly Regex NumberPattern = new Regex(@"[-+]?\d+(\.\d+)?");

        CancellationTokenSource _cts;
        Task _task;
        string _portName = "";
        volatile string _status = "";

        /// <summary>Raised on the UI thread for each reading; e is a Common.EventHandle.</summary>
        public event EventHandler DataReceived;

        /// <summary>"Connected PORT", or "Disconnected PORT" while the port is not open.</summary>
        public string StatusString
        {
            get { return _status; }
            set { _status = value ?? ""; }
        }

        /// <summary>
        /// Starts reading the port on a task of its own. The returned task completes after the
        /// first attempt to open the port; it never faults.
        /// </summary>
        public Task StartProcessAsync(COMInputObject input)
        {
            StopProcess();
            // Readings are posted with BeginInvoke, which needs a handle even while the control
            // is hidden.
            if (!IsHandleCreated && !IsDisposed) CreateHandle();
            var cts = new CancellationTokenSource();
            var opened = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            _portName = input.portName;
            StatusString = "Disconnected " + _portName;
            _cts = cts;
            _task = Task.Factory.StartNew(() => Run(input, cts.Token, opened), TaskCreationOptions.LongRunning);
            return opened.Task;
        }

        /// <summary>Stops the task and closes the port, so it can be opened again at once.</summary>
        public void StopProcess()
        {
            var cts = _cts;
            var task = _task;
            _cts = null;
            _task = null;
            if (cts == null) return;
            cts.Cancel();
            // The task closes its own port; it notices the cancel within one read timeout.
            try { task.Wait(2000); } catch (AggregateException) { }
            StatusString = "Disconnected " + _portName;
        }

        void Run(COMInputObject input, CancellationToken token, TaskCompletionSource<bool> opened)
        {
            string name = input.portName;
            while (!token.IsCancellationRequested)
            {
                SerialPort port = null;
                try
                {
                    port = new SerialPort(name, input.baudRate, input.parity, input.dataBits, input.stopBits);
                    port.ReadTimeout = ReadTimeoutMs;
                    port.Open();
                    if (!token.IsCancellationRequested) StatusString = "Connected " + name;
                    opened.TrySetResult(true);
                    ReadLines(port, name, token);
                }
                catch (Exception)
                {
                    // Missing port, device gone, bad settings: reported by the status and retried.
                }
                finally
                {
                    try { if (port != null) port.Close(); } catch (Exception) { }
                }
                // After a cancel the status belongs to StopProcess and the next start.
                if (token.IsCancellationRequested) break;
                StatusString = "Disconnected " + name;
                opened.TrySetResult(false);
                token.WaitHandle.WaitOne(RetryDelayMs);
            }
            opened.TrySetResult(false);
        }

        void ReadLines(SerialPort port, string name, CancellationToken token)
        {
            var buffer = new byte[256];
            var line = new StringBuilder();
            while (!token.IsCancellationRequested)
            {
                int count;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    // A device file that has gone (USB unplugged, stand-in stopped) only shows here.
                    if (name.StartsWith("/") && !File.Exists(name)) throw new IOException(name + " is gone");
                    continue;
                }
                // Mono returns 0 only when the line was hung up.
                if (count <= 0) throw new IOException(name + " was hung up");
                for (int i = 0; i < count; i++)
                {
                    char c = (char)buffer[i];
                    if (c == '\r' || c == '\n')
                    {
                        if (line.Length > 0) OnLine(line.ToString(), token);
                        line.Clear();
                    }
                    else if (line.Length < 256)
                    {
                        line.Append(c);
                    }
                }
            }
        }

        /// <summary>
        /// Raises the first number in the line, e.g. "12.5", "ST,GS,+0012.5kg" or "  25.0 kg".
        /// Lines without a number are skipped.
        /// </summary>
        void OnLine(string text, CancellationToken token)
        {
            Match match = NumberPattern.Match(text);
            decimal value;
            if (!match.Success || !decimal.TryParse(match.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return;
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                BeginInvoke((Action)(() =>
                {
                    if (token.IsCancellationRequested) return;
                    var handler = DataReceived;
                    if (handler != null) handler(this, new Common.EventHandle { Data = value });
                }));
            }
            catch (InvalidOperationException) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) StopProcess();
            base.Dispose(disposing);
        }
    }
}
