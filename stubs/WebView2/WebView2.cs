// Stand-in for Microsoft.Web.WebView2 (WinForms control and CoreWebView2). It hosts no browser
// engine: it renders nothing and only lists the address it navigated to and the scripts it was
// asked to run, so a person sees what the page would have been told.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        private readonly TextBox log = new() { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public WebView2()
        {
            Controls.Add(log);
        }

        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        public double ZoomFactor { get; set; }
        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>
        /// CoreWebView2 is null until this has run.
        /// </summary>
        public Task EnsureCoreWebView2Async()
        {
            CoreWebView2 ??= new CoreWebView2(line => log.AppendText(line + Environment.NewLine));
            return Task.CompletedTask;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2CreationProperties { }

    public class CoreWebView2Settings
    {
        public bool IsScriptEnabled { get; set; }
        public bool AreDefaultScriptDialogsEnabled { get; set; }
        public bool IsWebMessageEnabled { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess) => IsSuccess = isSuccess;
        public bool IsSuccess { get; }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        internal CoreWebView2WebMessageReceivedEventArgs(string json) => WebMessageAsJson = json;
        public string WebMessageAsJson { get; }
    }

    public class CoreWebView2
    {
        private readonly Action<string> show;

        internal CoreWebView2(Action<string> show) => this.show = show;

        public CoreWebView2Settings Settings { get; } = new();
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        /// <summary>
        /// Raised by the page's postMessage; with no engine running, nothing posts here.
        /// </summary>
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        /// <summary>
        /// A file address succeeds when the file it points at exists.
        /// </summary>
        public void Navigate(string uri)
        {
            show("Adres: " + uri);
            var path = uri.StartsWith("file:///") ? uri.Substring("file:///".Length) : uri;
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(File.Exists(path)));
        }

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            show("Betik: " + javaScript);
            return Task.FromResult("null");
        }
    }
}
