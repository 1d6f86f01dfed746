// Stand-in for UniRx (Unit): the "no value" element type of UniRx streams; only what src/ calls.
namespace UniRx
{
    public struct Unit
    {
        public static Unit Default { get { return default(Unit); } }
    }
}
