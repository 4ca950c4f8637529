// Stand-in for the AVES pipe client library, which is not served anywhere: the client end of the
// named pipe to the AVES server program (stubs/AVESServer), with only the members the program
// calls. One command goes out as one line and one line comes back as the reply. Under Mono on
// Linux a named pipe is a Unix domain socket (/tmp/CoreFxPipe_AVESPipe).
using System;
using System.IO;
using System.IO.Pipes;

namespace AVESPipeClient
{
    public class AVESPipeClient
    {
        // The server listens on the same name.
        private const string PIPE_NAME = "AVESPipe";
        // How long a connect waits for the server before giving up (ms).
        private const int CONNECT_TIMEOUT = 1000;

        private NamedPipeClientStream stream;
        private StreamReader reader;
        private StreamWriter writer;

        /// <summary>
        /// Drops any earlier connection and connects anew; false when no server answers.
        /// </summary>
        public bool TryConnectToPipe()
        {
            if (stream != null)
                stream.Dispose();

            stream = new NamedPipeClientStream(".", PIPE_NAME, PipeDirection.InOut);
            try
            {
                stream.Connect(CONNECT_TIMEOUT);
            }
            catch (Exception)
            {
                stream.Dispose();
                stream = null;
                return false;
            }

            reader = new StreamReader(stream);
            writer = new StreamWriter(stream);
            writer.AutoFlush = true;
            return true;
        }

        /// <summary>
        /// Sends one command and waits for its reply line. Without a connection, or when the
        /// server has gone, reply is "" and the result false.
        /// </summary>
        public bool Transaction(string command, ref string reply)
        {
            reply = "";
            if (stream == null)
                return false;

            try
            {
                writer.WriteLine(command);
                reply = reader.ReadLine() ?? "";
            }
            catch (IOException)
            {
                reply = "";
            }
            return reply != "";
        }
    }
}
