/*
 * Holds four boolean flags parsed from strings in its constructor and gives them back as strings
 * by position, by column name, or all together through ToString.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

namespace Google2u
{
	[System.Serializable]
    public class CommentRow : IGoogle2uRow
    {
        public bool _male;
        public bool _female;
        public bool _monkey;
        public bool _alpaca;

        /// <summary>
        /// The first argument is not stored. Each flag is parsed with bool.TryParse, which accepts
        /// "true" or "false" in any letter case, with surrounding whitespace. Any other text,
        /// including null or an empty string, logs an error and leaves that flag at its default of
        /// false.
        /// </summary>
        public CommentRow(string __GOOGLEFU_ID, string __male, string __female, string __monkey, string __alpaca) {
		     {
		        bool tryparseResult;
		        if (bool.TryParse(__male, out tryparseResult))
		        {
		            _male = tryparseResult;
		        }
		        else
		        {
		            Debug.LogError("Failed To Convert _male string: " + __male + " to bool");
		        }
		    }
		     {
		        bool tryparseResult;
		        if (bool.TryParse(__female, out tryparseResult))
		        {
		            _female = tryparseResult;
		        }
		        else
		        {
		            Debug.LogError("Failed To Convert _female string: " + __female + " to bool");
		        }
		    }
		     {
		        bool tryparseResult;
		        if (bool.TryParse(__monkey, out tryparseResult))
		        {
		            _monkey = tryparseResult;
		        }
		        else
		        {
		            Debug.LogError("Failed To Convert _monkey string: " + __monkey + " to bool");
		        }
		    }
		     {
		        bool tryparseResult;
		        if (bool.TryParse(__alpaca, out tryparseResult))
		        {
		            _alpaca = tryparseResult;
		        }
		        else
		        {
		            Debug.LogError("Failed To Convert _alpaca string: " + __alpaca + " to bool");
		        }
		    }
		}

        /// <summary>
        /// Fixed at 4 to match indices 0 to 3 handled by GetStringDataByIndex.
        /// </summary>
        public int Length
        {
            get { return 4; }
        }

        public string this[int i]
        {
            get { return GetStringDataByIndex(i);}
        }

        /// <summary>
        /// The index order is male, female, monkey, alpaca. An index outside 0..3 returns an empty
        /// string rather than throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
			string ret = string.Empty;
		    switch(index)
		    {
		     case 0:
		        ret =  _male.ToString(); 
		        break;
		     case 1:
		        ret =  _female.ToString(); 
		        break;
		     case 2:
		        ret =  _monkey.ToString(); 
		        break;
		     case 3:
		        ret =  _alpaca.ToString(); 
		        break;
		    }
		    return ret;
        }

        /// <summary>
        /// Column names are matched case-sensitively without the leading underscore, so "male"
        /// works but "Male" or "_male" returns an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret = string.Empty;
		    switch (colID)
		    {
		        case "male":
		            ret = _male.ToString();
		            break;
		        case "female":
		            ret = _female.ToString();
		            break;
		        case "monkey":
		            ret = _monkey.ToString();
		            break;
		        case "alpaca":
		            ret = _alpaca.ToString();
		            break;
		    }
		    return ret;
        }

        /// <summary>
        /// Produces, for example, "{male : True} {female : False} {monkey : False} {alpaca : True}
        /// " with a trailing space, since bool.ToString yields True or False.
        /// </summary>
        public override string ToString()
        {
            string ret = string.Empty;
		    ret += "{male : " + _male.ToString() + "} "; 
		    ret += "{female : " + _female.ToString() + "} "; 
		    ret += "{monkey : " + _monkey.ToString() + "} "; 
		    ret += "{alpaca : " + _alpaca.ToString() + "} "; 
            return ret; 
        }
    }
}
