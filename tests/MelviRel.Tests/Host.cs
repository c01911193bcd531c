using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ArcMap;
using MelviRel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The plug-in in the ArcMap stand-in, with the tile server stand-in as every request's proxy.</summary>
static class Host
{
    private static bool serving;

    /// <summary>Starts the tile server stand-in, makes it every web request's proxy, and lets it stand in on
    /// port 8080 for the GeoServer on localhost (requests to localhost pass no proxy).</summary>
    public static void ServeTiles()
    {
        if (serving)
            return;
        serving = true;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string port = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
        probe.Stop();
        foreach (string serverPort in new[] { port, "8080" })
            new Thread(() => System.Reflection.Assembly.Load("TileServer").EntryPoint.Invoke(null, new object[] { new[] { serverPort } })) { IsBackground = true }.Start();
        Thread.Sleep(500);
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
    }

    public static MainForm Start()
    {
        ServeTiles();
        return new MainForm(typeof(BruTileLayer).Assembly);
    }

    /// <summary>Runs the action, answering the message boxes it shows; gives their texts.</summary>
    public static List<string> Answering(Action action)
    {
        var texts = new List<string>();
        using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) => texts.AddRange(MainForm.CloseMessageBoxes());
            timer.Start();
            action();
        }
        return texts;
    }

    public static string TempFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }
}
