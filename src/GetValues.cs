/*
 * Exposes a workflow activity with a List<string> result: Execute reads the bound dictionary and
 * returns the list the static get_values helper gives for it. No state is kept between runs.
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
/// Exported as Activity so a MEF container importing activities picks it up with the plugin's other
/// collection activities.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(GetValues))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(GetValues))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_GetValues", typeof(GetValues))]
[LocalizedDescriptionAttribute("ActivityDescription_GetValues", typeof(GetValues))]
	public sealed class GetValues : CodeActivity<List<string>>
	{
		/// <summary>
		/// RequiredArgument causes workflow validation to report an unbound dictionary.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(GetValues))]
		[LocalizedCategoryAttribute("Main", typeof(GetValues))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(GetValues))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(GetValues))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
public GetValues()
		{
			// Builds "plugin:activity" from two Resources strings.
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_GetValues;
		}

		protected override List<string> Execute(CodeActivityContext context)
		{
			
			// The helper's list is returned directly, and this class makes no copy.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.get_values(this.Dictionary.Get(context));
		}

}
}
