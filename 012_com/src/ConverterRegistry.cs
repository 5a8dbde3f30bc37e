/*
 * Static registry that looks up a ConverterEntry first by StatusCode, then by TypeCode. Each entry
 * bundles delegates for transforming arrays and for copying arrays or objects.
 */
using System;
using System.Collections.Generic;

internal static class ConverterRegistry
{
	private static readonly Dictionary<StatusCode, Dictionary<TypeCode, ConverterEntry>> primaryConverters;
	private static readonly Dictionary<StatusCode, Dictionary<TypeCode, ConverterEntry>> secondaryConverters;

	private static class BoolConverters
	{
		/// <summary>
		/// Each width maps true to 1 and false to 0.
		/// </summary>
		public static short BoolToShort(bool value)
		{
			return (short)(value ? 1 : 0);
		}

		public static int BoolToInt(bool value)
		{
			return value ? 1 : 0;
		}

		public static long BoolToLong(bool value)
		{
			return value ? 1 : 0;
		}
	}

	public delegate Array ArrayTransform(Array source);

	public delegate void ArrayCopy(Array source, Array target, int count);

	/// <summary>
	/// The copy routine gets an ArrayCopy as an argument, so copying an object can reuse a given
	/// array copier.
	/// </summary>
	public delegate object ObjectCopy(object source, ArrayCopy copy);

	internal class ConverterEntry
	{
		public ArrayTransform TransformArray;
		public ArrayTransform TransformSource;
		public ArrayCopy CopyArray;
		public ObjectCopy CopyObject;
	}
}
