/*
 * Runs socat to link two raw pseudo-terminals: one at Port, which the program opens, and one at a
 * temporary path. It waits for both links to appear, then opens the temporary end and serves the
 * given Radio on it from a background thread. Dispose kills socat, waits for it to exit and closes
 * that end. An IOException from Serve ends the thread quietly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using RadioStub;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// The stand-ins of stubs/: a socat pseudo-terminal pair as the cable, and the stand-in radio
    /// answering on its far end. Port is the program's end.
    /// </summary>
    sealed class Cable : IDisposable
    {
        public readonly string Port;
        public readonly Radio Radio;
        readonly Process socat;
        readonly FileStream radioEnd;

        public Cable(Radio radio, string port = null)
        {
            Radio = radio;
            string radioPath = Ui.TempFile("radio");
            Port = port ?? Path.Combine(Path.GetDirectoryName(radioPath), "ttyUSB0");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + radioPath) { UseShellExecute = false });
            // socat creates the links on its own, so this polls at most 100 times with 50 ms
            // sleeps, about 5 s. If the links never appear, the loop ends without an error and the
            // open below is the first to fail.
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(radioPath)); i++)
            {
                Thread.Sleep(50);
            }
            // A buffer size of 1 stops FileStream from holding back the radio's writes, so each
            // byte reaches the pty as Serve writes it.
            radioEnd = new FileStream(radioPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                try
                {
                    Radio.Serve(radioEnd);
                }
                catch (IOException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            radioEnd.Dispose();
        }
    }
}
