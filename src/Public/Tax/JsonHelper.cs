/*
 * Parses a JSON string and flattens it into a dictionary keyed by dotted paths. It recurses
 * through objects and arrays so that each leaf value becomes one entry; for example
 * {"a":{"b":[1,2]}} gives "a.b.0"=1 and "a.b.1"=2.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;

namespace Public.Tax
{
    public class JsonHelper
    {
        public static Dictionary<string, object> DeserializeAndFlatten(string json)
        {
            var values = new Dictionary<string, object>();
            JToken token = JToken.ReadFrom(new Newtonsoft.Json.JsonTextReader(new StringReader(json)));
            FillDictionaryFromJToken(values, token, "");
            return values;
        }


        private static void FillDictionaryFromJToken(Dictionary<string, object> dict, JToken token, string prefix)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    foreach (var prop in token.Children<JProperty>())
                    {
                        FillDictionaryFromJToken(dict, prop.Value, Join(prefix, prop.Name));
                    }
                    break;

                case JTokenType.Array:
                    int index = 0;
                    foreach (var value in token.Children())
                    {
                        // Array elements use their zero-based position as the path segment.
                        FillDictionaryFromJToken(dict, value, Join(prefix, index.ToString()));
                        index++;
                    }
                    break;

                default:
                    // Leaf values, including JSON null, are stored under the accumulated path. Add
                    // throws if two paths collide, e.g. a property named "a.b" beside a nested
                    // "a":{"b":…}.
                    dict.Add(prefix, ((JValue)token).Value);
                    break;
            }
        }

        private static string Join(string prefix, string name)
        {
            // With an empty prefix at top level, no leading dot is added.
            return (string.IsNullOrEmpty(prefix) ? name : prefix + "." + name);
        }
    }

}
