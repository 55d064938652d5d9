/*
 * Wraps one dictionary operation as a workflow activity. When the workflow runtime calls Execute,
 * the bound collection, key and value are read from the context and passed, in that order, to the
 * static add_value_to_dictionary helper. That helper's return value becomes the activity's
 * Dictionary<string, string> result, and no state is kept between runs.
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
/// Exporting under the Activity contract lets a MEF container that imports Activity find this
/// class. The resource keys in the localized attributes match the Resources properties the
/// constructor reads.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(AddValueToDictionary))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(AddValueToDictionary))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_AddValueToDictionary", typeof(AddValueToDictionary))]
[LocalizedDescriptionAttribute("ActivityDescription_AddValueToDictionary", typeof(AddValueToDictionary))]
	public sealed class AddValueToDictionary : CodeActivity<Dictionary<string, string>>
	{
		/// <summary>
		/// RequiredArgument makes workflow validation report an error if this argument is left
		/// unbound.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(AddValueToDictionary))]
		[LocalizedCategoryAttribute("Main", typeof(AddValueToDictionary))]
		[LocalizedDisplayNameAttribute("Collection", typeof(AddValueToDictionary))]
		[LocalizedDescriptionAttribute("Description_Collection", typeof(AddValueToDictionary))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Collection { get; set; }
		
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(AddValueToDictionary))]
		[LocalizedCategoryAttribute("Main", typeof(AddValueToDictionary))]
		[LocalizedDisplayNameAttribute("Key", typeof(AddValueToDictionary))]
		[LocalizedDescriptionAttribute("Description_Key", typeof(AddValueToDictionary))]
		[RequiredArgument]
		public InArgument<string> Key { get; set; }
		
		/// <summary>
		/// Third value handed to the helper, after the collection and the key.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(AddValueToDictionary))]
		[LocalizedCategoryAttribute("Main", typeof(AddValueToDictionary))]
		[LocalizedDisplayNameAttribute("Valuetoadd", typeof(AddValueToDictionary))]
		[LocalizedDescriptionAttribute("Description_Valuetoadd", typeof(AddValueToDictionary))]
		[RequiredArgument]
		public InArgument<string> Valuetoadd { get; set; }
		
public AddValueToDictionary()
		{
			// The label is the plugin name, a colon with no spaces, then the activity name, so
			// resources "P" and "A" give "P:A".
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_AddValueToDictionary;
		}

		protected override Dictionary<string, string> Execute(CodeActivityContext context)
		{
			
			// Each Get reads the argument's value for this execution only, and the helper's return
			// value is passed out unchanged as the result.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.add_value_to_dictionary(this.Collection.Get(context), this.Key.Get(context), this.Valuetoadd.Get(context));
		}

}
}
