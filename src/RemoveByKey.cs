/*
 * Exposes a workflow activity whose result is a Dictionary<string, string>: Execute reads the
 * bound dictionary and key and returns whatever the static remove_by_key helper returns for them.
 * The activity keeps no state, so each run works only on the values bound for that run.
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
/// Exported as Activity for MEF discovery. The localized keys correspond to the Resources
/// properties read in the constructor.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(RemoveByKey))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(RemoveByKey))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_RemoveByKey", typeof(RemoveByKey))]
[LocalizedDescriptionAttribute("ActivityDescription_RemoveByKey", typeof(RemoveByKey))]
	public sealed class RemoveByKey : CodeActivity<Dictionary<string, string>>
	{
		/// <summary>
		/// This argument is required, so an unbound dictionary is a validation error.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(RemoveByKey))]
		[LocalizedCategoryAttribute("Main", typeof(RemoveByKey))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(RemoveByKey))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(RemoveByKey))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
		/// <summary>
		/// RequiredArgument makes workflow validation fail when the key is unbound.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(RemoveByKey))]
		[LocalizedCategoryAttribute("Main", typeof(RemoveByKey))]
		[LocalizedDisplayNameAttribute("Key", typeof(RemoveByKey))]
		[LocalizedDescriptionAttribute("Description_Key", typeof(RemoveByKey))]
		[RequiredArgument]
		public InArgument<string> Key { get; set; }
		
public RemoveByKey()
		{
			// The label joins the plugin name and activity name with a colon.
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_RemoveByKey;
		}

		protected override Dictionary<string, string> Execute(CodeActivityContext context)
		{
			
			// The dictionary and then the key are read and passed in that order, and the helper's
			// returned dictionary becomes the result.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.remove_by_key(this.Dictionary.Get(context), this.Key.Get(context));
		}

}
}
