// TEMPORARY compile placeholder; replaced by stubs/AVESPipeClient (issue 8).
namespace AVESPipeClient
{
    public class AVESPipeClient
    {
        public bool TryConnectToPipe() { return false; }
        public bool Transaction(string command, ref string reply) { reply = "NACK"; return false; }
    }
}
