// Stand-in for the workflow host's plug-in SDK (namespace XHEPluginsCommon), which no registry
// serves. Each localized attribute looks its key up in the Properties.Resources of the assembly
// that holds the given type; the constant and delegate namespaces only need to exist.
using System;
using System.ComponentModel;
using System.Resources;

namespace XHEPluginsCommon.Attributes
{
	internal static class LocalizedText
	{
		internal static string Get(string key, Type type)
		{
			return new ResourceManager(type.Assembly.GetName().Name + ".Properties.Resources", type.Assembly).GetString(key);
		}
	}

	public sealed class LocalizedPluginDisplayNameAttribute : Attribute
	{
		public LocalizedPluginDisplayNameAttribute(string key, Type type)
		{
			PluginDisplayName = LocalizedText.Get(key, type);
		}

		public string PluginDisplayName { get; }
	}

	public sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string key, Type type) : base(LocalizedText.Get(key, type))
		{
		}
	}

	public sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute
	{
		public LocalizedDisplayNameAttribute(string key, Type type) : base(LocalizedText.Get(key, type))
		{
		}
	}

	public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(string key, Type type) : base(LocalizedText.Get(key, type))
		{
		}
	}
}

namespace XHEPluginsCommon.Constants.Core { internal static class Placeholder { } }
namespace XHEPluginsCommon.Constants.Core.Categories { internal static class Placeholder { } }
namespace XHEPluginsCommon.Constants.Core.DisplayName { internal static class Placeholder { } }
namespace XHEPluginsCommon.Constants.Core.Description { internal static class Placeholder { } }
namespace XHEPluginsCommon.Constants.Plugins { internal static class Placeholder { } }
namespace XHEPluginsCommon.Constants.Plugins.Categories { internal static class Placeholder { } }
namespace XHEPluginsCommon.Constants.Plugins.DisplayName { internal static class Placeholder { } }
namespace XHEPluginsCommon.Constants.Plugins.Description { internal static class Placeholder { } }
namespace XHEPluginsCommon.Delgates { internal static class Placeholder { } }
