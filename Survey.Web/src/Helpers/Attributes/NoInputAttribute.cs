/*
 * Marks a property as taking no input; a data-free flag allowed once per property.
 */
using System;

namespace Survey.Web.Helpers.Attributes
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class NoInputAttribute : Attribute
	{
		public NoInputAttribute()
		{
		}
	}
}
