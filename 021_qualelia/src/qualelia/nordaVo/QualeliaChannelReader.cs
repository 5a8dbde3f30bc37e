/*
 * Public contract for reading one channel. It covers identity (ID, name, unit, two comments, info
 * fields), type flags and channel type, the supported XBaseType values, and sample data. Data is
 * available three ways: whole-channel QueryData, which reports xBase and xOffset; an incremental
 * group (InitIncrementalRead, IncrementalRead, SkipIncrementalRead, StopIncrementalRead); and
 * QueryNEData, which returns a timestamp array alongside the values. Each data method has one
 * overload per element type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace qualelia.nordaVo
{
	public interface QualeliaChannelReader
	{
		ChannelID GetID();

		System.Collections.Generic.IDictionary<string, string> InfoFields { get; }

		bool Analog{get;}

		bool Digital{get;}

		bool Text{get;}

		bool NonEquidistant{get;}

		/// <summary>
		/// MarshalAs I1 marshals the bool result as a single byte for interop callers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)] bool HasXBaseType(XBaseType xBaseType);

		XBaseType DefaultXBaseType{get;}

		ChannelTypeEnum ChannelType{get;}

		String Name{get;}

		String Unit{get;}

		String Comment1{get;}

		String Comment2{get;}

		/// <summary>
		/// The object overloads leave the element type of the returned array to the implementation.
		/// </summary>
		void QueryData(out float xBase, out float xOffset, out object data);

		void QueryData(out float xBase, out float xOffset, out int[] data);

		void QueryData(out float xBase, out float xOffset, out short[] data);

		void QueryData(out float xBase, out float xOffset, out bool[] data);
		
		void QueryData(out float xBase, out float xOffset, out double[] data);

		void QueryData(out float xBase, out float xOffset, out float[] data);

		/// <summary>
		/// These overloads add an XBaseType argument in front of the same outputs as the overloads
		/// above.
		/// </summary>
		void QueryData(XBaseType baseType, out float xBase, out float xOffset, out object data);

		void QueryData(XBaseType baseType, out float xBase, out float xOffset, out int[] data);

		void QueryData(XBaseType baseType, out float xBase, out float xOffset, out short[] data);

		void QueryData(XBaseType baseType, out float xBase, out float xOffset, out bool[] data);
		
		void QueryData(XBaseType baseType, out float xBase, out float xOffset, out double[] data);

		void QueryData(XBaseType baseType, out float xBase, out float xOffset, out float[] data);

		void InitIncrementalRead(out float xBase, out float xOffset);

		void InitIncrementalRead(XBaseType baseType, out float xBase, out float xOffset);

		/// <summary>
		/// numberOfSamples is passed by ref, so the implementation may change the count the caller
		/// asked for.
		/// </summary>
		void IncrementalRead(ref int numberOfSamples, out object data);

		void IncrementalRead(ref int numberOfSamples, out bool[] data);

		void IncrementalRead(ref int numberOfSamples, out int[] data);

		void IncrementalRead(ref int numberOfSamples, out short[] data);
		
		void IncrementalRead(ref int numberOfSamples, out double[] data);

		void IncrementalRead(ref int numberOfSamples, out float[] data);

		void SkipIncrementalRead(ref int numberOfSamples);

		void StopIncrementalRead();

		void QueryNEData(out double[] timestamps, out object data);

		/// <summary>
		/// String data is offered only through QueryNEData, not through QueryData or
		/// IncrementalRead.
		/// </summary>
		void QueryNEData(out double[] timestamps, out string[] data);

		void QueryNEData(out double[] timestamps, out bool[] data);

		void QueryNEData(out double[] timestamps, out int[] data);

		void QueryNEData(out double[] timestamps, out short[] data);

		void QueryNEData(out double[] timestamps, out double[] data);

		void QueryNEData(out double[] timestamps, out float[] data);

		void QueryNEData(XBaseType baseType, out double[] timestamps, out object data);

		void QueryNEData(XBaseType baseType, out double[] timestamps, out string[] data);

		void QueryNEData(XBaseType baseType, out double[] timestamps, out bool[] data);

		void QueryNEData(XBaseType baseType, out double[] timestamps, out int[] data);

		void QueryNEData(XBaseType baseType, out double[] timestamps, out short[] data);

		void QueryNEData(XBaseType baseType, out double[] timestamps, out double[] data);

		void QueryNEData(XBaseType baseType, out double[] timestamps, out float[] data);
	}
}
