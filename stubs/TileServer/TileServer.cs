// Stand-in for the online tile servers (no network here): an HTTP proxy on 127.0.0.1 that answers
// every request with a 256x256 PNG drawn from its URL: a colour of the host, a frame, and the
// text of the host and of the path and query. A plain request (a path, not a URL) is answered for
// its Host header, so on port 8080 it stands in for the GeoServer on localhost. Usage: TileServer.exe PORT
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class TileServer
{
    static void Main(string[] args)
    {
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("tile server on 127.0.0.1:" + args[0]);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            ThreadPool.QueueUserWorkItem(state => Answer(client));
        }
    }

    static void Answer(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            string line, host = "";
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
            {
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                    host = line.Substring(5).Trim();
            }
            string target = request.Length > 1 ? request[1] : "";
            if (target.StartsWith("/"))
                target = "http://" + host + target;
            Uri url;
            byte[] body = Uri.TryCreate(target, UriKind.Absolute, out url) ? Draw(url) : new byte[0];
            string head = (body.Length > 0 ? "HTTP/1.1 200 OK" : "HTTP/1.1 400 Bad Request")
                + "\r\nContent-Type: image/png\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
        }
    }

    static byte[] Draw(Uri url)
    {
        int hash = 0;
        foreach (char c in url.Host)
            hash = hash * 31 + c;
        Color colour = Color.FromArgb(255, 128 + (hash & 0x7f), 128 + ((hash >> 8) & 0x7f), 128 + ((hash >> 16) & 0x7f));
        using (var tile = new Bitmap(256, 256))
        using (Graphics graphics = Graphics.FromImage(tile))
        using (var font = new Font(FontFamily.GenericSansSerif, 9))
        using (var png = new MemoryStream())
        {
            graphics.Clear(colour);
            graphics.DrawRectangle(Pens.DimGray, 0, 0, 255, 255);
            graphics.DrawString(url.Host + "\n" + Uri.UnescapeDataString(url.PathAndQuery), font, Brushes.Black, new RectangleF(4, 4, 248, 248));
            tile.Save(png, ImageFormat.Png);
            return png.ToArray();
        }
    }
}
