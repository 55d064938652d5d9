/*
 * Exposes a workflow activity with an int result: Execute reads the one bound dictionary from the
 * context and returns the value of the static count_elements helper for it. No state survives
 * between runs.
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
/// The Activity export lets MEF discover this class alongside the plugin's other exported
/// activities, which all use the same category key.
/// </summary>
[Export(typeof(Activity))]
[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(CountElements))]
[LocalizedCategoryAttribute("ActivityCategory_Collections", typeof(CountElements))]
[LocalizedDisplayNameAttribute("ActivityDisplayName_CountElements", typeof(CountElements))]
[LocalizedDescriptionAttribute("ActivityDescription_CountElements", typeof(CountElements))]
	public sealed class CountElements : CodeActivity<int>
	{
		/// <summary>
		/// This is the sole input, and RequiredArgument means an unbound dictionary is reported by
		/// workflow validation.
		/// </summary>
		[LocalizedPluginDisplayNameAttribute("plugin_display_name", typeof(CountElements))]
		[LocalizedCategoryAttribute("Main", typeof(CountElements))]
		[LocalizedDisplayNameAttribute("Dictionary", typeof(CountElements))]
		[LocalizedDescriptionAttribute("Description_Dictionary", typeof(CountElements))]
		[RequiredArgument]
		public InArgument<Dictionary<string, string>> Dictionary { get; set; }
		
public CountElements()
		{
			// The label takes the form plugin name, colon, activity name.
			this.DisplayName = Plgn_CollectionsDictionary_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsDictionary_Object.Properties.Resources.ActivityDisplayName_CountElements;
		}

		protected override int Execute(CodeActivityContext context)
		{
			
			// The helper's int is returned as-is, and no range check is applied here.
			return Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary.count_elements(this.Dictionary.Get(context));
		}

}
}
