// Google2u row InAppPurchaseRow: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    /// <summary>
    /// One store product. AndroidID is the SKU; BlackPoint is the PP it grants; ListItem
    /// ("True"/"False") says whether the shop lists it.
    /// </summary>
    [Serializable]
    public class InAppPurchaseRow : IGoogle2uRow {
        public InAppPurchaseRow (string __GOOGLEFU_ID, string __AndroidID,string __BlackPoint,string __ListItem) {
            _AndroidID = __AndroidID;
            // int.TryParse with NumberStyles.Any and the invariant culture also accepts group
            // separators and surrounding whitespace, so "1,000" would give 1000; the three PP
            // packs pass plain digits such as "3000".
            int local_BlackPoint;
            if (int.TryParse(__BlackPoint, NumberStyles.Any, CultureInfo.InvariantCulture, out local_BlackPoint))
            {
                _BlackPoint = local_BlackPoint;
            }
            else
            {
                // On a failed parse the error is only logged: _BlackPoint keeps its default of 0
                // and construction goes on.
                Debug.LogError("Failed To Convert _BlackPoint string: " + __BlackPoint + " to int");
            }
            bool local_ListItem;
            // bool.TryParse ignores case, so "True", "true" and "TRUE" all give true; on failure
            // _ListItem stays false, which means the shop does not list the product.
            if (bool.TryParse(__ListItem, out local_ListItem))
            {
                _ListItem = local_ListItem;
            }
            else
            {
                Debug.LogError("Failed To Convert _ListItem string: " + __ListItem + " to bool");
            }
        }
        
        public string _AndroidID;
        public int _BlackPoint;
        public bool _ListItem;
        /// <summary>
        /// Counts the three data columns only; the id passed first to the constructor is not stored
        /// and has no index.
        /// </summary>
        public int Length {
            get { return 3; }                    
        }
        
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// An index outside 0 to 2 matches no case and returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            // Indexes follow the constructor's argument order after the id: 0 is AndroidID, 1 is
            // BlackPoint, 2 is ListItem.
            switch (index)
            {
            
                case 0: // "AndroidID"
                    ret_Value = _AndroidID.ToString();
                    break;
                    
                case 1: // "BlackPoint"
                    // The int is turned back into text, so Item03 gives "3000" and a row whose
                    // parse failed gives "0".
                    ret_Value = _BlackPoint.ToString();
                    break;
                    
                case 2: // "ListItem"
                    // bool.ToString gives "True" or "False", the same spelling the constructor
                    // parses.
                    ret_Value = _ListItem.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            // The match is case-sensitive: "androidID" hits no case and the method returns an
            // empty string.
            switch (colID)
            {
            
                case "AndroidID":
                    ret_Value = _AndroidID.ToString();
                    break;
                case "BlackPoint":
                    ret_Value = _BlackPoint.ToString();
                    break;
                case "ListItem":
                    ret_Value = _ListItem.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        public override string ToString()
        {
            string str = string.Empty;
            
            // For Item02 the result is "{AndroidID : bokuiki.item.pp01} {BlackPoint : 1000}
            // {ListItem : True} ", with a trailing space.
            str += "{" + "AndroidID : " + _AndroidID.ToString() + "} ";
            str += "{" + "BlackPoint : " + _BlackPoint.ToString() + "} ";
            str += "{" + "ListItem : " + _ListItem.ToString() + "} ";
        
            return str;
        }
    }
}
