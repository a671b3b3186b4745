// Stand-in for Unity's WWW and WWWForm: a form POST sent with HttpClient. `yield return www` waits
// until the reply is in: the engine runs a yielded IEnumerator as a nested routine, and MoveNext
// says to keep waiting while the request is out. Failures land in error, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
    }

    public class WWW : IEnumerator
    {
        static readonly HttpClient client = new HttpClient();
        readonly Task request;

        public string text { get; private set; } = "";
        public string error { get; private set; }
        public bool isDone { get { return request.IsCompleted; } }

        public WWW(string url, WWWForm form) { request = Post(url, form); }

        async Task Post(string url, WWWForm form)
        {
            try
            {
                using (HttpResponseMessage response = await client.PostAsync(url, new FormUrlEncodedContent(form.fields)))
                {
                    text = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        bool IEnumerator.MoveNext() { return !isDone; }
        object IEnumerator.Current { get { return null; } }
        void IEnumerator.Reset() { }
    }
}
