/// <summary>
/// ログインボーナスデータ
/// </summary>
public class LoginBonusData
{
    /// <summary>
    /// 日毎のログインボーナス量
    /// </summary>
    public static readonly int[] LoginBonusItem = new int[]
    {
        100,
        200,
        400,
        800,
        1600,
        3200,
        10000,
    };
}
