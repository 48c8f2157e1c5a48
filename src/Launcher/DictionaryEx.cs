using System.Collections.Generic;

namespace Launcher
{
    public static class DictionaryEx
    {
        /// <summary> Returns the value of a key as T, or T's default when the key is missing or holds another type. </summary>
        public static T Get<T>(Dictionary<string, object> dictionary, string key)
        {
            return dictionary.TryGetValue(key, out object value) && value is T result ? result : default(T);
        }
    }
}
