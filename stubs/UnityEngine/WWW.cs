// Stand-in for Unity's WWW and WWWForm: real HTTP through System.Net.Http (GET, or POST of a form: urlencoded, or
// multipart when it holds binary data) and file:// reads. A coroutine's "yield return www" waits until it is done.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        sealed class Field
        {
            public string Name, FileName, MimeType;
            public byte[] Data;
            public bool Binary;
        }

        readonly List<Field> fields = new List<Field>();
        readonly string boundary = Guid.NewGuid().ToString("N");

        public void AddField(string fieldName, string value)
        {
            fields.Add(new Field { Name = fieldName, Data = Encoding.UTF8.GetBytes(value ?? "") });
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            fields.Add(new Field
            {
                Name = fieldName, Data = contents ?? new byte[0], Binary = true,
                FileName = fileName ?? fieldName + ".dat", MimeType = mimeType ?? "application/octet-stream"
            });
        }

        bool Multipart { get { return fields.Exists(f => f.Binary); } }

        public Dictionary<string, string> headers
        {
            get
            {
                Dictionary<string, string> h = new Dictionary<string, string>();
                h["Content-Type"] = Multipart ? "multipart/form-data; boundary=\"" + boundary + "\"" : "application/x-www-form-urlencoded";
                return h;
            }
        }

        public byte[] data
        {
            get
            {
                MemoryStream ms = new MemoryStream();
                if (!Multipart)
                {
                    List<string> pairs = new List<string>();
                    foreach (Field f in fields)
                        pairs.Add(Uri.EscapeDataString(f.Name) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(f.Data)));
                    byte[] b = Encoding.UTF8.GetBytes(string.Join("&", pairs));
                    ms.Write(b, 0, b.Length);
                    return ms.ToArray();
                }
                foreach (Field f in fields)
                {
                    StringBuilder head = new StringBuilder();
                    head.Append("--").Append(boundary).Append("\r\n");
                    head.Append("Content-Disposition: form-data; name=\"").Append(f.Name).Append('"');
                    if (f.Binary) head.Append("; filename=\"").Append(f.FileName).Append('"');
                    head.Append("\r\nContent-Type: ").Append(f.Binary ? f.MimeType : "text/plain; charset=\"utf-8\"").Append("\r\n\r\n");
                    Write(ms, head.ToString());
                    ms.Write(f.Data, 0, f.Data.Length);
                    Write(ms, "\r\n");
                }
                Write(ms, "--" + boundary + "--\r\n");
                return ms.ToArray();
            }
        }

        static void Write(MemoryStream ms, string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            ms.Write(b, 0, b.Length);
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient();

        volatile bool done;
        byte[] body;
        string failure;
        Texture2D tex;

        public WWW(string url) : this(url, null, null) { }

        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            if (url != null && url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                ReadFile(url);
                return;
            }
            FrameLoop.IoStarted();
            Task.Run(() => Fetch(url, postData, headers));
        }

        public string url { get; private set; }

        public override bool keepWaiting { get { return !done; } }

        /// <summary>Null on success; otherwise what went wrong (an HTTP status such as "404 Not Found").</summary>
        public string error { get { return done ? failure : null; } }

        public byte[] bytes { get { return done && body != null ? body : new byte[0]; } }

        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        public Texture2D texture
        {
            get
            {
                if (!done) return null;
                if (tex == null) tex = Texture2D.FromBytes(bytes, "");
                return tex;
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, so an unfinished fetch keeps running and still sets
        /// its result, while Unity's Dispose aborts an unfinished download and releases it.
        /// </summary>
        public void Dispose() { }

        void ReadFile(string fileUrl)
        {
            try
            {
                string path = Uri.UnescapeDataString(fileUrl.Substring("file://".Length));
                body = File.ReadAllBytes(path);
            }
            catch (Exception e)
            {
                failure = "Couldn't open file " + fileUrl + ": " + e.Message;
            }
            done = true;
        }

        async Task Fetch(string target, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, target);
                if (postData != null)
                {
                    request.Content = new ByteArrayContent(postData);
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                }
                if (headers != null)
                    foreach (KeyValuePair<string, string> h in headers)
                    {
                        if (request.Content != null && h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        {
                            request.Content.Headers.Remove("Content-Type");
                            request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                        else request.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    }
                using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    if ((int)response.StatusCode >= 400) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                failure = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            finally
            {
                done = true;
                FrameLoop.IoFinished();
            }
        }
    }
}
