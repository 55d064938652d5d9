/*
 * Exposes a workflow activity with a Boolean result: Execute reads the bound dictionary and key
 * from the context and returns whatever the static contains_key helper returns for that pair. The
 * activity keeps no state of its own between runs.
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
/// The Activity export makes this class visible to MEF imports of Activity. Its localized keys
/// follow the same pattern as the constructor's Resources lookups.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ContainsKey))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(ContainsKey))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_ContainsKey", typeof(ContainsKey))]
[LocalizedDescriptionAttribute("ActivityDescription_ContainsKey", typeof(ContainsKey))]
	public sealed class ContainsKey : CodeActivity<Boolean>
	{
		/// <summary>
		/// Both inputs are RequiredArgument, so an unbound dictionary or key fails workflow
		/// validation before Execute can run.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ContainsKey))]
		[LocalizedCategoryAttribute("Main", typeof(ContainsKey))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(ContainsKey))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(ContainsKey))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ContainsKey))]
		[LocalizedCategoryAttribute("Main", typeof(ContainsKey))]
		[LocalizedDisplayNameAttribute("Key", typeof(ContainsKey))]
		[LocalizedDescriptionAttribute("Description_Key", typeof(ContainsKey))]
		[RequiredArgument]
		public InArgument<string> Key { get; set; }
		
public ContainsKey()
		{
			// Gives a designer label of the form plugin name, colon, activity name.
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_ContainsKey;
		}

		protected override Boolean Execute(CodeActivityContext context)
		{
			
			// The dictionary is read first and the key second, matching the helper's parameter
			// order.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.contains_key(this.Dictionary.Get(context), this.Key.Get(context));
		}

}
}
