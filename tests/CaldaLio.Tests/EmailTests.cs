/*
 * Tests the email class against a real SMTP server. Smtp starts aiosmtpd on a free loopback port
 * and waits until the port accepts connections. It then points the three mail settings at the
 * server and collects its printed output under a lock. Messages polls that output until enough
 * message end markers appear, and Attached extracts and decodes a base64 attachment from a printed
 * message. Dispose kills the server and restores the settings, so every test wraps the sending in
 * a using block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CaldaLio.Properties;
using Xunit;

namespace CaldaLio.Tests
{
    /// <summary>
    /// Debian's aiosmtpd on a free loopback port, named in the e-mail settings while it runs; it
    /// prints each message it receives. Dispose stops it and restores the settings.
    /// </summary>
    sealed class Smtp : IDisposable
    {
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();
        /// <summary>
        /// The settings in force before the constructor overrides them, restored by Dispose.
        /// </summary>
        private readonly string server = Settings.Default.dataAlertSMTPServer;
        private readonly int port = Settings.Default.dataAlertSMTPPort;
        private readonly string from = Settings.Default.dataAlertEmailFrom;

        public Smtp()
        {
            // Binding port 0 lets the system pick a free port. It is released at once so aiosmtpd
            // can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int p = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // -u keeps Python's output unbuffered, so each printed line reaches the handler at
            // once. -n stops aiosmtpd from trying to drop privileges. -l sets the listen address.
            this.process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + p) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output arrives on a separate thread, so every read and write of the buffer takes the
            // same lock.
            this.process.OutputDataReceived += (s, e) => { lock (this.output) this.output.AppendLine(e.Data); };
            this.process.BeginOutputReadLine();
            // Tries to connect up to 100 times at 100 ms intervals, about 10 seconds, and carries
            // on even if the server never answers.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", p).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // The settings are switched only once the server is listening, so no mail is sent to a
            // port that is not yet open.
            Settings.Default.dataAlertSMTPServer = "127.0.0.1";
            Settings.Default.dataAlertSMTPPort = p;
            Settings.Default.dataAlertEmailFrom = "dataalert@example.com";
        }

        /// <summary>What the server has printed once the given number of messages ended (or after 10 seconds).</summary>
        public string Messages(int count)
        {
            for (int i = 0; i < 100; i++)
            {
                lock (this.output)
                {
                    string text = this.output.ToString();
                    // N finished messages split into N + 1 pieces, so "> count" means at least
                    // count messages have ended.
                    if (text.Split(new[] { "END MESSAGE" }, StringSplitOptions.None).Length > count)
                        return text;
                }
                Thread.Sleep(100);
            }
            // After about 10 seconds, whatever has been printed so far is returned, and the
            // caller's assertions report what is missing.
            lock (this.output)
                return this.output.ToString();
        }

        /// <summary>The name and decoded text of a message's base64 attachment, or null when it has none.</summary>
        public static string Attached(string mail)
        {
            // Matches a filename (quoted or not), then a newline, then the indented base64 block.
            // Convert.FromBase64String skips the line breaks and blanks inside that block.
            Match m = Regex.Match(mail, "filename=\"?([^\"\\n]+?)\"?\\n\\s+([A-Za-z0-9+/=\\s]+)");
            return m.Success ? m.Groups[1].Value + ": " + Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[2].Value.Trim())) : null;
        }

        public void Dispose()
        {
            // Kill ends the server; WaitForExit makes sure it is gone before the settings are
            // restored.
            this.process.Kill();
            this.process.WaitForExit();
            Settings.Default.dataAlertSMTPServer = this.server;
            Settings.Default.dataAlertSMTPPort = this.port;
            Settings.Default.dataAlertEmailFrom = this.from;
        }
    }

    public class EmailTests
    {
        [Fact]
        public void SendsToTheConfiguredServerWithAndWithoutAttachment()
        {
            string file = Path.Combine(Path.GetTempPath(), "talert-report.txt");
            File.WriteAllText(file, "quarterly figures");
            using (Smtp smtp = new Smtp())
            {
                new email().sendEmail("ops@example.com", "Plain note", "Nothing attached");
                new email().sendEmail("ops@example.com", "With report", "See attached", file);
                string text = smtp.Messages(2);
                string[] mails = text.Split(new[] { "END MESSAGE" }, StringSplitOptions.None);
                // Two messages give three pieces, with the text after the last end marker as the
                // third.
                Assert.Equal(3, mails.Length);
                Assert.Contains("From: dataalert@example.com", mails[0]);
                Assert.Contains("To: ops@example.com", mails[0]);
                Assert.Contains("Subject: Plain note", mails[0]);
                Assert.Contains("Nothing attached", mails[0]);
                Assert.Null(Smtp.Attached(mails[0]));
                Assert.Contains("Subject: With report", mails[1]);
                Assert.Equal("talert-report.txt: quarterly figures", Smtp.Attached(mails[1]));
            }
            // The sent report is no longer held open.
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            File.Delete(file);
        }

        [Fact]
        public void ABadAddressIsShownAndNothingIsSent()
        {
            List<string> seen = new List<string>();
            using (Smtp smtp = new Smtp())
            using (Dialogs.Answer(seen, "OK"))
            {
                // An invalid address raises the error message, answered OK, and the next send
                // still works.
                new email().sendEmail("not an address", "Lost", "Never sent");
                Assert.StartsWith("An unexpected error occured.", Assert.Single(seen));
                new email().sendEmail("ops@example.com", "Next", "Sent");
                // Waiting for one message covers the valid send; the invalid one must not appear
                // in the output.
                Assert.DoesNotContain("Lost", smtp.Messages(1));
            }
        }
    }
}
