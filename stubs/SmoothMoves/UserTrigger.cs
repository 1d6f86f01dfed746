// Stand-in for SmoothMoves (UserTriggerDelegate, UserTriggerEvent): the callback a BoneAnimation
// calls when a playing clip passes one of its user triggers, with that trigger's tag; only what src/ calls.
namespace SmoothMoves
{
    public delegate void UserTriggerDelegate(UserTriggerEvent triggerEvent);

    public class UserTriggerEvent
    {
        public string tag;
    }
}
