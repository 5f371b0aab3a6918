/*
 * Restricts which types can be created when a saved statistic filter file is deserialized.
 * BindToType maps a type name to one of the filter model classes by ordinal substring match and
 * ignores the assembly name. Any other name is resolved with Type.GetType and accepted only when
 * IsValueType approves it; otherwise a SerializationException is thrown.
 */
using System;
using System.Collections.Generic;

namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Modell für den StatistikFileSerializationBinder
	/// </summary>
	public sealed class StatistikFileSerializationBinder : System.Runtime.Serialization.SerializationBinder
	{
		/// <summary>
		/// Mappt den SerializationBinder auf den Type
		/// </summary>
		public override Type BindToType(string assemblyName, string typeName)
		{
			Type type;
			// The checks run in order and the first substring match wins, so the order of these
			// branches decides the result.
			if (typeName.Contains(nameof(StatistikFile), StringComparison.Ordinal))
			{
				type = typeof(StatistikFile);
			}
			else if (typeName.Contains(typeof(List<>).FullName, StringComparison.Ordinal) && typeName.Contains(nameof(StatistikColumnFilter), StringComparison.Ordinal))
			{
				// This branch must come before the plain StatistikColumnFilter check, because the
				// generic list's full name also contains that class name and would otherwise bind
				// to the element type.
				type = typeof(List<StatistikColumnFilter>);
			}
			else if (typeName.Contains(nameof(StatistikColumnFilter), StringComparison.Ordinal))
			{
				type = typeof(StatistikColumnFilter);
			}
			else if (typeName.Contains(nameof(FieldFilter), StringComparison.Ordinal))
			{
				type = typeof(FieldFilter);
			}
			else if (typeName.Contains(nameof(FilterItem), StringComparison.Ordinal))
			{
				type = typeof(FilterItem);
			}
			else
			{
				// Without an assembly-qualified name, Type.GetType finds only types in the calling
				// assembly or the core library. A null result ends in the same exception as a type
				// that is not allowed.
				type = Type.GetType(typeName);
				if (type == null || !IsValueType(type))
				{
					throw new System.Runtime.Serialization.SerializationException($"Der Typ '{typeName}' wird nicht unterstützt.");
				}
			}

			return type;
		}

		/// <summary>
		/// Prüft, ob der Typ ein einfacher Filterwert oder eine Liste bzw. ein Array davon ist
		/// </summary>
		private static bool IsValueType(Type type)
		{
			if (type.IsArray)
			{
				// Arrays and lists are checked by their element type, recursively, so int[] or
				// List<List<string>> pass.
				return IsValueType(type.GetElementType());
			}

			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				return IsValueType(type.GetGenericArguments()[0]);
			}

			return type.IsPrimitive
				|| type.IsEnum
				|| type == typeof(object)
				|| type == typeof(string)
				|| type == typeof(decimal)
				|| type == typeof(DateTime)
				|| type == typeof(DateTimeOffset)
				|| type == typeof(TimeSpan)
				|| type == typeof(Guid)
				|| type == typeof(DBNull);
		}
	}
}
