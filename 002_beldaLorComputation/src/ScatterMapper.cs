/*
 * Turns a ScatterSection of one element type into a single ComputationResult. There is one
 * GetQueryPartsView overload per element type. Each overload counts the entries it treats as
 * present and calls GetCondition that many times to collect x positions. It then builds a result
 * whose values come from Conditions.Values, filtered by the same test. The numeric overloads share
 * BuildComplexComputationResult. When the mapper is flagged Last, it copies the reducing service's
 * OptimalSolution onto the shared ComputationExpression. Every overload is an iterator, so none of
 * this runs until the caller enumerates it.
 */
using qualelia.Computations.Arrays;
using qualelia.Computations.Queries;
using qualelia.Computations.SegmentTables;
using qualelia.Computations.Structures;
using beldaLor.Domain.Contracts;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Exceptions;
using beldaLor.Domain.Presentation;
using beldaLor.Infrastructure;
using beldaLor.Computation.Structures;
using beldaLor.Computation.Results;
using beldaLor.Domain.Computation;
using beldaLor.Domain.Contracts.Repositories;
using beldaLor.Domain.Exceptions.Computation;
using qualelia.Extensions;
using qualelia.Computations;
using qualelia.Computations.DataTypes;
using beldaLor.Computation.Arrays;
using beldaLor.Computation.Reducing;
using beldaLor.Computation.Repositories;
using beldaLor.Computation.Reducing.Scatter;
using beldaLor.Domain.Entities.MeasureSettings;

namespace beldaLor.Computation;

