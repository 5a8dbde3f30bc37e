/*
 * Describes one read request: source and adapter, selected names and ids, filters, ordering,
 * paging values, edge types and a cancellation token. Most values live in private fields exposed
 * through properties with private setters, so outside code only reads them. The nested
 * QueryBuilder collects matching settings through public properties and chainable methods, and as
 * a nested type it may use those private setters.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using beldaLor.Domain.OldEntities;

public partial class ReadingQuery
{
	/// <summary>
	/// Public fields such as Source, Context and RangeStart skip the private-setter pattern, so any
	/// caller can overwrite them at any time.
	/// </summary>
	public Datasource Source;
	private ReadingMode readingMode;
	public DatasourceAdapter Context;
	private QueryScope scope;
	private bool _connectionPstaReader;
	private List<string> _selectedSignalsPta;
	private List<string> _selectedSignalsD7;
	private List<string> displayNames_;
	private string _paths;
	private bool multipleFilesPerDatasource_;
	public long? RangeStart;
	public long? globalAcquisitionNumber;
	private List<string> _selectedSignals;
	private List<long> _selectedSignalJobNumber;
	public QuerySelection eventTypeXinDI;
	public bool hasFilters;
	private List<Filter> filters;
	public QuerySelection eventTypeXinReport;
	public SortedSet<long> availableAnalysesNumbers;
	private string _orderBy;
	private OrderDirection orderDirection_;
	private int? _top;
	public QuerySelection Pending;
	private string isNotNullFilter_;
	private string reportTable_;
	private EdgeType? isNotNullOperator_;
	private EdgeType? isNullOperator_;
	public QuerySelection eventType;
	private XType _x_type;
	public string selectEventsType;
	public ChannelQuery Measure;
	public bool randomSample;
	public List<string> randomDIKeys;
	public List<long> SelectedIds;
	public List<long> ExcludedIds;
	private bool _bEventsRandomized;
	private bool _hasOverlaps;
	private string _overlapEventKeyConditionTemplate;
	public ChannelQuery eventTypeForCrossCorrelation;
	private long? _offset;
	private long? _pageNumber;
	private bool _bOverlapped;
	public ChannelQuery Grouping;
	private int? _rowCount;
	private ImportJobBase _sort;
	private CancellationToken cancelTkn_;
	private bool _isExpanded;
	private string _deduplicationReportColumn;
	private bool _containReportJobNumber;
	/// <summary>
	/// Property names here often differ from their backing fields: Limit uses _top, Alias uses
	/// _overlapEventKeyConditionTemplate, StartEdge uses isNotNullOperator_ and EndEdge uses
	/// isNullOperator_, so trace by field when following where a value changes.
	/// </summary>
	public int? Limit {
		get {
			return _top;
		}
		private set {
			_top = value;
		}
	}
	public string isNotNullFilter {
		get {
			return isNotNullFilter_;
		}
		private set {
			isNotNullFilter_ = value;
		}
	}
	public string Alias {
		get {
			return _overlapEventKeyConditionTemplate;
		}
		private set {
			_overlapEventKeyConditionTemplate = value;
		}
	}
	public EdgeType? EndEdge {
		get {
			return isNullOperator_;
		}
		private set {
			isNullOperator_ = value;
		}
	}
	public EdgeType? StartEdge {
		get {
			return isNotNullOperator_;
		}
		private set {
			isNotNullOperator_ = value;
		}
	}
	/// <summary>
	/// IsFiltered returns _bOverlapped while IsCached returns _hasOverlaps; these are two separate
	/// flags.
	/// </summary>
	public bool IsFiltered {
		get {
			return _bOverlapped;
		}
		private set {
			_bOverlapped = value;
		}
	}
	/// <summary>
	/// Returns the list field itself typed as IReadOnlyList, so callers cannot add through this
	/// view yet see later changes to the list; Labels, Columns, Exclusions, Filters and Tags behave
	/// the same.
	/// </summary>
	public IReadOnlyList<long> Ids {
		get {
			return _selectedSignalJobNumber;
		}
	}
	/// <summary>
	/// Getter-only auto-property, assignable only in a constructor or initializer, so it cannot
	/// change afterwards.
	/// </summary>
	public int? MaxRows { get; }
	public IReadOnlyList<string> Labels {
		get {
			return _selectedSignalsD7;
		}
	}
	public string SearchText {
		get {
			return _orderBy;
		}
		private set {
			_orderBy = value;
		}
	}
	public IReadOnlyList<string> Columns {
		get {
			return _selectedSignalsPta;
		}
	}
	public IReadOnlyList<string> Exclusions {
		get {
			return _selectedSignals;
		}
	}
	public string Title {
		get {
			return _paths;
		}
		private set {
			_paths = value;
		}
	}
	/// <summary>
	/// Excluded from data-contract serialization; if never assigned, the default CancellationToken
	/// never signals cancellation.
	/// </summary>
	[IgnoreDataMember]
	public CancellationToken CancelToken {
		get {
			return cancelTkn_;
		}
		private set {
			cancelTkn_ = value;
		}
	}
	public XType Exchange {
		get {
			return _x_type;
		}
		private set {
			_x_type = value;
		}
	}
	public long? Offset {
		get {
			return _offset;
		}
		private set {
			_offset = value;
		}
	}
	public IReadOnlyList<Filter> Filters {
		get {
			return filters;
		}
	}
	public bool IsCached {
		get {
			return _hasOverlaps;
		}
		private set {
			_hasOverlaps = value;
		}
	}
	public ReadingMode Mode {
		get {
			return readingMode;
		}
		private set {
			readingMode = value;
		}
	}
	public ImportJobBase Sort {
		get {
			return _sort;
		}
		private set {
			_sort = value;
		}
	}
	public bool IsReady {
		get {
			return _connectionPstaReader;
		}
		private set {
			_connectionPstaReader = value;
		}
	}
	public string Description {
		get {
			return _deduplicationReportColumn;
		}
		private set {
			_deduplicationReportColumn = value;
		}
	}
	public long? PageNumber {
		get {
			return _pageNumber;
		}
		private set {
			_pageNumber = value;
		}
	}
	public QueryScope Scope {
		get {
			return scope;
		}
		private set {
			scope = value;
		}
	}
	public OrderDirection Direction {
		get {
			return orderDirection_;
		}
		private set {
			orderDirection_ = value;
		}
	}
	/// <summary>
	/// IsPaged exposes _bEventsRandomized; the builder's IsPaged is a separate auto-property.
	/// </summary>
	public bool IsPaged {
		get {
			return _bEventsRandomized;
		}
		private set {
			_bEventsRandomized = value;
		}
	}
	public string Suffix {
		get {
			return reportTable_;
		}
		private set {
			reportTable_ = value;
		}
	}
	public bool IsEnabled {
		get {
			return multipleFilesPerDatasource_;
		}
		private set {
			multipleFilesPerDatasource_ = value;
		}
	}
	public bool IsExpanded {
		get {
			return _isExpanded;
		}
		private set {
			_isExpanded = value;
		}
	}
	public IReadOnlyList<string> Tags {
		get {
			return displayNames_;
		}
	}
	public bool IsVerified {
		get {
			return _containReportJobNumber;
		}
		private set {
			_containReportJobNumber = value;
		}
	}

	public partial class QueryBuilder
	{
		/// <summary>
		/// The query this builder works on; being nested, QueryBuilder may call that query's
		/// private setters.
		/// </summary>
		private ReadingQuery query;
		public string Keyword {
			get;
			set;
		}
		/// <summary>
		/// Private getter: outside code can set Caption but only the builder reads it back; Suffix
		/// works the same way.
		/// </summary>
		public string Caption {
			private get;
			set;
		}
		public ReadingMode Mode {
			get;
			set;
		}
		public bool IsTracked {
			get;
			set;
		}
		public bool IncludeArchived {
			get;
			set;
		}
		public long? Skip {
			get;
			set;
		}
		public string Description {
			get;
			set;
		}
		public IEnumerable<string> Columns {
			get;
			set;
		}
		public OrderDirection Direction {
			get;
			set;
		}
		public IEnumerable<string> Tags {
			get;
			set;
		}
		/// <summary>
		/// Hands the array to SetColumns and returns this builder for chaining; no arguments give
		/// an empty array, while a lone null argument arrives as a null array.
		/// </summary>
		public QueryBuilder SelectColumns(params string[] columns) {
			SetColumns(columns);
			return this;
		}
		/// <summary>
		/// Descending and Direction are independent auto-properties; setting one leaves the other
		/// unchanged.
		/// </summary>
		public bool Descending {
			get;
			set;
		}
		public ImportJobBase Sort {
			get;
			set;
		}
		public long? Offset {
			get;
			set;
		}
		public long? PageNumber {
			get;
			set;
		}
		public string Suffix {
			private get;
			set;
		}
		/// <summary>
		/// Same chaining pattern as SelectColumns, passing tags to SetTags.
		/// </summary>
		public QueryBuilder WithTags(params string[] tags) {
			SetTags(tags);
			return this;
		}
		public string SearchText {
			get;
			set;
		}
		public IEnumerable<string> Labels {
			get;
			set;
		}
		public bool IsCaseSensitive {
			get;
			set;
		}
		/// <summary>
		/// FilterList below is a plain property; this method instead passes its array to
		/// SetFilters.
		/// </summary>
		public QueryBuilder WithFilters(params Filter[] filters) {
			SetFilters(filters);
			return this;
		}
		public long? RangeStart {
			get;
			set;
		}
		public bool IsReversed {
			get;
			set;
		}
		public IEnumerable<string> Groups {
			get;
			set;
		}
		public string LabelText {
			get;
			set;
		}
		public IEnumerable<Filter> FilterList {
			get;
			set;
		}
		public bool IsExact {
			get;
			set;
		}
		/// <summary>
		/// Passes names to SetIncludeNames and returns this builder for chaining.
		/// </summary>
		public QueryBuilder IncludeNames(params string[] names) {
			SetIncludeNames(names);
			return this;
		}
		public int? Limit {
			get;
			set;
		}
		public EdgeType? FromEdge {
			get;
			set;
		}
		public EdgeType? ToEdge {
			get;
			set;
		}
		public XType Exchange {
			get;
			set;
		}
		public string Alias {
			get;
			set;
		}
		public bool IsPaged {
			get;
			set;
		}
		/// <summary>
		/// Mirror of IncludeNames, passing names to SetExceptNames.
		/// </summary>
		public QueryBuilder ExceptNames(params string[] names) {
			SetExceptNames(names);
			return this;
		}
		public QueryScope Scope {
			get;
			set;
		}
	}
}
