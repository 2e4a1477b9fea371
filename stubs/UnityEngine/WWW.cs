// Stand-in for the Unity engine (UnityEngine): WWW doing real HTTP GET and POST in the background;
// a coroutine that yields it resumes when it is done.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        readonly Task task;
        byte[] data = new byte[0];
        string err;

        public readonly string url;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            task = Task.Run(() => Fetch(postData, headers));
        }

        async Task Fetch(byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                if (postData != null) req.Content = new ByteArrayContent(postData);
                if (headers != null)
                    foreach (KeyValuePair<string, string> h in headers)
                        if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                            req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                using (HttpResponseMessage resp = await client.SendAsync(req))
                {
                    data = await resp.Content.ReadAsByteArrayAsync();
                    if (!resp.IsSuccessStatusCode) err = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                }
            }
            catch (Exception e) { err = e.Message; }
        }

        public bool isDone { get { return task.IsCompleted; } }
        public string error { get { return isDone ? err : null; } }
        public byte[] bytes { get { return isDone ? data : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        /// <summary>
        /// Progress jumps from 0 to 1 here, where Unity's WWW reports the fraction downloaded.
        /// Dispose below does nothing, while Unity's aborts a request still in flight.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public void Dispose() { }
    }
}
