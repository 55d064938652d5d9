/*
 * Exposes a workflow activity with a Boolean result: Execute reads the bound dictionary and a
 * string from the context and returns whatever the static contains_value helper returns for them.
 * Nothing is stored on the activity between runs.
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
/// Exported under the Activity contract so MEF can supply it wherever Activity instances are
/// imported. The localized attribute keys mirror the Resources names read in the constructor.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ContainsValue))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(ContainsValue))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_ContainsValue", typeof(ContainsValue))]
[LocalizedDescriptionAttribute("ActivityDescription_ContainsValue", typeof(ContainsValue))]
	public sealed class ContainsValue : CodeActivity<Boolean>
	{
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ContainsValue))]
		[LocalizedCategoryAttribute("Main", typeof(ContainsValue))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(ContainsValue))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(ContainsValue))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
		/// <summary>
		/// This string is passed second to the helper, and RequiredArgument makes workflow
		/// validation fail when it is left unbound.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ContainsValue))]
		[LocalizedCategoryAttribute("Main", typeof(ContainsValue))]
		[LocalizedDisplayNameAttribute("Value", typeof(ContainsValue))]
		[LocalizedDescriptionAttribute("Description_Value", typeof(ContainsValue))]
		[RequiredArgument]
		public InArgument<string> Value { get; set; }
		
public ContainsValue()
		{
			// Joins the plugin name and activity name with a single colon, so "P" and "V" become
			// "P:V".
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_ContainsValue;
		}

		protected override Boolean Execute(CodeActivityContext context)
		{
			
			// Reads both arguments for this execution and returns the helper's Boolean unchanged.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.contains_value(this.Dictionary.Get(context), this.Value.Get(context));
		}

}
}
