/*
 * Plain serializable data types describe the I/O configuration: modules hold analog and digital
 * signal arrays, connectors group signals under a base id, and groups gather signals for display.
 * CStructuredModule builds its analog and digital arrays itself by walking its connectors and
 * sorting each signal by its Digital flag. Each signal type picks its tree image index from its
 * flags, and CCameraSignal overrides that choice. CSignal orders signals by SignalId alone, so
 * sorting a signal array orders it by id.
 */
using System;

namespace qualelia.IoConfiguration
{
	[Serializable]
	public class CModule
	{
		#region variables
		protected string name;
	    protected int moduleNr;
	    protected int imageIndex;
		protected int moduleType;
		protected CSignal[] analog;
	    protected CSignal[] digital;
		#endregion
		
		/// <summary>
		/// The arrays are kept as references, so changes the caller later makes to their elements
		/// show through Analog and Digital.
		/// </summary>
		public CModule(string name, int moduleNr, int imageIndex, int moduleType, CSignal[] analog, CSignal[] digital)
		{
			this.name = name;
			this.moduleNr = moduleNr;
			this.imageIndex = imageIndex;
			this.moduleType = moduleType;
			this.analog = analog;
			this.digital = digital;
		}
	    
	    #region properties
		public string Name 			
	    {
	    	get { return this.name; }
	    }
	    public int ModuleNr 		
	    {
	    	get { return this.moduleNr; }
	    }
	    public int ImageIndex 		
	    {
	    	get { return this.imageIndex; }
	    }
	    public int ModuleType 		
	    {
	    	get { return this.moduleType; }
	    }
	    /// <summary>
	    /// Assigning a new array here replaces the split that CStructuredModule computed, and its
	    /// Connectors do not follow the change.
	    /// </summary>
	    public CSignal[] Analog		
		{
			get { return this.analog; }
			set { this.analog = value; }
		}
	    public CSignal[] Digital	
	    {
	    	get { return this.digital; }
	    	set { this.digital = value; }
	    }
		#endregion
	}
	
	[Serializable]
	public class CStructuredModule : CModule
	{
		protected CConnector[] connectors;
		
		/// <summary>
		/// The base gets null arrays, which are replaced below. A null connectors array, or a
		/// connector whose Signals is null, throws NullReferenceException during the loop.
		/// </summary>
		public CStructuredModule(string name, int moduleNr, int imageIndex, int moduleType, CConnector[] connectors)
			: base(name, moduleNr, imageIndex, moduleType, null, null)
		{
			this.connectors = connectors;
			
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			System.Collections.ArrayList dl = new System.Collections.ArrayList();
			// Connector order and then signal order are kept: connector A with [d1, a1] and
			// connector B with [a2] give analog [a1, a2] and digital [d1].
			for (int i=0; i<connectors.Length; ++i)
			{
				for (int j=0; j<connectors[i].Signals.Length; ++j)
				{
					CSignal s = connectors[i].Signals[j];
					if (s.Digital)
						dl.Add(s);
					else
						al.Add(s);
				}
			}
			
			// ToArray with a type gives a typed CSignal[]; with no signals the arrays are empty,
			// not null.
			analog = (CSignal[])al.ToArray(typeof(CSignal));
			digital = (CSignal[])dl.ToArray(typeof(CSignal));
		}
		#region properties
	    public CConnector[] Connectors { get { return connectors; } }
		#endregion
	}
	
	[Serializable]
	public class CConnector
	{
		protected string name;
		protected int imageIndex;
		protected CSignal[] signals;	
		protected SignalId baseId;
		public CConnector(string name, int imageIndex, CSignal[] signals, SignalId baseId)
		{
			this.name = name;			
			this.imageIndex = imageIndex;
			this.signals = signals;
			this.baseId = baseId;
		}
	    
	    #region properties
		public string Name 			
	    {
	    	get { return this.name; }
	    }	    
	    public int ImageIndex 		
	    {
	    	get { return this.imageIndex; }
	    }
	    public SignalId BaseId { get { return this.baseId; } }
	    public CSignal[] Signals 	{ get { return signals; } }
		#endregion
	}
	
