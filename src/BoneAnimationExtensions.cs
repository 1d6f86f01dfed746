/*
 * Jumps the first currently playing clip of a SmoothMoves BoneAnimation to its end by setting its
 * time to its length. When none of the listed clips is playing, nothing changes.
 */
using SmoothMoves;

/// <summary>
/// BonAnimation拡張メソッド
/// </summary>
public static class BoneAnimationExtensions
{
    /// <summary>
    /// 終了した状態までアニメーションを進める
    /// </summary>
    /// <param name="bone">BoneAnimation</param>
    public static void SeekEnd(this BoneAnimation bone)
    {
        string animationName = string.Empty;
        for (int i = 0; i < bone.GetClipCount(); i++)
        {
            // Clips are checked in list order, so only the first playing clip is moved.
            if (bone.mAnimation.IsPlaying(bone.mAnimationClips[i].animationName))
            {
                animationName = bone.mAnimationClips[i].animationName;
                break;
            }
        }
        if (!string.IsNullOrEmpty(animationName))
            bone.mAnimation[animationName].time = bone.mAnimation[animationName].length;
    }
}
