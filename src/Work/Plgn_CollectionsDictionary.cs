using System.Collections.Generic;

namespace Plgn_CollectionsDictionary_Object.Work
{
	/// <summary>
	/// The work behind the dictionary activities. Nothing is checked for null: a null dictionary
	/// reaches these methods unchecked, as the activities' comments say.
	/// </summary>
	public static class Plgn_CollectionsDictionary
	{
		public static Dictionary<string, string> new_dictionary_collection()
		{
			return new Dictionary<string, string>();
		}

		/// <summary>
		/// A key that is already present throws and keeps its old value; ReplaceValueByKey changes one.
		/// </summary>
		public static Dictionary<string, string> add_value_to_dictionary(Dictionary<string, string> collection, string key, string value)
		{
			collection.Add(key, value);
			return collection;
		}

		public static bool contains_key(Dictionary<string, string> dictionary, string key)
		{
			return dictionary.ContainsKey(key);
		}

		public static bool contains_value(Dictionary<string, string> dictionary, string value)
		{
			return dictionary.ContainsValue(value);
		}

		public static int count_elements(Dictionary<string, string> dictionary)
		{
			return dictionary.Count;
		}

		public static List<string> get_keys(Dictionary<string, string> dictionary)
		{
			return new List<string>(dictionary.Keys);
		}

		public static List<string> get_values(Dictionary<string, string> dictionary)
		{
			return new List<string>(dictionary.Values);
		}

		/// <summary>
		/// An absent key throws KeyNotFoundException.
		/// </summary>
		public static string get_value_by_key(Dictionary<string, string> dictionary, string key)
		{
			return dictionary[key];
		}

		/// <summary>
		/// An absent key changes nothing.
		/// </summary>
		public static Dictionary<string, string> remove_by_key(Dictionary<string, string> dictionary, string key)
		{
			dictionary.Remove(key);
			return dictionary;
		}

		/// <summary>
		/// True when the key was there and now holds the new value; false, with nothing added, when
		/// it was not.
		/// </summary>
		public static bool replace_value_by_key(Dictionary<string, string> dictionary, string key, string newvalue)
		{
			if (!dictionary.ContainsKey(key))
			{
				return false;
			}
			dictionary[key] = newvalue;
			return true;
		}

		/// <summary>
		/// The entries in order, each as "[key, value]", joined by ", ".
		/// </summary>
		public static string to_debug_string(Dictionary<string, string> dictionary)
		{
			return string.Join(", ", dictionary);
		}
	}
}