	[Serializable]
	public class CGroup
	{
		#region variables
		protected string name;
		protected CSignal[] signals;
		protected bool vector;
		protected System.Collections.Generic.List<object> datasources;
		#endregion
		public CGroup(string name, bool vector, CSignal[] signals)
		{
			this.name = name;
			this.vector = vector;
			this.signals = signals;
			// Groups made with this constructor report a null Datasources, so readers must check
			// for null.
			this.datasources = null;
		}
		public CGroup(string name, bool vector, CSignal[] signals, System.Collections.Generic.List<object> datasources)
		{
			this.name = name;
			this.vector = vector;
			this.signals = signals;
			this.datasources = datasources;
		}
		
		#region properties
	    public string Name 			{ get { return this.name; } }
	    /// <summary>
	    /// The index depends only on the vector flag, not on the group's signals.
	    /// </summary>
	    public int ImageIndex 		{ get { return vector ? 112 : 2; } }
	    public bool Vector			{ get { return vector; } }
	    public System.Collections.Generic.List<object> Datasources { get { return datasources; } }
	    
	    public CSignal[] Signals 	{ get { return signals; } set { signals= value; } }		
		#endregion
	}
	
	[Serializable]
	public class CSignal : IComparable
	{
		#region variables

		protected string name;
		protected string unit;
		protected SignalId id;
		protected bool digital;
		protected int timebase;
		protected bool valid;
		protected bool tempDisabled;
		protected string comment1, comment2;
		#endregion
		
		public CSignal(SignalId id, string name, string unit, bool digital, int timebase, bool valid, bool tempDisabled, string comment1, string comment2)
		{
			this.id = id;
			this.name = name;
			this.unit = unit;
			this.digital = digital;
			this.timebase = timebase;
			this.valid = valid;
			this.tempDisabled = tempDisabled;
			this.comment1 = comment1;
			this.comment2 = comment2;
		}
		
		#region properties
	    public string Name { get { return this.name; } }
	    public string Unit { get { return this.unit; } }
	    public SignalId Id { get { return this.id; } }
	    public bool Digital { get { return this.digital; } }
	    /// <summary>
	    /// Four cases: valid digital gives 1, valid analog 0, invalid digital 228, invalid analog
	    /// 227. The property is virtual, so subclasses may replace the whole choice.
	    /// </summary>
	    public virtual int ImageIndex { get { return (valid?(digital?1:0):(digital?228:227)); } }
	    public int Timebase { get { return this.timebase; } }
	    public bool Valid { get { return this.valid; } }
	    public bool TempDisabled { get { return this.tempDisabled; } }
	    public string Comment1 { get { return this.comment1; } }
		public string Comment2 { get { return this.comment2; } }		
		#endregion
		
		#region IComparable Members

		/// <summary>
		/// Ordering uses only the id. A non-CSignal argument throws InvalidCastException, and null
		/// throws NullReferenceException when its Id is read.
		/// </summary>
		public int CompareTo(object obj)
		{
			CSignal sig = (CSignal)obj;
			return id.CompareTo(sig.Id);
		}
		#endregion
	}	
	
	[Serializable]
	public class CScaledSignal : CSignal
	{
		protected double min;
		protected double max;
		
		public CScaledSignal(SignalId id, string name, string unit, bool digital, int timebase, bool valid, bool tempDisabled, string comment1, string comment2, double min, double max)
			: base(id, name, unit, digital, timebase, valid, tempDisabled, comment1, comment2)
		{
			this.min = min;
			this.max = max;
		}
	
		#region properties
		public double Min { get {return this.min;} }
		public double Max { get {return this.max;} } 
		#endregion
	}
	
	[Serializable]
	public class CCameraSignal : CSignal
	{
		protected string videoServer;
		protected string camera;
		
		/// <summary>
		/// camera comes before videoServer in the parameter list, the reverse of the field order.
		/// </summary>
		public CCameraSignal(SignalId id, string name, string unit, bool digital, int timebase, bool valid, bool tempDisabled, string comment1, string comment2, string camera, string videoServer)
			: base(id, name, unit, digital, timebase, valid, tempDisabled, comment1, comment2)
		{
			this.videoServer = videoServer;
			this.camera = camera;
		}
		
		#region properties		
		public string VideoServer { get {return this.videoServer;} }
		public string Camera { get {return this.camera;} }
		/// <summary>
		/// Only validity matters here; the digital flag is ignored for camera signals.
		/// </summary>
		public override int ImageIndex { get { return (valid?118:229); } }
		#endregion
	}	
	
}
