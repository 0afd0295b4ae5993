/*
 * Exercises the answer graders of AccessModuleClass and the RestClient wrapper. Each grading test
 * writes an answer file into the working directory, and sometimes a reference file under the
 * startup drive. It then calls a grader with a check mode, several key strings and a point value,
 * and asserts the boolean result and the points left in PublicCls.PubCXSJScore. Reference files
 * are deleted in finally blocks because their path is fixed and would otherwise reach later tests.
 * The REST test runs two local servers on fixed ports: one echoes each request and one closes
 * without replying.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace ValviLor.Tests
{
    public class GradingTests
    {
        /// <summary>
        /// Every call overwrites the same answer.txt, so an answer must be graded before the next
        /// call; the full path is returned so the graders get an absolute file name.
        /// </summary>
        private static string Answer(params string[] lines)
        {
            string path = Path.GetFullPath("answer.txt");
            File.WriteAllLines(path, lines, Encoding.Default);
            return path;
        }

        /// <summary>A reference file where the graders look for it: the startup drive, the test ID and the name.</summary>
        private static string Reference(string before, string between, string name, params string[] lines)
        {
            // Setting the test ID here makes the graders resolve the same T1 path the file is
            // written to.
            PublicCls.TestID = "T1";
            // Only the drive letter of the startup path is kept, so before and between must supply
            // the rest of the path, separators included.
            string path = System.Windows.Forms.Application.StartupPath.Substring(0, 1) + before + "T1" + between + name;
            File.WriteAllLines(path, lines, Encoding.Default);
            return path;
        }

        [Fact]
        public void VF_PFFindsAnyTermInTheLineWindow()
        {
            // Three lines: the key terms sit on the first two, and the last holds angle brackets.
            string file = Answer("x a", "b y", "<tag>");
            Assert.True(AccessModuleClass.VF_PF(file, 0, "a b", "", "", "", "", "", 1, "", ""));
            // The sixth key, written with full-width parentheses, is expected to find <tag>, while
            // the literal <tag> given as the first key is not.
            Assert.True(AccessModuleClass.VF_PF(file, 0, "", "", "", "", "", "（tag）", 1, "", ""));
            Assert.False(AccessModuleClass.VF_PF(file, 0, "<tag>", "", "", "", "", "", 1, "", ""));
            // With zero points nothing can be awarded, so the grader reports false even though the
            // terms are present.
            Assert.False(AccessModuleClass.VF_PF(file, 0, "a b", "", "", "", "", "", 0, "", ""));
            // A missing answer file yields false rather than an exception.
            Assert.False(AccessModuleClass.VF_PF(file + ".none", 0, "a", "", "", "", "", "", 1, "", ""));
            Assert.True(AccessModuleClass.AccessDisp(file, 2, "nothing", "b y", "", "", "", "", 1, "", ""));
        }

        [Fact]
        public void CC_PFGradesWholeFileOrOneBasedLine()
        {
            // The test expects the spaces and the question marks to be ignored, so the whole file
            // counts as abcd.
            string file = Answer(" ab ", "c??d");
            PublicCls.PubCXSJScore = 0;
            // Mode 0 grades the whole file and, on success, puts the full 7 points into
            // PubCXSJScore.
            Assert.True(AccessModuleClass.CC_PF(file, 0, "abcd", "", "", "", "", "", 7, "", ""));
            Assert.Equal(7, PublicCls.PubCXSJScore);
            Assert.True(AccessModuleClass.CC_PF(file, 2, "zz", "cd", "", "", "", "", 4, "", ""));
            Assert.Equal(4, PublicCls.PubCXSJScore);
            Assert.False(AccessModuleClass.CC_PF(file, 1, "cd", "", "", "", "", "", 4, "", ""));
            Assert.Throws<IndexOutOfRangeException>(() => AccessModuleClass.CC_PF(file, 3, "cd", "", "", "", "", "", 4, "", ""));
        }

        [Fact]
        public void CC_PFReferenceModeGivesRoundedPartialCredit()
        {
            // a reference without the marked key is not marked, however short
            string reference = Reference("??", "??", "check.txt", "x");
            try
            {
                // Mode 3 with a reference name and the m flag gives partial credit: this
                // three-line answer earns 3 of the 5 points.
                Assert.True(AccessModuleClass.CC_PF(Answer("a", "?b", "x"), 3, "a??b??c", "", "", "", "check.txt", "m", 5, "", ""));
                Assert.Equal(3, PublicCls.PubCXSJScore);
                // Four lines that share only a with the key earn 2 of 10.
                Assert.True(AccessModuleClass.CC_PF(Answer("a", "x", "y", "z"), 4, "a??b??c", "", "", "", "check.txt", "m", 10, "", ""));
                Assert.Equal(2, PublicCls.PubCXSJScore);
            }
            finally
            {
                File.Delete(reference);
            }
        }

        [Fact]
        public void CA_PFContainsOnlyForFirstSetAndTruncatesPartialScore()
        {
            // CA_PF grades the text passed to it, not a file, and the first key only needs to
            // occur somewhere inside that text.
            Assert.True(AccessModuleClass.CA_PF("print hello", 0, "print", "", "", "", "", "", 10, "", ""));
            Assert.Equal(10, PublicCls.PubCXSJScore);
            // The second key has to match the whole text, so print alone fails.
            Assert.False(AccessModuleClass.CA_PF("print hello", 0, "zzz", "print", "", "", "", "", 10, "", ""));
            // printhello matches print hello, so spaces are expected to be ignored for the second
            // key.
            Assert.True(AccessModuleClass.CA_PF("print hello", 0, "zzz", "printhello", "", "", "", "", 8, "", ""));
            Assert.Equal(8, PublicCls.PubCXSJScore);
            // Empty text with empty keys counts as a failure, not as a match.
            Assert.False(AccessModuleClass.CA_PF("", 0, "", "", "", "", "", "", 8, "", ""));

            // Two of the three [-separated terms, a and b, appear in the text; the expected 6 of
            // 10 is two thirds cut down, not rounded up to 7.
            Assert.True(AccessModuleClass.CA_PF("a b x", 3, "a[b[c", "", "", "", "ref text", "m", 10, "", ""));
            Assert.Equal(6, PublicCls.PubCXSJScore);
        }

        [Fact]
        public void SJ_PFMatchesJoinedWindowOrReferenceRows()
        {
            // bcde exists only across line breaks, in the joined text abcdef.
            string file = Answer("ab", "cd", "ef");
            // Mode 2 finds it and awards all 9 points.
            Assert.True(AccessModuleClass.SJ_PF(file, 2, "bcde", "", "", "", "", "", 9, "", ""));
            Assert.Equal(9, PublicCls.PubCXSJScore);
            // Under mode 0 the same key fails.
            Assert.False(AccessModuleClass.SJ_PF(file, 0, "bcde", "", "", "", "", "", 9, "", ""));

            // The directory parts of this reference path come from StringTable entries, not from
            // literals.
            string reference = Reference(StringTable.Get(72), StringTable.Get(92), "ref.txt", "x");
            try
            {
                // Only the first of the four answer rows equals a, and the expected 5 is a quarter
                // of the 20 points.
                Assert.True(AccessModuleClass.SJ_PF(Answer("a", "b", "c", "d"), 4, "a", "", "", "", "ref.txt", "m", 20, "", ""));
                Assert.Equal(5, PublicCls.PubCXSJScore);
            }
            finally
            {
                File.Delete(reference);
            }
        }

        [Fact]
        public void RestClientSendsEachVerbToBasePlusPath()
        {
            HttpListener listener = new HttpListener();
            // A fixed loopback port, so the test fails if another process already holds it.
            listener.Prefixes.Add("http://127.0.0.1:18090/");
            listener.Start();
            // Echoes the method, the path with its query and the body back as the response body,
            // answering 404 for any path ending in missing and 200 otherwise.
            Thread server = new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    // listener.Stop in the finally block makes GetContext throw, which ends this
                    // loop and the thread.
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    // The body is read as UTF-8, so the non-ASCII PUT below round-trips only if
                    // the client sends UTF-8.
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + body);
                    context.Response.StatusCode = context.Request.Url.AbsolutePath.EndsWith("missing") ? 404 : 200;
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            });
            server.Start();
            try
            {
                // Relative paths are expected to land after the /api/ segment of the base address.
                RestClient client = new RestClient("http://127.0.0.1:18090/api/");
                Assert.Equal("GET /api/item?id=1 ", client.Get("item?id=1"));
                // A 404 on GET is expected to return the response body rather than throw.
                Assert.Equal("GET /api/missing ", client.Get("missing"));
                Assert.Equal("POST /api/item a=1", client.Post("a=1", "item"));
                Assert.Equal("PUT /api/item 名=2", client.Put("名=2", "item"));
                // DELETE likewise returns the 404 body.
                Assert.Equal("DELETE /api/missing a=3", client.Delete("a=3", "missing"));
                // PUT on the same 404 path is expected to throw WebException.
                Assert.Throws<WebException>(() => client.Put("a=4", "missing"));

                // a server that takes the request and closes without an answer
                TcpListener silent = new TcpListener(IPAddress.Loopback, 18091);
                silent.Start();
                new Thread(() =>
                {
                    // silent.Stop makes AcceptTcpClient throw SocketException, which ends this
                    // thread.
                    try
                    {
                        while (true)
                        {
                            using (TcpClient connection = silent.AcceptTcpClient())
                            {
                                StreamReader request = new StreamReader(connection.GetStream());
                                int length = 0;
                                // Reads header lines up to the blank line that ends them and keeps
                                // the Content-Length value.
                                for (string line = request.ReadLine(); line != ""; line = request.ReadLine())
                                {
                                    // Substring(15) drops the header name and colon, and int.Parse
                                    // accepts the leading space that remains.
                                    length = line.StartsWith("Content-Length:") ? int.Parse(line.Substring(15)) : length;
                                }
                                // The body is consumed before the connection is disposed, so the
                                // client sees the connection close with no response.
                                request.ReadBlock(new char[length], 0, length);
                            }
                        }
                    }
                    catch (SocketException) { }
                }).Start();
                RestClient closing = new RestClient("http://127.0.0.1:18091/");
                // Both POST and DELETE must surface the missing response as WebException.
                Assert.Throws<WebException>(() => closing.Post("a=5", "item"));
                Assert.Throws<WebException>(() => closing.Delete("a=6", "item"));
                silent.Stop();
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
