/*
 * Describes one chart axis as a keyed entity: its identity and order, a label and unit, how its
 * range is scaled, and nullable links to the bar, line or scatter chart tile it belongs to.
 */
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

#nullable disable
namespace beldaLor.Domain.OldEntities;

public class Axis : IKeyedEntity
{
		[Key]
		public int Id { get; set; }
		public Guid? Guid { get; set; }
		public int? Ordinal { get; set; }
		public string Key { get; set; }
		public string Type { get; set; }

		public string Name { get; set; }

		public string Unit { get; set; }
		public ScalingMode ScalingMode { get; set; }
		public double? ScaleFrom { get; set; }
		public double? ScaleTo { get; set; }
		public string? ScaleKeyMin { get; set; }
		public string? ScaleKeyMax { get; set; }
		public Guid? MinGuid { get; set; }
		public Guid? MaxGuid { get; set; }

		/// <summary>
		/// Newtonsoft's JsonIgnore leaves these foreign-key ids out of JSON output, while the
		/// navigation properties next to them are still serialized.
		/// </summary>
		[JsonIgnore] public int? BarchartId { get; set; }
		public virtual BarchartTile Barchart { get; set; }
		[JsonIgnore] public int? LinechartId { get; set; }
		public virtual LinechartTile Linechart { get; set; }
		[JsonIgnore] public int? ScatterchartId { get; set; }
		public virtual ScatterchartTile Scatterchart { get; set; }
}
