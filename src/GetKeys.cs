/*
 * Exposes a workflow activity with a List<string> result: Execute reads the bound dictionary and
 * returns the list that the static get_keys helper returns for it. The activity stores nothing
 * itself.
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
/// Exported as Activity for MEF; the display-name key matches the Resources property used in the
/// constructor.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(GetKeys))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(GetKeys))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_GetKeys", typeof(GetKeys))]
[LocalizedDescriptionAttribute("ActivityDescription_GetKeys", typeof(GetKeys))]
	public sealed class GetKeys : CodeActivity<List<string>>
	{
		/// <summary>
		/// RequiredArgument makes workflow validation reject the activity when no dictionary is
		/// bound.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(GetKeys))]
		[LocalizedCategoryAttribute("Main", typeof(GetKeys))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(GetKeys))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(GetKeys))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
public GetKeys()
		{
			// Sets the designer label, for example "P:K" from resources "P" and "K".
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_GetKeys;
		}

		protected override List<string> Execute(CodeActivityContext context)
		{
			
			// Whatever list the helper returns becomes the activity result, with no copying or
			// filtering here.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.get_keys(this.Dictionary.Get(context));
		}

}
}
