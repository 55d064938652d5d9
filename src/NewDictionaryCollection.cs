/*
 * Exposes a workflow activity that takes no arguments: Execute ignores the context and returns the
 * Dictionary<string, string> produced by the static new_dictionary_collection helper. It has no
 * InArgument properties, so nothing needs binding before it runs.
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
/// The MEF Activity export and localized attributes follow the same pattern as the plugin's other
/// activities.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(NewDictionaryCollection))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(NewDictionaryCollection))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_NewDictionaryCollection", typeof(NewDictionaryCollection))]
[LocalizedDescriptionAttribute("ActivityDescription_NewDictionaryCollection", typeof(NewDictionaryCollection))]
	public sealed class NewDictionaryCollection : CodeActivity<Dictionary<string, string>>
	{
		
		
public NewDictionaryCollection()
		{
			// Sets the label to plugin name, colon, activity name, for example "P:N".
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_NewDictionaryCollection;
		}

		protected override Dictionary<string, string> Execute(CodeActivityContext context)
		{
			
			// The context parameter is unused because there are no inputs to read.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.new_dictionary_collection();
		}

}
}
