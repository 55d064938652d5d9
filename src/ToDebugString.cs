/*
 * Exposes a workflow activity with a string result: Execute reads the bound dictionary and returns
 * the string that the static to_debug_string helper produces from it. Nothing is cached on the
 * activity between runs.
 */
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
/// Exported as Activity for MEF; its category and names use the same Resources key pattern as the
/// plugin's other activities.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ToDebugString))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(ToDebugString))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_ToDebugString", typeof(ToDebugString))]
[LocalizedDescriptionAttribute("ActivityDescription_ToDebugString", typeof(ToDebugString))]
	public sealed class ToDebugString : CodeActivity<string>
	{
		/// <summary>
		/// RequiredArgument means workflow validation flags an unbound dictionary before Execute
		/// runs.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(ToDebugString))]
		[LocalizedCategoryAttribute("Main", typeof(ToDebugString))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(ToDebugString))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(ToDebugString))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
public ToDebugString()
		{
			// The label is plugin name, colon, activity name.
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_ToDebugString;
		}

		protected override string Execute(CodeActivityContext context)
		{
			
			// The helper's string becomes the activity result unchanged.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.to_debug_string(this.Dictionary.Get(context));
		}

}
}
