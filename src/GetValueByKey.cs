/*
 * Exposes a workflow activity with a string result: Execute reads the bound dictionary and key
 * from the context and returns what the static get_value_by_key helper returns for them. This
 * class adds no checks of its own, so any handling of a key not present in the dictionary is left
 * to that helper.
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
/// Exported under the Activity contract for MEF discovery. Its localized keys match the Resources
/// names read in the constructor.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(GetValueByKey))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(GetValueByKey))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_GetValueByKey", typeof(GetValueByKey))]
[LocalizedDescriptionAttribute("ActivityDescription_GetValueByKey", typeof(GetValueByKey))]
	public sealed class GetValueByKey : CodeActivity<string>
	{
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(GetValueByKey))]
		[LocalizedCategoryAttribute("Main", typeof(GetValueByKey))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(GetValueByKey))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(GetValueByKey))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
		/// <summary>
		/// This is the second input, and RequiredArgument makes workflow validation fail when the
		/// key is left unbound.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(GetValueByKey))]
		[LocalizedCategoryAttribute("Main", typeof(GetValueByKey))]
		[LocalizedDisplayNameAttribute("Key", typeof(GetValueByKey))]
		[LocalizedDescriptionAttribute("Description_Key", typeof(GetValueByKey))]
		[RequiredArgument]
		public InArgument<string> Key { get; set; }
		
public GetValueByKey()
		{
			// The label is plugin name, a colon, then activity name.
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_GetValueByKey;
		}

		protected override string Execute(CodeActivityContext context)
		{
			
			// The dictionary is read before the key, matching the helper's parameter order, and
			// the helper's string is returned unchanged.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.get_value_by_key(this.Dictionary.Get(context), this.Key.Get(context));
		}

}
}
