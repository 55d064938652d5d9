// Stand-in for Windows Workflow Foundation (System.Activities), which no registry serves: a plain
// engine with only the members that the plug-in, its tests and its example call. Invoke runs one
// activity, after the one check that the activities rely on: every [RequiredArgument] is bound.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace System.Activities
{
	public abstract class Activity
	{
		public string DisplayName { get; set; }

		internal abstract object Run(CodeActivityContext context);
	}

	public abstract class CodeActivity<TResult> : Activity
	{
		protected abstract TResult Execute(CodeActivityContext context);

		internal override object Run(CodeActivityContext context)
		{
			return Execute(context);
		}
	}

	public sealed class CodeActivityContext
	{
	}

	public sealed class InArgument<T>
	{
		private readonly T value;

		private InArgument(T value)
		{
			this.value = value;
		}

		public static implicit operator InArgument<T>(T value)
		{
			return new InArgument<T>(value);
		}

		public T Get(CodeActivityContext context)
		{
			return value;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class RequiredArgumentAttribute : Attribute
	{
	}

	public static class WorkflowInvoker
	{
		public static IDictionary<string, object> Invoke(Activity activity)
		{
			foreach (var property in activity.GetType().GetProperties())
			{
				if (property.IsDefined(typeof(RequiredArgumentAttribute)) && property.GetValue(activity) == null)
				{
					throw new ArgumentException("'" + activity.DisplayName + "': the required argument '" + property.Name + "' is not bound.", property.Name);
				}
			}
			return new Dictionary<string, object> { { "Result", activity.Run(new CodeActivityContext()) } };
		}
	}
}
