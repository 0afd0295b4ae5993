/*
 * Sends HTTP requests to an address made by joining the base given at construction with a per-call
 * path, and returns the response body read as UTF-8 text. Get sends no body. Post, Put and Delete
 * encode their data as UTF-8, send it as a form-urlencoded body, allow one automatic redirect, and
 * then read the reply. The stored base is the only state the methods share. Get, Post and Delete
 * read the body of an HTTP error response, while Put lets the exception from GetResponse reach the
 * caller.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;

namespace ValviLor
{
    class RestClient
    {
        /// <summary>
        /// string.Format places this value directly in front of each path with no separator, so a
        /// base "B/" and a path "x" give "B/x".
        /// </summary>
        object BaseUri;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RestClient(string baseUri)
        {
            BaseUri = baseUri;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Get(string uri)
        {
            string strResult = null;
            HttpWebRequest myRequest = null;
            var url = string.Format("{0}{1}", BaseUri, uri);
            GC.Collect();
            myRequest = null;
            try
            {
                myRequest = (HttpWebRequest)WebRequest.Create(url);
            }
            catch
            {
                // A second Create is tried only if the first one throws. If this one also throws,
                // the exception leaves Get.
                myRequest = (HttpWebRequest)WebRequest.Create(url);
            }
            HttpWebResponse response = null;
            // An error status still comes with a response, which is read the same way as a
            // success. When the exception carries no response, response stays null.
            try { response = (HttpWebResponse)myRequest.GetResponse(); }
            catch (WebException e) { response = (HttpWebResponse)e.Response; }
            // Any failure in this block is caught and returns strResult, including the null
            // response above. strResult is null unless ReadToEnd had already finished.
            try
            {
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                strResult = sr.ReadToEnd();
                sr.Close();
                response.Close();
                myRequest = null;
                sr = null;
            }
            catch
            {
                return strResult;
            }
            return strResult;
        }
        public string Post(string data, string uri)
        {
            string result;
            result = null;

            HttpWebRequest request = null;

            var url = string.Format("{0}{1}", BaseUri, uri);

            request = (HttpWebRequest)WebRequest.Create(url);

            // ContentLength must count encoded bytes, not characters. "é" is one character but two
            // UTF-8 bytes.
            Byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(data);

            request.Method = "POST";

            request.ContentLength = bytes.Length;
            request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
            request.MaximumAutomaticRedirections = 1;
            request.AllowAutoRedirect = true;

            System.IO.Stream os = null;
            // Headers must be set before the request stream is opened. The body must be written
            // and the stream closed before GetResponse is called.
            os = request.GetRequestStream();

            os.Write(bytes, 0, bytes.Length);
            os.Close();

            HttpWebResponse httpResponse = null;
            // Only an HTTP error status comes with a response; a failure without one (no
            // connection, a timeout) reaches the caller as the WebException itself.
            try { httpResponse = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { httpResponse = (HttpWebResponse)e.Response; }
            StreamReader sr2 = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8);
            // The finally block closes the reader and the response even when ReadToEnd throws.
            try
            {
                result = sr2.ReadToEnd();
            }
            finally
            {
                sr2.Close();
                httpResponse.Close();
            }
            request = null;

            return result;
        }
        public string Put(string data, string uri)
        {
            string result;
            result = null;

            HttpWebRequest request = null;

            var url = string.Format("{0}{1}", BaseUri, uri);

            request = (HttpWebRequest)WebRequest.Create(url);

            Byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(data);

            request.Method = "PUT";
            request.ContentLength = bytes.Length;
            request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
            request.MaximumAutomaticRedirections = 1;
            request.AllowAutoRedirect = true;
                
            {
                // Nothing here catches a WebException, so an error status reaches the caller as an
                // exception rather than as a returned body.
                System.IO.Stream os = request.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);
                os.Close();

                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();
                using (StreamReader sr =
                    new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8))
                {
                    result = sr.ReadToEnd();
                }
                // The using block disposes only the reader, so the response is closed on its own
                // afterwards.
                httpResponse.Close();
                
                return result;
            }
        }

        public string Delete(string data, string uri)
        {
            string result;
            result = null;

            HttpWebRequest request = null;

            var url = string.Format("{0}{1}", BaseUri, uri);
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
            }

            catch
            {
                // As in Get, Create is retried once after a failure.
                request = (HttpWebRequest)WebRequest.Create(url);

            }
            Byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(data);

            request.Method = "DELETE";
            request.ContentLength = bytes.Length;
            request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
            request.MaximumAutomaticRedirections = 1;
            request.AllowAutoRedirect = true;
            System.IO.Stream os = request.GetRequestStream();
            os.Write(bytes, 0, bytes.Length);
            os.Close();
            HttpWebResponse httpResponse = null;
            // Error responses are handled as in Post: a status with a body is read, and a failure
            // with no response is rethrown.
            try { httpResponse = (HttpWebResponse)request.GetResponse(); } 
            catch (WebException e) when (e.Response != null) { httpResponse = (HttpWebResponse)e.Response;
            }

            // The response is closed only after the reader has been disposed.
            using (StreamReader sr =
                new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8))
            {
                result = sr.ReadToEnd();
            }
            httpResponse.Close();
            return result;
        }
    }
}
