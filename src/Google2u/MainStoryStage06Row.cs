/*
 * Keeps a row of three strings filled in by the constructor and reads them back by position, by
 * column name, or all together in ToString.
 */
namespace Google2u
{
  using System;

  
  [Serializable]
  public class MainStoryStage06Row : IGoogle2uRow
  {
    public string _text;
    public string _textkr;
    public string _description;


    public MainStoryStage06Row( /*GOOGLE2U_CONSTRUCTOR*/
      string __GOOGLEFU_ID,  string __text,  string __textkr,  string __description)
    {  /*GOOGLE2U_CODE*/
      _text = __text; /*GOOGLE2U_CODE*/
      _textkr = __textkr; /*GOOGLE2U_CODE*/
      _description = __description; /*GOOGLE2U_CODE*/
    }

    /// <summary>
    /// Constant 3, matching positions 0, 1 and 2 below.
    /// </summary>
    public int Length
    {
      get
      {
        return 3;
      }
    }

    public string this[ int i ]
    {
      get
      {
        return GetStringDataByIndex( i );
      }
    }

    public string GetStringDataByIndex( int index )
    {
      string result = string.Empty;

      // Index 0 gives _text, 1 _textkr, 2 _description; anything else returns an empty string.
      switch( index )
      {
        case 0: result = _text.ToString(); break;
        case 1: result = _textkr.ToString(); break;
        case 2: result = _description.ToString(); break;
      }

      return result;
    }

    public string GetStringData( string colID )
    {
      string result = string.Empty;

      // Lookup is case-sensitive; an unmatched or differently cased name returns an empty string.
      switch( colID )
      {
        case "text": result = _text.ToString(); break;
        case "textkr": result = _textkr.ToString(); break;
        case "description": result = _description.ToString(); break;
      }

      return result;
    }
    public override string ToString()
    {
      string res = string.Empty;
      // The constructor copies arguments without checks, so a null field throws
      // NullReferenceException here and in both lookups.
      res += "{text : "+_text.ToString()+"} ";
      res += "{textkr : "+_textkr.ToString()+"} ";
      res += "{description : "+_description.ToString()+"} ";
      return res;
    }
  }

} // namespace Google2u
