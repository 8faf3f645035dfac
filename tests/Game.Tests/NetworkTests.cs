/*
 * Drives the client's networking against real loopback sockets and a local HTTP listener. Server
 * accepts the client's TCP connections. Start boots the game with Lua that points it at that
 * server, and the Recv handlers record what reaches Lua in the global tables got and calls. Frames
 * use this layout: a 2-byte length of everything after those bytes, 2 zero bytes, a 4-byte id,
 * then the body. Frame builds that layout and Read parses it. Socket work runs off the test
 * thread, so waits go through Wait, which puts FrameLoop on the wall clock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LuaFramework;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    /// <summary>The server side: a listener on 127.0.0.1 that takes the client's connections.</summary>
    sealed class Server : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, which Port reads back after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Accepted sockets are kept so that Dispose closes them along with the listener.
        /// </summary>
        readonly List<Socket> accepted = new List<Socket>();

        public Server() { listener.Start(); }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Socket Accept()
        {
            // The 5-second bound makes a client that never connects fail the test instead of
            // hanging it.
            Task<Socket> next = listener.AcceptSocketAsync();
            Assert.True(next.Wait(5000), "no connection");
            // With a receive timeout, later blocking reads throw instead of waiting forever.
            next.Result.ReceiveTimeout = 5000;
            accepted.Add(next.Result);
            return next.Result;
        }

        public void Dispose()
        {
            listener.Stop();
            foreach (Socket s in accepted) s.Close();
        }
    }

    /// <summary>
    /// Every frame Lua is handed is stored as {bytes, main, sub, len} in got, and every panel call
    /// is stored as text in calls. ShowNotifyPanel also runs its action at once.
    /// </summary>
    const string Recv = @"
MyRecvPackageWorlk = {}
got = {}
function MyRecvPackageWorlk.Work(bytes, main, sub, len) got[#got + 1] = {bytes, main, sub, len} end
calls = {}
function Game.ShowPanel(name) calls[#calls + 1] = 'show ' .. name end
function Game.HidePanel(name) calls[#calls + 1] = 'hide ' .. name end
function Game.ShowPopupPanel(text) calls[#calls + 1] = text end
function Game.ShowNotifyPanel(text, yes, no, action) calls[#calls + 1] = text .. ' ' .. yes .. '/' .. no; action() end
";

    /// <summary>The game started the way host/ starts it, its Lua giving the server's address and the protocol ids.</summary>
    static GameObject Start(Server server)
    {
        // FrameLoop, the two socket singletons and Main_Ag are static, so each test resets them
        // before starting.
        FrameLoop.Reset();
        Util.loginSever = Util.gameSever = null;
        Agreenment.Main_Ag.Clear();
        // Game.GetSever answers with loopback and this server's port. Each test then accepts the
        // login connection as its first step. Main registers ids 1 to 4, so id 1 is the heartbeat.
        return TestGame.Start(root => TestGame.Lua(root, "Main", "Game = {}\nfunction Game.GetSever() return '127.0.0.1', " + server.Port + " end\n" + Recv +
            "function Main() Agreenment.Init({My_Heart_Pakage = 1, My_Login = 2, M_Account = 3, My_Game = 4}, {}) end"));
    }

    /// <summary>Runs frames on the wall clock until done, at most the given seconds.</summary>
    static bool Wait(Func<bool> done, float seconds = 5f)
    {
        FrameLoop.RealTime = true;
        // The finally puts FrameLoop back on its own clock even when RunUntil throws.
        try { return FrameLoop.RunUntil(done, seconds); }
        finally { FrameLoop.RealTime = false; }
    }

    static byte[] Frame(int id, params byte[] body)
    {
        // For Frame(2, 7, 8, 9) the frame has 11 bytes. Bytes 0-1 hold 9, bytes 2-3 stay zero,
        // bytes 4-7 hold id 2 and bytes 8-10 hold 7, 8, 9. BitConverter writes in machine byte
        // order.
        byte[] frame = new byte[8 + body.Length];
        BitConverter.GetBytes((short)(frame.Length - 2)).CopyTo(frame, 0);
        BitConverter.GetBytes(id).CopyTo(frame, 4);
        body.CopyTo(frame, 8);
        return frame;
    }

    /// <summary>The next whole frame the client sent on this connection.</summary>
    static byte[] Read(Socket s)
    {
        // Waiting for the two length bytes first keeps the blocking reads from starting too early.
        // The length counts only the bytes after it, so the frame totals 2 + length.
        Assert.True(Wait(() => s.Available >= 2));
        byte[] frame = Take(s, 2);
        return frame.Concat(Take(s, BitConverter.ToInt16(frame, 0))).ToArray();
    }

    static byte[] Take(Socket s, int count)
    {
        byte[] b = new byte[count];
        // Receive can return fewer bytes than asked for, so the loop advances n by each count
        // until the buffer is full.
        for (int n = 0; n < count; n += s.Receive(b, n, count - n, SocketFlags.None)) { }
        return b;
    }

    /// <summary>The client closed its end (closing a socket that is being read resets it).</summary>
    static bool Closed(Socket s)
    {
        // A read of 0 bytes means an orderly close. A reset shows up as ConnectionReset, and any
        // other socket error counts as not closed.
        try { return s.Receive(new byte[1]) == 0; }
        catch (SocketException e) { return e.SocketErrorCode == SocketError.ConnectionReset; }
    }

    /// <summary>
    /// Lua gives the length as a double, so it is cast to double before int.
    /// </summary>
    static int Got() { return (int)(double)TestGame.Lua("#got"); }

    [Fact]
    public void ConnectSeverConnectsToTheAddressLuaGivesAndOnDestroyClosesIt()
    {
        using Server server = new Server();
        GameObject gameManager = Start(server);
        Socket login = server.Accept();
        Assert.Equal(IpEnum.LoginSever, Util.loginSever.socketType);

        UnityEngine.Object.Destroy(gameManager.GetComponent<ConnectSever>());
        // Destroy takes effect when a frame runs, so one Step is needed before the socket can be
        // seen closed.
        FrameLoop.Step();
        Assert.True(Closed(login));
    }

    [Fact]
    public void ServerFramesReachLuaWholeTogetherOrSplitAndAHeartbeatIsAnsweredOnBothConnections()
    {
        using Server server = new Server();
        Start(server);
        Socket login = server.Accept();
        // What Lua's Util.ConnectGamesever does once the player picks a server.
        Util.gameSever = SocketHelper.GetInstance("127.0.0.1", server.Port.ToString());
        Socket game = server.Accept();

        // Frame sizes: a has 11 bytes, b has 9 and c has 10.
        byte[] a = Frame(2, 7, 8, 9), b = Frame(4, 1), c = Frame(99, 5, 6);
        login.Send(a);
        Assert.True(Wait(() => Got() == 1));
        // Two frames in one send must be split apart and delivered as two calls.
        login.Send(b.Concat(c).ToArray());
        Assert.True(Wait(() => Got() == 3));
        // Only the first 5 bytes go out: length, padding and one byte of the id. Nothing may reach
        // Lua until the rest arrives.
        login.Send(a.Take(5).ToArray());
        Assert.False(Wait(() => Got() == 4, 0.1f));
        login.Send(a.Skip(5).ToArray());
        Assert.True(Wait(() => Got() == 4));
        byte[][] sent = { a, b, c, a };
        for (int i = 0; i < 4; i++)
        {
            // Lua gets the frame without its first 4 bytes (id plus body), main is the id, and len
            // is the frame length minus 4. For a that is 7 bytes and len 7.
            Assert.Equal(sent[i].Skip(4).ToArray(), (byte[])TestGame.Lua("got[" + (i + 1) + "][1]"));
            Assert.Equal((double)BitConverter.ToInt32(sent[i], 4), TestGame.Lua("got[" + (i + 1) + "][2]"));
            Assert.Equal(sent[i].Length - 4.0, TestGame.Lua("got[" + (i + 1) + "][4]"));
        }

        // Id 1 is My_Heart_Pakage. The test expects the same frame sent back on the game
        // connection and on login, and not handed to Lua, so got stays at 4.
        login.Send(Frame(1, 0, 0));
        Assert.Equal(Frame(1, 0, 0), Read(game));
        Assert.Equal(Frame(1, 0, 0), Read(login));
        Assert.Equal(4, Got());
    }

    [Fact]
    public void AZeroLengthFrameIsDroppedAndTheFramesAfterItReachLua()
    {
        using Server server = new Server();
        Start(server);
        Socket login = server.Accept();

        // Two zero bytes make a frame of length 0. It must be skipped without losing the two
        // frames behind it in the same send.
        login.Send(new byte[2].Concat(Frame(2, 7)).Concat(Frame(4, 1)).ToArray());
        Assert.True(Wait(() => Got() == 2));
        Assert.Equal(new object[] { 2.0, 4.0 }, new[] { TestGame.Lua("got[1][2]"), TestGame.Lua("got[2][2]") });
    }

    [Fact]
    public void AStructSentThroughSocketHelperReachesTheServerFramedAsRecvProManagerReadsIt()
    {
        using Server server = new Server();
        Start(server);
        Socket login = server.Accept();

        Util.loginSever.SendMessage(new Login_C_S { userName = "ann", PassWord = "pw" }, 2);
        byte[] frame = Read(login);
        // 68 bytes are the 8-byte header plus a 60-byte struct body.
        Assert.Equal(8 + 60, frame.Length);
        Assert.Equal(2, BitConverter.ToInt32(frame, 4));
        // userName is expected at body offset 0 and PassWord at body offset 30 (frame offset 38).
        // Both are NUL-terminated ASCII.
        Assert.Equal("ann\0", Encoding.ASCII.GetString(frame, 8, 4));
        Assert.Equal("pw\0", Encoding.ASCII.GetString(frame, 38, 3));

        // Echoing the frame back checks that the client parses it as a server frame with the same
        // bytes and id.
        login.Send(frame);
        Assert.True(Wait(() => Got() == 1));
        Assert.Equal(frame.Skip(4).ToArray(), (byte[])TestGame.Lua("got[1][1]"));
        Assert.Equal(2.0, TestGame.Lua("got[1][2]"));
    }

    [Fact]
    public void WhenTheGameServerIsLostConnectAgainRetriesTwiceThenOffersToQuit()
    {
        // There is no using here, because the server is disposed part-way through so every
        // reconnect attempt fails.
        Server server = new Server();
        GameObject gameManager = Start(server);
        server.Accept();
        Util.gameSever = SocketHelper.GetInstance("127.0.0.1", server.Port.ToString());
        server.Accept();
        server.Dispose();

        // The game adds ConnectAgain when it finds the server gone.
        gameManager.AddComponent<ConnectAgain>();
        // This calls RunUntil directly rather than Wait, so FrameLoop stays on its own clock for
        // the retry timers. The stubbed notify panel runs its action, and the test expects that
        // action to end in a quit request.
        Assert.True(FrameLoop.RunUntil(() => Application.QuitRequested, 15));
        Assert.Equal(new object[] { "show ConnectAgainCtrl", "第2次重连", "第3次重连", "hide ConnectAgainCtrl", "服务器已断开连接，请退出游戏 yes/no" },
            Util.luaState.DoString("return table.unpack(calls)"));
    }

    [Fact]
    public void ConnectAgainStopsAndHidesItsPanelOnceTheGameServerConnectsAgain()
    {
        using Server server = new Server();
        GameObject gameManager = Start(server);
        server.Accept();
        Util.gameSever = SocketHelper.GetInstance("127.0.0.1", server.Port.ToString());
        Socket first = server.Accept();
        // The old instance is kept to check that ConnectAgain replaces Util.gameSever instead of
        // reusing it.
        SocketHelper old = Util.gameSever;

        gameManager.AddComponent<ConnectAgain>();
        // One Step lets ConnectAgain start reconnecting, and the next Accept takes that new
        // connection. The component is expected to remove itself once it connects.
        FrameLoop.Step();
        server.Accept();
        Assert.True(Wait(() => gameManager.GetComponent<ConnectAgain>() == null));
        Assert.NotSame(old, Util.gameSever);
        // The first game socket must have been closed by the replacement.
        Assert.True(Closed(first));
        Assert.Equal(new object[] { "show ConnectAgainCtrl", "hide ConnectAgainCtrl" }, Util.luaState.DoString("return table.unpack(calls)"));
    }

    [Fact]
    public void SocketCommandHandsADispatchedMessageToLuaNetworkOnSocket()
    {
        TestGame.Start(root => TestGame.Lua(root, "Main", "Network = {}\nfunction Network.OnSocket(key, buffer) got = {key, buffer} end"));
        ByteBuffer buffer = new ByteBuffer();

        AppFacade.Instance.SendMessageCommand(NotiConst.DISPATCH_MESSAGE, new KeyValuePair<int, ByteBuffer>(101, buffer));
        Assert.Equal(101.0, TestGame.Lua("got[1]"));
        // Assert.Same checks that Lua receives the very ByteBuffer instance that was dispatched.
        Assert.Same(buffer, TestGame.Lua("got[2]"));
    }

    // ---- HTTP ----

    /// <summary>A PNG header of a 3 x 2 image (all the engine stand-in reads of it).</summary>
    static readonly byte[] Png = { 0x89, 0x50, 0x4E, 0x47, 13, 10, 26, 10, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 3, 0, 0, 0, 2, 8, 6, 0, 0, 0 };

    /// <summary>An HTTP server on 127.0.0.1: /head.png gives the picture, /up answers "1", anything else 404.</summary>
    sealed class Web : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public string Posted = "";

        public Web()
        {
            // HttpListener needs an explicit port in its prefix. A free one is found by binding a
            // TcpListener to port 0, reading the port and releasing it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            // Serve runs on a pool thread. GetContext throws once Dispose closes the listener,
            // which ends the loop.
            Task.Run(Serve);
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                string path = ctx.Request.Url.AbsolutePath;
                // Latin1 maps each byte to one char, so the multipart body, file bytes included,
                // can be searched as text.
                if (path == "/up") Posted = new StreamReader(ctx.Request.InputStream, Encoding.Latin1).ReadToEnd();
                byte[] reply = path == "/head.png" ? Png : path == "/up" ? Encoding.ASCII.GetBytes("1") : Encoding.ASCII.GetBytes("0");
                // Unknown paths get "0" with 404. "/up" also replies with one byte, so it is
                // excluded by path.
                if (reply.Length == 1 && path != "/up") ctx.Response.StatusCode = 404;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() { listener.Close(); }
    }

    /// <summary>
    /// The UITexture is added before HttpReq, and autoRun lets the request start by itself in a
    /// later frame.
    /// </summary>
    static HttpReq Picture(string url)
    {
        GameObject go = new GameObject("Picture");
        go.AddComponent<UITexture>();
        HttpReq req = go.AddComponent<HttpReq>();
        req.reqType = HttpReq.ReqType.Texture;
        req.url = url;
        req.autoRun = true;
        return req;
    }

    [Fact]
    public void HttpReqPutsThePictureAtItsUrlIntoItsUITextureAndAFailingUrlLeavesItEmpty()
    {
        using Web web = new Web();
        TestGame.Start();
        HttpReq missing = Picture(web.Url + "missing.png");
        HttpReq head = Picture(web.Url + "head.png");

        Assert.True(FrameLoop.RunUntil(() => head.GetComponent<UITexture>().mainTexture != null, 5));
        Assert.Equal(3, head.GetComponent<UITexture>().mainTexture.width);
        // One more second gives the failed request time to finish before checking that it set no
        // texture.
        FrameLoop.RunSeconds(1);
        Assert.Null(missing.GetComponent<UITexture>().mainTexture);
    }

    [Fact]
    public void TestImageViewUploadsThePickedPictureAndHandsTheNewNameToLuaOnlyWhenTheServerSaysOne()
    {
        using Web web = new Web();
        // getGlobelUserInfo(n) answers 'ann' for 1, 'old.jpg' for 2 and the upload URL for 3. The
        // URL is a Lua global so the test can redirect it later.
        TestGame.Start(root => TestGame.Lua(root, "Main", "Game = {}\nurl = '" + web.Url + "up'\n" +
            "function Game.getGlobelUserInfo(n) return ({'ann', 'old.jpg', url})[n] end\n" +
            "function Game.UpHeadTosever(name, type) up = {name, type} end"));
        Directory.CreateDirectory(Application.persistentDataPath);
        // The picked file is written under persistentDataPath with known content, so its bytes can
        // be found in the posted body.
        File.WriteAllText(Application.persistentDataPath + "/picked.jpg", "JPEG-BYTES");
        GameObject view = new GameObject("TestImageView");
        view.AddComponent<TestImageView>();

        TestImageView.load();
        view.SendMessage("message", "picked.jpg");
        Assert.True(FrameLoop.RunUntil(() => TestGame.Lua("up") != null, 5));
        // The new name is the user name, then 14 digits, then .jpg. Lua is told type 2.
        Assert.Matches("^ann[0-9]{14}\\.jpg$", (string)TestGame.Lua("up[1]"));
        Assert.Equal(2.0, TestGame.Lua("up[2]"));
        Assert.Contains("filename=\"" + TestGame.Lua("up[1]") + "\"", web.Posted);
        Assert.Contains("JPEG-BYTES", web.Posted);
        Assert.Contains("name=\"oldimg\"", web.Posted);

        // /gone answers "0" with 404, so the second upload must not call UpHeadTosever and up
        // stays nil.
        Util.luaState.DoString("up = nil; url = '" + web.Url + "gone'");
        view.SendMessage("message", "picked.jpg");
        FrameLoop.RunSeconds(1);
        Assert.Null(TestGame.Lua("up"));
    }
}
