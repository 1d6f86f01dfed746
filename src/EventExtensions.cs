using System;

/// <summary>
/// イベントハンドラ拡張クラス
/// </summary>
public static class EventExtensions
{
    /// <summary>
    /// EventHandler拡張メソッド
    /// </summary>
    /// <param name="self">一譲受ける</param>
    /// <param name="obj">送信者</param>
    public static void SafeInvoke(this EventHandler self, object obj)
    {
        // Copying the delegate to a parameter means a handler removed on another thread cannot
        // null it between the check and the call.
        if (self != null)
        {
            self(obj, EventArgs.Empty);
        }
    }

    /// <summary>
    /// EventHandler拡張メソッド
    /// </summary>
    /// <typeparam name="T">引数の型</typeparam>
    /// <param name="self">一譲受ける</param>
    /// <param name="obj">送信者</param>
    /// <param name="t">引数</param>
    public static void SafeInvoke<T>(this EventHandler<T> self, object obj, T t)
        where T : EventArgs
    {
        if (self != null)
        {
            self(obj, t);
        }
    }
}
