// Stand-in for SmoothMoves (BoneAnimationState): the play position of one clip of a BoneAnimation,
// in frames, and its speed (1 = the clip's own frame rate, 0 = held); only what src/ calls.
namespace SmoothMoves
{
    public class BoneAnimationState
    {
        public float frame;
        public float speed = 1f;
    }
}
