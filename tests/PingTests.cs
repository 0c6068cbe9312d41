using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

public class PingTests : IDisposable
{
    readonly StringBuilder output = new StringBuilder();
    readonly Process standIn;
    readonly Ping ping = new Ping();

    // Starts the stand-in service from stubs/ on a free loopback port.
    public PingTests()
    {
        var url = FreeUrl();
        var dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bin/Debug/net10.0/Stub.dll");
        standIn = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + url)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        // Output lines arrive on a background thread, so appends here and reads in Output both
        // lock the same builder.
        standIn.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
        standIn.BeginOutputReadLine();
        WaitFor("Now listening on");
        ping.Url = url + "/Users/Ping.asmx";
    }

    public void Dispose()
    {
        standIn.Kill();
    }

    static string FreeUrl()
    {
        // Port 0 asks the OS for an unused port, and Stop releases it so the service can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return url;
    }

    void WaitFor(string text)
    {
        // Polls up to 100 times at 100 ms (about ten seconds), then asserts so that a timeout
        // fails and shows the missing text.
        for (int i = 0; i < 100 && !Output().Contains(text); i++)
            Thread.Sleep(100);
        Assert.Contains(text, Output());
    }

    string Output()
    {
        lock (output) return output.ToString();
    }

    Task<AsyncCompletedEventArgs> SendAsync(string cid)
    {
        var done = new TaskCompletionSource<AsyncCompletedEventArgs>();
        // The handler is attached before the call starts, so the completion event cannot be
        // missed.
        ping.StatusV1Completed += (s, e) => done.SetResult(e);
        ping.StatusV1Async("app", "1.0", cid, "async");
        return done.Task;
    }

    [Fact]
    public void StatusV1Arrives()
    {
        ping.StatusV1("app", "2.1", "cid-1", "running");
        WaitFor("app=app version=2.1 cid=cid-1 status=running");
    }

    [Fact(Timeout = 20000)]
    public async Task StatusV1AsyncCompletes()
    {
        var e = await SendAsync("cid-2");
        Assert.Null(e.Error);
        WaitFor("app=app version=1.0 cid=cid-2 status=async");
    }

    [Fact(Timeout = 20000)]
    public async Task UnreachableServiceFails()
    {
        ping.Url = FreeUrl() + "/Users/Ping.asmx";
        Assert.Throws<WebException>(() => ping.StatusV1("app", "1.0", "cid-3", "down"));
        Assert.IsType<WebException>((await SendAsync("cid-3")).Error);
    }
}
