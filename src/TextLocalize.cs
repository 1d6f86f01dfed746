/*
 * Fills the attached Text with the localized string for a stored id, on Start and whenever an
 * UpdateText overload sets a new id.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Google2u;

[RequireComponent(typeof(Text))]
public class TextLocalize : MonoBehaviour {
    [SerializeField]
	[HideInInspector]
	private string defaultId;

	public Func<string, string> Modify = DefaultModify;
	
	public string ID
	{
		get
		{
			return defaultId;
		}
	}

	void Start()
	{
		UpdateText();
	}
	
	public static string DefaultModify(string text)
	{
		return text;
	}
	
	public void UpdateText(Google2u.Localize.rowIds id)
	{
		defaultId = id.ToString();
		UpdateText();
	}
	
	public void UpdateText(string id)
	{
		defaultId = id;
		UpdateText();
	}
	
	public void UpdateText()
	{
		var text = GetComponent<Text>();
		 
		var source = UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(defaultId);
		// Literal backslash-n sequences become real line breaks before Modify runs; assigning
		// Modify alone does not refresh the text.
		text.text = Modify(source.Replace("\\n", "\n"));
	}
}
