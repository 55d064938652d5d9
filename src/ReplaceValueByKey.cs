/*
 * Exposes a workflow activity with a Boolean result: Execute reads the bound dictionary, key and
 * new value and returns the Boolean from the static replace_value_by_key helper. Unlike the add
 * and remove activities, which return a dictionary, this one returns only that Boolean, so the
 * workflow gets no dictionary back from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Activities;
using XHEPluginsCommon.Attributes;
using XHEPluginsCommon.Constants.Core;
using XHEPluginsCommon.Constants.Core.Categories;
using XHEPluginsCommon.Constants.Core.DisplayName;
using XHEPluginsCommon.Constants.Plugins;
using XHEPluginsCommon.Constants.Plugins.Categories;
using XHEPluginsCommon.Constants.Plugins.DisplayName;
using XHEPluginsCommon.Constants.Core.Description;
using XHEPluginsCommon.Constants.Plugins.Description;
using XHEPluginsCommon.Delgates;

namespace XHEActivity.Plgn.CollectionsDictionaryPlugin.CollectionsCategory
{

/// <summary>
/// Exported as Activity for MEF; the localized keys mirror the Resources names the constructor
/// reads.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ReplaceValueByKey))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(ReplaceValueByKey))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_ReplaceValueByKey", typeof(ReplaceValueByKey))]
[LocalizedDescriptionAttribute("ActivityDescription_ReplaceValueByKey", typeof(ReplaceValueByKey))]
	public sealed class ReplaceValueByKey : CodeActivity<Boolean>
	{
		/// <summary>
		/// All three inputs are RequiredArgument, so leaving any one of them unbound is a workflow
		/// validation error.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ReplaceValueByKey))]
		[LocalizedCategoryAttribute("Main", typeof(ReplaceValueByKey))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(ReplaceValueByKey))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(ReplaceValueByKey))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ReplaceValueByKey))]
		[LocalizedCategoryAttribute("Main", typeof(ReplaceValueByKey))]
		[LocalizedDisplayNameAttribute("Key", typeof(ReplaceValueByKey))]
		[LocalizedDescriptionAttribute("Description_Key", typeof(ReplaceValueByKey))]
		[RequiredArgument]
		public InArgument<string> Key { get; set; }
		
		/// <summary>
		/// Third value handed to the helper, after the dictionary and key.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ReplaceValueByKey))]
		[LocalizedCategoryAttribute("Main", typeof(ReplaceValueByKey))]
		[LocalizedDisplayNameAttribute("Newvalue", typeof(ReplaceValueByKey))]
		[LocalizedDescriptionAttribute("Description_Newvalue", typeof(ReplaceValueByKey))]
		[RequiredArgument]
		public InArgument<string> Newvalue { get; set; }
		
public ReplaceValueByKey()
		{
			// Sets a designer label of the form plugin name, colon, activity name, such as "P:R".
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_ReplaceValueByKey;
		}

		protected override Boolean Execute(CodeActivityContext context)
		{
			
			// Arguments are evaluated left to right (dictionary, key, then new value), matching
			// the helper's parameters, and its Boolean is returned unchanged.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.replace_value_by_key(this.Dictionary.Get(context), this.Key.Get(context), this.Newvalue.Get(context));
		}

}
}
