/*
 * Picks a two-letter language code once per process and reads text from the Localize table in that
 * language. When the cell for that language is empty, it falls back to Japanese.
 */
using System;
using UnityEngine;
using Google2u;

using UnityUtility;

/// <summary>
/// テキストローカライズ
/// </summary>
public class Localize : SingletonMonoBehaviour<Localize>
{
    const string DEFAULT_LANGUAGE = "ja";

    public SystemLanguage forceLanguage = SystemLanguage.Unknown;

    /// <summary>
    /// Because this field is static, only the first Awake chooses the language, and later instances
    /// keep it whatever their forceLanguage.
    /// </summary>
    static string language = string.Empty;

	/// <summary>
	/// 開始
	/// </summary>
    void Awake()
    {
        if (string.IsNullOrEmpty(language)) 
        {
            if (forceLanguage == SystemLanguage.Unknown)
            {
                language = GetLanguageHeader(Application.systemLanguage);
            }
            else
            {
                language = GetLanguageHeader(forceLanguage);
            }
        }
    }

    string GetLanguageHeader(SystemLanguage systemLanguage)
    {
        // Lowercases the enum name and keeps two letters, e.g. Japanese gives "ja" and English
        // gives "en".
        return systemLanguage.ToString().ToLower().Substring(0, 2);
    }

    /// <summary>
	/// 言語情報取得(Enumバージョン)
	/// </summary>
	/// <param name="id">取得したいテキストのID</param>
	/// <returns>言語情報</returns>
	public string GetText(Google2u.Localize.rowIds id)
	{
		return GetText(id.ToString());
	}

    /// <summary>
    /// 言語情報取得
    /// </summary>
    /// <param name="id">取得したいテキストのID</param>
    /// <returns>言語情報</returns>
    public string GetText(string id)
    {
        var row = Google2u.Localize.Instance.GetRow(id);
        string ret = row.GetStringData(language);
        // Both null and empty values fall back to the "ja" column.
        if (string.IsNullOrEmpty(ret))
        {
            ret = row.GetStringData(DEFAULT_LANGUAGE);
        }
        return ret;
    }
}
