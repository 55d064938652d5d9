/*
 * Checks the plug-in's activities the way the workflow host uses them. xUnit makes a new instance
 * of this class for each test, so the MEF-composed activities and the two-entry dictionary start
 * afresh every test. Run picks the one exported activity of the requested type and lets the test
 * bind its arguments. It then invokes the activity, so WorkflowInvoker's required-argument check
 * happens before the work runs. The last test reads the same attributes that the example prints.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using XHEActivity.Plgn.CollectionsDictionaryPlugin.CollectionsCategory;
using XHEPluginsCommon.Attributes;
using Xunit;

namespace Plgn_CollectionsDictionary_Object.Tests
{
	/// <summary>
	/// Each activity is taken as the host takes it, from a MEF container over the plug-in's assembly,
	/// and run through WorkflowInvoker.
	/// </summary>
	public class ActivityTests
	{
		/// <summary>
		/// Run binds properties on these shared instances, so a second Run of the same type in one
		/// test reuses the same object and keeps earlier bindings unless they are overwritten.
		/// </summary>
		private readonly List<Activity> activities = new CompositionContainer(new AssemblyCatalog(typeof(ContainsKey).Assembly)).GetExportedValues<Activity>().ToList();

		/// <summary>
		/// The expected key orders, such as city, country, river, assume that Dictionary enumerates
		/// in insertion order, which holds here because nothing is removed before the order is
		/// read.
		/// </summary>
		private readonly Dictionary<string, string> dictionary = new Dictionary<string, string> { { "city", "Paris" }, { "country", "France" } };

		private object Run<T>(Action<T> bind) where T : Activity
		{
			// Single throws if the assembly exports no activity of type T, or more than one.
			var activity = activities.OfType<T>().Single();
			bind(activity);
			// Invoke throws if any [RequiredArgument] is still null; otherwise it returns the
			// activity's value under "Result".
			return WorkflowInvoker.Invoke(activity)["Result"];
		}

		[Fact]
		public void NewDictionaryCollection_gives_a_new_empty_dictionary_each_run()
		{
			var first = (Dictionary<string, string>)Run<NewDictionaryCollection>(a => { });
			Assert.Empty(first);
			// Both runs use the same activity object, so NotSame shows that each execution builds
			// a new dictionary rather than reusing one.
			Assert.NotSame(first, Run<NewDictionaryCollection>(a => { }));
		}

		[Fact]
		public void AddValueToDictionary_adds_the_pair_to_the_same_dictionary()
		{
			// Same proves the bound dictionary itself is changed and returned, not a copy.
			Assert.Same(dictionary, Run<AddValueToDictionary>(a => { a.Collection = dictionary; a.Key = "river"; a.Valuetoadd = "Seine"; }));
			Assert.Equal(new[] { "city", "country", "river" }, dictionary.Keys);
			Assert.Equal("Seine", dictionary["river"]);
		}

		[Fact]
		public void ContainsKey_tells_whether_the_key_is_there()
		{
			Assert.Equal(true, Run<ContainsKey>(a => { a.Dictionary = dictionary; a.Key = "country"; }));
			// "France" is only a value, so a key lookup for it gives false.
			Assert.Equal(false, Run<ContainsKey>(a => { a.Dictionary = dictionary; a.Key = "France"; }));
		}

		[Fact]
		public void ContainsValue_tells_whether_the_value_is_there()
		{
			Assert.Equal(true, Run<ContainsValue>(a => { a.Dictionary = dictionary; a.Value = "France"; }));
			Assert.Equal(false, Run<ContainsValue>(a => { a.Dictionary = dictionary; a.Value = "country"; }));
		}

		[Fact]
		public void CountElements_counts_the_entries()
		{
			Assert.Equal(2, Run<CountElements>(a => a.Dictionary = dictionary));
		}

		[Fact]
		public void GetKeys_gives_a_copy_of_the_keys_in_order()
		{
			var keys = (List<string>)Run<GetKeys>(a => a.Dictionary = dictionary);
			// The entry is added after the run, so the unchanged two-item list shows the result is
			// a snapshot, not a live view of Keys.
			dictionary.Add("river", "Seine");
			Assert.Equal(new[] { "city", "country" }, keys);
		}

		[Fact]
		public void GetValues_gives_a_copy_of_the_values_in_order()
		{
			var values = (List<string>)Run<GetValues>(a => a.Dictionary = dictionary);
			dictionary.Add("river", "Seine");
			Assert.Equal(new[] { "Paris", "France" }, values);
		}

		[Fact]
		public void GetValueByKey_gives_the_value_under_the_key()
		{
			Assert.Equal("France", Run<GetValueByKey>(a => { a.Dictionary = dictionary; a.Key = "country"; }));
		}

		[Fact]
		public void RemoveByKey_removes_the_key_from_the_same_dictionary()
		{
			Assert.Same(dictionary, Run<RemoveByKey>(a => { a.Dictionary = dictionary; a.Key = "city"; }));
			Assert.Equal(new[] { "country" }, dictionary.Keys);
		}

		[Fact]
		public void ReplaceValueByKey_sets_the_new_value()
		{
			Assert.Equal(true, Run<ReplaceValueByKey>(a => { a.Dictionary = dictionary; a.Key = "city"; a.Newvalue = "Lyon"; }));
			Assert.Equal("Lyon", dictionary["city"]);
			// The count stays 2, which shows an existing entry was replaced rather than a new one
			// added.
			Assert.Equal(2, dictionary.Count);
		}

		[Fact]
		public void ToDebugString_lists_the_entries_in_order()
		{
			// Each KeyValuePair prints as "[key, value]", and string.Join puts ", " between the
			// pairs.
			Assert.Equal("[city, Paris], [country, France]", Run<ToDebugString>(a => a.Dictionary = dictionary));
		}

		[Fact]
		public void Absent_and_duplicate_keys()
		{
			// Every argument is bound, so this ArgumentException comes from Dictionary.Add on the
			// duplicate "city" key.
			Assert.Throws<ArgumentException>(() => Run<AddValueToDictionary>(a => { a.Collection = dictionary; a.Key = "city"; a.Valuetoadd = "Lyon"; }));
			Assert.Equal("Paris", dictionary["city"]);
			Assert.Throws<KeyNotFoundException>(() => Run<GetValueByKey>(a => { a.Dictionary = dictionary; a.Key = "river"; }));
			// An absent key gives false and adds nothing; the next line shows that removing an
			// absent key does not throw either.
			Assert.Equal(false, Run<ReplaceValueByKey>(a => { a.Dictionary = dictionary; a.Key = "river"; a.Newvalue = "Seine"; }));
			Run<RemoveByKey>(a => { a.Dictionary = dictionary; a.Key = "river"; });
			Assert.Equal("[city, Paris], [country, France]", string.Join(", ", dictionary));
		}

		[Fact]
		public void An_activity_whose_required_key_is_unbound_is_refused()
		{
			// Key is left null in this fresh activity, so Invoke throws before any work, naming
			// the property in ParamName.
			var error = Assert.Throws<ArgumentException>(() => Run<GetValueByKey>(a => a.Dictionary = dictionary));
			Assert.Equal("Key", error.ParamName);
		}

		[Fact]
		public void Every_activity_and_argument_shows_its_texts_from_the_resources()
		{
			// There are 11 activities, one for each method of Plgn_CollectionsDictionary.
			Assert.Equal(11, activities.Count);
			foreach (var activity in activities)
			{
				var attributes = TypeDescriptor.GetAttributes(activity);
				var plugin = ((LocalizedPluginDisplayNameAttribute)attributes[typeof(LocalizedPluginDisplayNameAttribute)]).PluginDisplayName;
				var name = ((DisplayNameAttribute)attributes[typeof(DisplayNameAttribute)]).DisplayName;
				Assert.False(string.IsNullOrEmpty(plugin));
				Assert.False(string.IsNullOrEmpty(((CategoryAttribute)attributes[typeof(CategoryAttribute)]).Category));
				Assert.False(string.IsNullOrEmpty(((DescriptionAttribute)attributes[typeof(DescriptionAttribute)]).Description));
				// Each DisplayName must be the plug-in name and the activity's display name joined
				// by a colon.
				Assert.Equal(plugin + ":" + name, activity.DisplayName);
				foreach (PropertyDescriptor argument in TypeDescriptor.GetProperties(activity))
				{
					// Only arguments marked [RequiredArgument] are checked; a missing resource
					// text would leave one of them null or empty and fail here.
					if (argument.Attributes[typeof(RequiredArgumentAttribute)] != null)
					{
						Assert.False(string.IsNullOrEmpty(argument.Category));
						Assert.False(string.IsNullOrEmpty(argument.DisplayName));
						Assert.False(string.IsNullOrEmpty(argument.Description));
					}
				}
			}
		}
	}
}
