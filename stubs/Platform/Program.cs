// Stand-in for the trading platform (not the product's code): a plain local server on 127.0.0.1
// answering what the SDK sends when its PlatformOverride setting holds this server's port.
// Start: dotnet run --project stubs/Platform [-- --port 5100 --data DIR --interval 250]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Platform
{
    class Program
    {
        static int Main(string[] args)
        {
            int port = 5100;
            int interval = 250;
            string dataDir = Path.Combine(AppContext.BaseDirectory, "data");

            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--data")
                    dataDir = args[i + 1];
                else if (args[i] == "--interval")
                    interval = int.Parse(args[i + 1]);
            }

            var data = PlatformData.Load(dataDir);
            var tokens = new ConcurrentDictionary<string, AppKeyRecord>();
            var rest = new RestService(data, tokens, port);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();

            Console.WriteLine("Platform stand-in listening on http://127.0.0.1:" + port + "/ (" + data.Instruments.Count + " instruments, " + data.Feed.Count + " feed rows, " + data.AppKeys.Count + " app keys)");
            Console.WriteLine("Point the SDK at it with PlatformOverride=" + port);

            var stop = new ManualResetEventSlim(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();

            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try
                    {
                        ctx = await listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        break;
                    }

                    _ = Task.Run(async () =>
                    {
                        try
                        {
                            // The options websocket (/options-<env>/options-websocket/theos/) has its own session.
                            if (ctx.Request.IsWebSocketRequest && ctx.Request.Url.AbsolutePath.Contains("/options-websocket/"))
                                await new OptionsSession(data, tokens, interval).Run(ctx);
                            else if (ctx.Request.IsWebSocketRequest)
                                await new EdgeSession(data, tokens, interval).Run(ctx);
                            else
                                rest.Handle(ctx);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("error: " + ex.Message);
                            try { ctx.Response.Abort(); } catch (Exception) { }
                        }
                    });
                }
            });

            stop.Wait();
            listener.Close();
            return 0;
        }
    }
}
