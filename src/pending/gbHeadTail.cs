// TEMPORARY compile placeholder; replaced by the real gbHead and gbTail (issue 4).
namespace EEdit2
{
    public class gbHead : baseGroupBox
    {
        public override Buffer updateData() { return new Buffer(); }
    }
    public class gbTail : baseGroupBox
    {
        public override Buffer updateData() { return new Buffer(); }
    }
}
