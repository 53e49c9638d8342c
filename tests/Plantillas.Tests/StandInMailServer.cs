/*
 * Starts Python's debugging SMTP server, reads its console output on a background thread and
 * queues each message it prints, for tests to take one at a time. Parts then splits a message into
 * its leaf MIME parts, with quoted-printable bodies decoded.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Plantillas.Tests
{
    /// <summary>
    /// Runs the stand-in mail server, Python's smtpd DebuggingServer on 127.0.0.1:587, points
    /// the program at it through SERVIDOR_SMTP, and hands on each message that it prints.
    /// </summary>
    public sealed class StandInMailServer : IDisposable
    {
        /// <summary>
        /// These markers frame each printed message; only the lines between them are kept.
        /// </summary>
        private const string Follows = "---------- MESSAGE FOLLOWS ----------";
        private const string End = "------------ END MESSAGE ------------";
        private readonly Process server;
        /// <summary>
        /// Filled from the output-reading thread and emptied by NextMessage on the test thread.
        /// </summary>
        private readonly BlockingCollection<string> messages = new BlockingCollection<string>();
        private StringBuilder message;

        public StandInMailServer()
        {
            // -u keeps Python's output unbuffered, so each line reaches OutputDataReceived as soon
            // as it is printed.
            server = Process.Start(new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:587")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            server.OutputDataReceived += (sender, e) => Read(e.Data);
            server.BeginOutputReadLine();
            Environment.SetEnvironmentVariable("SERVIDOR_SMTP", "127.0.0.1");
            // Connects until the port answers, with at most 51 tries 200 ms apart (about 10 s);
            // after that the last SocketException is rethrown.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 587).Close();
                    return;
                }
                catch (SocketException)
                {
                    if (tries == 50)
                        throw;
                    Thread.Sleep(200);
                }
            }
        }

        // The server prints each line of the message as a Python bytes literal: b'...'.
        private void Read(string line)
        {
            // Lines before the first start marker are dropped, and so is the null line that ends
            // the stream. A line such as b'Subject: x' loses its first two characters and its last
            // one, leaving Subject: x.
            if (line == Follows)
                message = new StringBuilder();
            else if (line == End)
                messages.Add(message.ToString());
            else if (message != null && line != null)
                message.Append(line.Substring(2, line.Length - 3)).Append('\n');
        }

        public string NextMessage()
        {
            string text;
            // Waits up to 10 s for the next message; a timeout fails the test.
            Assert.True(messages.TryTake(out text, 10000), "no mail reached the server");
            return text;
        }

        /// <summary>
        /// The leaf parts of a MIME message: each part's headers and its decoded body.
        /// </summary>
        public static List<KeyValuePair<string, string>> Parts(string entity)
        {
            List<KeyValuePair<string, string>> parts = new List<KeyValuePair<string, string>>();
            // Headers end at the first blank line, and the body is everything after it.
            int split = entity.IndexOf("\n\n");
            string headers = entity.Substring(0, split), body = entity.Substring(split + 2);
            Match boundary = Regex.Match(headers, "boundary=\"?([^\"\\n;]+)", RegexOptions.IgnoreCase);
            if (boundary.Success)
            {
                // Splitting on "--" plus the boundary gives the preamble first and the remainder
                // after the closing boundary last, and both are skipped; for example
                // "p\n--B\nA\n--B--" yields "p\n", "\nA\n" and "--", so only A is parsed.
                string[] pieces = body.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None);
                for (int i = 1; i < pieces.Length - 1; i++)
                    parts.AddRange(Parts(pieces[i].TrimStart('\n')));
            }
            else if (Regex.IsMatch(headers, "Content-Transfer-Encoding: *quoted-printable", RegexOptions.IgnoreCase))
            {
                // Soft line breaks are removed first, so a line split by them joins up again.
                body = body.Replace("=\n", "");
                List<byte> bytes = new List<byte>();
                // Each =XX becomes one byte and every other character is cast to a byte, so
                // "adi=C3=B3s" decodes as UTF-8 to "adiós"; an = within the last two characters is
                // kept as it is.
                for (int i = 0; i < body.Length; i++)
                    if (body[i] == '=' && i + 2 < body.Length)
                    {
                        bytes.Add(Convert.ToByte(body.Substring(i + 1, 2), 16));
                        i += 2;
                    }
                    else
                        bytes.Add((byte)body[i]);
                parts.Add(new KeyValuePair<string, string>(headers, Encoding.UTF8.GetString(bytes.ToArray())));
            }
            else
                parts.Add(new KeyValuePair<string, string>(headers, body));
            return parts;
        }

        public void Dispose()
        {
            // Ends the Python process once the class's tests are done.
            server.Kill();
            server.Dispose();
        }
    }
}
