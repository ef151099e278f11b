// Plain stand-in for the Unity engine: WWW downloads for real, http(s) through HttpClient and file:// from disk.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        private static readonly HttpClient client = new HttpClient();
        /// <summary>Downloads not yet finished; while there are any, frames keep pace with real time.</summary>
        internal static int pending;

        private readonly Task<byte[]> download;
        private long received;
        private long total;

        public WWW(string url)
        {
            Interlocked.Increment(ref pending);
            download = Task.Run(() => Fetch(url));
        }

        public bool isDone => download.IsCompleted;
        public float progress => isDone ? 1f : total > 0 ? (float)Interlocked.Read(ref received) / total : 0f;
        public byte[] bytes => download.IsCompletedSuccessfully ? download.Result : new byte[0];
        public string error => download.IsFaulted ? download.Exception.InnerException.Message : null;

        /// <summary>The stand-in holds only managed memory, which the collector frees.</summary>
        public void Dispose() { }

        private async Task<byte[]> Fetch(string url)
        {
            try
            {
                Stream source;
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    source = File.OpenRead(new Uri(url).LocalPath);
                    total = source.Length;
                }
                else
                {
                    var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
                    if (!response.IsSuccessStatusCode) throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase);
                    total = response.Content.Headers.ContentLength ?? 0;
                    source = await response.Content.ReadAsStreamAsync();
                }
                using (source)
                {
                    var copy = new MemoryStream();
                    var buffer = new byte[65536];
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        copy.Write(buffer, 0, read);
                        Interlocked.Add(ref received, read);
                    }
                    return copy.ToArray();
                }
            }
            finally
            {
                Interlocked.Decrement(ref pending);
            }
        }
    }
}
