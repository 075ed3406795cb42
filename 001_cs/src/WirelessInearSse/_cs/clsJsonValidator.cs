/*
 * Checks whether a string is JSON whose top level is an object or an array. After trimming, the
 * first and last characters must be a matching brace or bracket pair, and then JToken.Parse must
 * succeed; any parse failure returns false instead of throwing.
 */
using Newtonsoft.Json.Linq;
using System;

namespace SolroRen {
    class JsonValidator {
        public static bool IsValidJson(string strInput) {
            if(string.IsNullOrWhiteSpace(strInput)) {
                return false;
            } else {
                strInput = strInput.Trim();
                // A string like "{x]" fails both pairs and returns false without being parsed.
                if((strInput.StartsWith("{") && strInput.EndsWith("}")) || //For object
                    (strInput.StartsWith("[") && strInput.EndsWith("]"))) //For array
                {
                    try {
                        var obj = JToken.Parse(strInput);
                        return true;
                    } catch(Newtonsoft.Json.JsonReaderException) {
                        //Exception in parsing json
                        return false;
                    } catch(Exception) {
                        //some other exception
                        return false;
                    }
                } else {
                    return false;
                }
            }
        }
    }
}