public class ScatterMapper(long xLeft, long xRight, XType xType, bool first, bool last, int index, ComputationExpression expression)
{
	public long XLeft { get; } = xLeft;
	public long XRight { get; } = xRight;
	public XType XType { get; } = xType;
	public bool First { get; } = first;
	public int Index { get; } = index;
	/// <summary>
	/// Only a mapper with Last set writes OptimalSolution back to ComputationExpression.
	/// </summary>
	public bool Last { get; } = last;
	/// <summary>
	/// Shared expression object. Every overload casts its Services.ReducingService, and the last
	/// mapper writes its OptimalSolution.
	/// </summary>
	public ComputationExpression ComputationExpression { get; } = expression;

	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<bool> scatterSection, int part = 0)
	{
		// Only entries whose Condition is true are counted. With five conditions of which three
		// are true, the loop below runs three times, and Length becomes 2.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition == true);

		// If ReducingService is some other type, this throws InvalidCastException. Because the
		// method is an iterator, the cast happens only on enumeration, not when the method is
		// called.
		var scatterReducingService = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();
		var boolValues = new List<bool?>();

		for (int i = 0; i < currentXLength; ++i)
		{
			// GetCondition is called once per counted entry. Only the left bound is kept as the x,
			// and the condition value becomes the matching Bools entry.
			scatterSection.Conditions.GetCondition(
				out long currentXLeft, 
				out long currentXRight,
				out bool condition);

			chainEdits.Add(currentXLeft);

			bool? result = condition;
			boolValues.Add(result);
			
		}

		// Length is the count minus one, clamped at zero. Four entries give Length 3, and zero
		// entries give 0 rather than -1.
		ComputationResult scatterResult = new BoolComputationResult
		{
			Xs = chainEdits,
			Bools = boolValues,
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Bool,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		// OptimalSolution is published after the result is built and before it is yielded. A
		// caller sees it once it has pulled the single result.
		if (Last)
		{
			ComputationExpression.OptimalSolution = scatterReducingService.OptimalSolution;
		}

		// Each enumeration yields exactly one result.
		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<bool?> scatterSection, int part = 0)
	{
		// Only true is counted here; both false and null entries are left out.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition == true);

		var scaterReducingService = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		
		var chainEdits = new List<long>();
		var boolValues = new List<bool?>();

		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(
				out long currentXLeft, 
				out long currentXRight,
				out bool? condition);

			chainEdits.Add(currentXLeft);

			bool? result = condition;
			boolValues.Add(result);
		}
		
		ComputationResult scatterResult = new BoolComputationResult
		{
			Xs = chainEdits,
			Bools = boolValues,
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Bool,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = scaterReducingService.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<int> scatterSection, int part = 0)
	{
		// Zero entries are left out. Xs comes from GetCondition calls, while Complexs comes from a
		// separate filter over Values with the same non-zero test. The two lists line up only if
		// Values holds the same entries in the same order.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not 0);

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out int bitMask);

			chainEdits.Add(currentXLeft);
		}
		
		// Each non-zero int is widened to decimal and boxed, so 7 becomes a boxed 7m. The fields
		// set match those of BuildComplexComputationResult.
		ComputationResult scatterResult = new ComplexComputationResult
		{
			Xs = chainEdits,
			Complexs = scatterSection.Conditions.Values.Where((e) => e is not 0).Select((e) => (object)(decimal)e).ToList(),
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Complex,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<int?> scatterSection, int part = 0)
	{
		// Both null and zero are excluded. The filtered values are cast to decimal? before boxing,
		// and because nulls are already gone, each box holds a plain decimal.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null and not 0);

		var scatterReducingService = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();

		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out int? bitMask);
			chainEdits.Add(currentXLeft);
		}

		// The value projection is passed as a lambda and runs inside the builder, against the same
		// section.
		ComputationResult scatterResult = BuildComplexComputationResult(
			scatterSection,
			part, 
			currentXLength, 
			chainEdits,
			cs => cs.Conditions.Values.Where((e) => e is not null and not 0).Select((e) => (object)(decimal?)e).ToList());

		if (Last)
		{
			ComputationExpression.OptimalSolution = scatterReducingService.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<long> scatterSection, int part = 0)
	{
		// Zero entries are skipped. Converting long to decimal is always exact, so no value
		// changes or overflows.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not 0);

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out long bitMask);

			chainEdits.Add(currentXLeft);
		}

		ComputationResult scatterResult = BuildComplexComputationResult(
			scatterSection,
			part, 
			currentXLength, 
			chainEdits,
			cs => cs.Conditions.Values.Where((e) => e is not 0).Select((e) => (object)(decimal)e).ToList());

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<long?> scatterSection, int part = 0)
	{
		// Null and zero entries are skipped. Survivors are boxed as decimal through decimal?.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null and not 0);

		var scatterReducingService = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();

		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out long? bitMask);
			chainEdits.Add(currentXLeft);
		}


		ComputationResult scatterResult = BuildComplexComputationResult(
			scatterSection,
			part, 
			currentXLength, 
			chainEdits, 
			cs => cs.Conditions.Values.Where((e) => e is not null and not 0).Select((e) => (object)(decimal?)e).ToList());

		if (Last)
		{
			ComputationExpression.OptimalSolution = scatterReducingService.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<float> scatterSection, int part = 0)
	{
		// The zero test goes through HexValueComparers.FloatComparer rather than ==. The explicit
		// float-to-decimal cast in the projection throws OverflowException for NaN, infinities, or
		// magnitudes beyond decimal's range.
		int currentXLength = scatterSection.Conditions.Count((e) => !HexValueComparers.FloatComparer.Equals(e.Condition, 0));

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out float bitMask);

			chainEdits.Add(currentXLeft);
		}

		ComputationResult scatterResult = BuildComplexComputationResult(
			scatterSection,
			part, 
			currentXLength, 
			chainEdits,
			cs => cs.Conditions.Values.Where((e) => !HexValueComparers.FloatComparer.Equals(e, 0)).Select((e) => (object)(decimal)e).ToList());

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<float?> scatterSection, int part = 0)
	{
		// Here the zero test is the pattern "not null and not 0", not FloatComparer. A NaN passes
		// it and then hits the decimal cast, which throws OverflowException.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null and not 0);

		var scatterReducingService = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();

		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out float? bitMask);
			chainEdits.Add(currentXLeft);
		}

		ComputationResult scatterResult = BuildComplexComputationResult(
			scatterSection,
			part, 
			currentXLength, 
			chainEdits,
			cs => cs.Conditions.Values.Where((e) => e is not null and not 0).Select((e) => (object)(decimal?)e).ToList());

		if (Last)
		{
			ComputationExpression.OptimalSolution = scatterReducingService.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<double> scatterSection, int part = 0)
	{
		// The zero test uses HexValueComparers.DoubleComparer. The cast to decimal throws
		// OverflowException for NaN, infinities, or values beyond about 7.9e28 in magnitude.
		int currentXLength = scatterSection.Conditions.Count((e) => !HexValueComparers.DoubleComparer.Equals(e.Condition, 0));

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out double bitMask);

			chainEdits.Add(currentXLeft);
		}

		ComputationResult scatterResult = BuildComplexComputationResult(
			scatterSection,
			part, 
			currentXLength, 
			chainEdits,
			cs => cs.Conditions.Values.Where((e) => !HexValueComparers.DoubleComparer.Equals(e, 0)).Select((e) => (object)(decimal)e).ToList());

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<double?> scatterSection, int part = 0)
	{
		// Nulls and values matching the pattern 0 are excluded. The remaining doubles must fit in
		// decimal, or the cast throws OverflowException.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null and not 0);

		var scatterReducingService = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();

		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out double? bitMask);
			chainEdits.Add(currentXLeft);
		}

		ComputationResult scatterResult = BuildComplexComputationResult(
			scatterSection,
			part, 
			currentXLength, 
			chainEdits,
			cs => cs.Conditions.Values.Where((e) => e is not null and not 0).Select((e) => (object)(decimal?)e).ToList());

		if (Last)
		{
			ComputationExpression.OptimalSolution = scatterReducingService.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<string> scatterSection, int part = 0)
	{
		// Every non-null string is counted, including an empty one. Each is converted with
		// ConvertTo<ISegmentTable>, and the result is a TableComputationResult tagged
		// DataType.Object.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null);

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var tables = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out string? bitMask);
			tables.Add(currentXLeft);
		}

		ComputationResult scatterResult = new TableComputationResult
		{
			Xs = tables,
			Tables = scatterSection.Conditions.Values.Where((e) => e is not null).Select((e) => e.ConvertTo<ISegmentTable>()).ToList(),
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Object,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<DateTime> scatterSection, int part = 0)
	{
		// The unfiltered Count property is used, so every entry, including default(DateTime), gets
		// an x and an entry in Objects.
		int currentXLength = scatterSection.Conditions.Count;

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var tables = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out DateTime bitMask);
			tables.Add(currentXLeft);
		}

		ComputationResult scatterResult = new ObjectComputationResult
		{
			Xs = tables,
			Objects = scatterSection.Conditions.Values.Select(static (s) => s.ConvertTo<object?>()).ToList(),
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Timestamp,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<DateTime?> scatterSection, int part = 0)
	{
		// As with DateTime, nothing is filtered. Null entries are counted and passed through
		// ConvertTo<object?> as well.
		int currentXLength = scatterSection.Conditions.Count;

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var tables = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out DateTime? bitMask);
			tables.Add(currentXLeft);
		}

		ComputationResult scatterResult = new ObjectComputationResult
		{
			Xs = tables,
			Objects = scatterSection.Conditions.Values.Select(static (s) => s.ConvertTo<object?>()).ToList(),
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Timestamp,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<Guid> scatterSection, int part = 0)
	{
		// Only Guid.Empty is excluded, tested through HexValueComparers.GuidComparer.
		int currentXLength = scatterSection.Conditions.Count((e) => !HexValueComparers.GuidComparer.Equals(e.Condition, Guid.Empty));

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var tables = new List<long>();

		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out Guid bitMask);
			tables.Add(currentXLeft);
		}

		ComputationResult scatterResult = new ObjectComputationResult
		{
			Xs = tables,
			Objects = scatterSection.Conditions.Values.Where((e) => !HexValueComparers.GuidComparer.Equals(e, Guid.Empty)).Select(static (s) => s.ConvertTo<object?>()).ToList(),
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Guid,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<Guid?> scatterSection, int part = 0)
	{
		// Only null is excluded; a non-null Guid.Empty is kept in this overload.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null);

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var tables = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out Guid? bitMask);
			tables.Add(currentXLeft);
		}

		ComputationResult scatterResult = new ObjectComputationResult
		{
			Xs = tables,
			Objects = scatterSection.Conditions.Values.Where((e) => e is not null).Select(static (s) => s.ConvertTo<object?>()).ToList(),
			Length = Math.Max(0, currentXLength - 1),
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Guid,
			StartTime = scatterSection.StartTime,
			Step = scatterSection.Step,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<Candlestick> scatterSection, int part = 0)
	{
		// Entries equal to Candlestick.Default are skipped.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition != Candlestick.Default);

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out Candlestick bitMask);

			chainEdits.Add(currentXLeft);
		}

		// Each candlestick is converted to the qualelia Candlestick? type and boxed. RawLevel is
		// fixed to true and Step to 0. Length is the full count rather than count minus one, so
		// three candlesticks give Length 3.
		ComputationResult scatterResult = new CandlestickComputationResult
		{
			Xs = chainEdits,
			Candlesticks = scatterSection.Conditions.Values.Where((e) => e != Candlestick.Default).Select(static (e) => e.ConvertTo<qualelia.Computations.Structures.Candlestick?>()).Cast<object?>().ToList(),
			RawLevel = true,
			Length = Math.Max(0, currentXLength),
			Step = 0,
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Timestamp,
			StartTime = scatterSection.StartTime,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<Candlestick?> scatterSection, int part = 0)
	{
		// Only null entries are skipped. The result is built the same way as in the non-nullable
		// overload, with Length equal to the count.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null);

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out Candlestick? bitMask);

			chainEdits.Add(currentXLeft);
		}

		ComputationResult scatterResult = new CandlestickComputationResult
		{
			Xs = chainEdits,
			Candlesticks = scatterSection.Conditions.Values.Where((e) => e is not null).Select(static (e) => e.ConvertTo<qualelia.Computations.Structures.Candlestick?>()).Cast<object?>().ToList(),
			RawLevel = true,
			Length = Math.Max(0, currentXLength),
			Step = 0,
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Timestamp,
			StartTime = scatterSection.StartTime,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<DoubleInterval> scatterSection, int part = 0)
	{
		// Entries equal to DoubleInterval.Default are skipped. Survivors are converted to the
		// qualelia DoubleInterval? type.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition != DoubleInterval.Default);
		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out DoubleInterval bitMask);

			chainEdits.Add(currentXLeft);
		}

		// Step is fixed at 0, and Length equals the count, not count minus one.
		ComputationResult scatterResult = new Computation.Results.ObjectComputationResult
		{
			Xs = chainEdits,
			Objects = scatterSection.Conditions.Values.Where((e) => e != DoubleInterval.Default).Select(static (e) => e.ConvertTo<qualelia.Computations.Structures.DoubleInterval?>()).ToList(),
			Length = Math.Max(0, currentXLength),
			Step = 0,
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Timestamp,
			StartTime = scatterSection.StartTime,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<DoubleInterval?> scatterSection, int part = 0)
	{
		// Only null entries are skipped. Length again equals the full count.
		int currentXLength = scatterSection.Conditions.Count((e) => e.Condition is not null);

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var chainEdits = new List<long>();


		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out DoubleInterval? bitMask);

			chainEdits.Add(currentXLeft);
		}

		ComputationResult scatterResult = new Computation.Results.ObjectComputationResult
		{
			Xs = chainEdits,
			Objects = scatterSection.Conditions.Values.Where((e) => e is not null).Select(static (e) => e.ConvertTo<qualelia.Computations.Structures.DoubleInterval?>()).ToList(),
			Length = Math.Max(0, currentXLength),
			Step = 0,
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Timestamp,
			StartTime = scatterSection.StartTime,
			Part = part,
		};

		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}
	public IEnumerable<ComputationResult> GetQueryPartsView(ScatterSection<Computation.Structures.HexColor> scatterSection, int part = 0)
	{
		// The same ReducingService is cast to CycleCountReducingService here and to
		// ScatterReducingService below. Both casts must succeed on that object, or
		// InvalidCastException is thrown on enumeration.
		var colorCoder = new ColorCoder(((CycleCountReducingService)ComputationExpression.Services.ReducingService).Settings.ScasterSettings.Color);
		// Entries equal to HexColor.Default, meaning all channels and the count are zero, are
		// skipped by the HexColorComparer test.
		int currentXLength = scatterSection.Conditions.Count((e) => !HexValueComparers.HexColorComparer.Equals(e.Condition, Computation.Structures.HexColor.Default));

		var reducing = (ScatterReducingService)ComputationExpression.Services.ReducingService;

		var colors = new List<Computation.Structures.Color>();

		for (int i = 0; i < currentXLength; ++i)
		{
			scatterSection.Conditions.GetCondition(out long currentXLeft, out long currentXRight, out Computation.Structures.HexColor bitMask);

			// Each channel is truncated to int and written as at least two uppercase hex digits.
			// R=255.9, G=16, B=0 gives "#FF1000". A channel above 255 produces more than two
			// digits.
			colors.Add(new Computation.Structures.Color(currentXLeft, currentXRight, $"#{(int)bitMask.R:X2}{(int)bitMask.G:X2}{(int)bitMask.B:X2}", bitMask.Count));
		}

		// Unlike the other overloads, there is no Xs list. Each Color carries both its left and
		// right bounds. ColorRanges and ColorMode come from the ColorCoder built from the scatter
		// color settings.
		ComputationResult scatterResult = new ColorComputationResult()
		{
			Colors = colors,
			ColorRanges = colorCoder.Colors,
			ColorMode = colorCoder.ColorMode,
			Length = Math.Max(0, currentXLength),
			Step = 0,
			Type = RepositoryEntityType.Scatter,
			XType = scatterSection.XType,
			YType = DataType.Color,
			StartTime = scatterSection.StartTime,
			Part = part,
		};
		if (Last)
		{
			ComputationExpression.OptimalSolution = reducing.OptimalSolution;
		}

		yield return scatterResult;
	}

	/// <summary>
	/// Shared builder for the numeric overloads. It calls complexsFactory on the section to produce
	/// the boxed values and applies the same count-minus-one Length rule as the inline builders.
	/// </summary>
	private ComputationResult BuildComplexComputationResult<T>(
		ScatterSection<T> scatterResult,
		int part,
		int xLength,
		IReadOnlyList<long> xs,
		Func<ScatterSection<T>, IReadOnlyList<object>> complexsFactory)
	=> new ComplexComputationResult
	{
		Xs = xs,
		Complexs = complexsFactory(scatterResult),
		Length = Math.Max(0, xLength - 1),
		Type = RepositoryEntityType.Scatter,
		XType = scatterResult.XType,
		YType = DataType.Complex,
		StartTime = scatterResult.StartTime,
		Step = scatterResult.Step,
		Part = part,
	};
}
public sealed class TableMapper() { }
