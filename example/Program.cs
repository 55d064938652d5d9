// Does the workflow host's part and no more: loads the plug-in's activities through MEF, lists them
// with their texts as the toolbox and property grid show them, then runs the steps read from
// standard input, one a line: an activity's class name, then its string arguments' values as words.
using System;
using System.Activities;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using XHEPluginsCommon.Attributes;

var activities = new CompositionContainer(new AssemblyCatalog(typeof(Plgn_CollectionsDictionary_Object.Work.Plgn_CollectionsDictionary).Assembly)).GetExportedValues<Activity>().ToList();
foreach (var activity in activities)
{
	var attributes = TypeDescriptor.GetAttributes(activity);
	Console.WriteLine(((LocalizedPluginDisplayNameAttribute)attributes[typeof(LocalizedPluginDisplayNameAttribute)]).PluginDisplayName + " | " + ((CategoryAttribute)attributes[typeof(CategoryAttribute)]).Category + " | " + ((DisplayNameAttribute)attributes[typeof(DisplayNameAttribute)]).DisplayName + " | " + ((DescriptionAttribute)attributes[typeof(DescriptionAttribute)]).Description);
	foreach (PropertyDescriptor argument in TypeDescriptor.GetProperties(activity))
	{
		if (argument.Attributes[typeof(RequiredArgumentAttribute)] != null)
		{
			Console.WriteLine("\t" + argument.Category + " | " + argument.DisplayName + " | " + argument.Description);
		}
	}
}

Dictionary<string, string> dictionary = null;
string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0)
	{
		continue;
	}
	try
	{
		var type = activities.Select(a => a.GetType()).FirstOrDefault(t => t.Name == words[0]) ?? throw new ArgumentException("no such activity");
		var step = (Activity)Activator.CreateInstance(type);
		var next = 1;
		foreach (var property in type.GetProperties())
		{
			if (property.PropertyType == typeof(InArgument<Dictionary<string, string>>) && dictionary != null)
			{
				property.SetValue(step, (InArgument<Dictionary<string, string>>)dictionary);
			}
			else if (property.PropertyType == typeof(InArgument<string>) && next < words.Length)
			{
				property.SetValue(step, (InArgument<string>)words[next++]);
			}
		}
		var result = WorkflowInvoker.Invoke(step)["Result"];
		if (result is Dictionary<string, string> given)
		{
			dictionary = given;
		}
		Console.WriteLine(step.DisplayName + " => " + (result is IEnumerable items && !(result is string) ? string.Join(", ", items.Cast<object>()) : result));
	}
	catch (Exception error)
	{
		Console.WriteLine(words[0] + ": " + error.Message);
	}
}
