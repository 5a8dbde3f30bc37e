/*
 * Declares small immutable types grouped under the base types ichabv, ichaba, ichax and ichabn,
 * plus a few subclasses of icdp and icp. Most types carry one payload: a DateTime, a double, a
 * double array, a string or a string array. A few carry a period or time together with a start and
 * two flags. Every type here is sealed and every field is readonly, so a value is fixed once
 * construction ends. The properties are all private, so code outside each class cannot read the
 * payload through them. The same field shapes recur under several base types, so a change to one
 * shape usually has matching siblings elsewhere in this file.
 */
using selnoNix.V1;
using qualelia.Computations;
using qualelia.Computations.Structures;
using System;

namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// ichagk holds a single name string. Being readonly, it can only be assigned in a constructor
    /// or field initializer, never afterwards.
    /// </summary>
    public sealed class ichagk : ichabv
    {
        private readonly string name;
        private string Name => name;
    }

    /// <summary>
    /// ichagl keeps segments as an array. Readonly fixes which array is referenced, but the array's
    /// elements can still be replaced by code that holds the same reference.
    /// </summary>
    public sealed class ichagl : ichabv
    {
        private readonly string[] segments;
        private string[] Segments => segments;
    }

    public sealed class ichagm : ichabv
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }

    public sealed class ichagn : ichabv
    {
        private readonly string name;
        private string Name => name;
    }

    /// <summary>
    /// ichago pairs one source ichabv with an array of ichabv arguments. Because both are typed as
    /// the base class, instances can nest other ichabv values, including further ichago instances,
    /// to any depth.
    /// </summary>
    public sealed class ichago : ichabv
    {
        private readonly ichabv source;
        private readonly ichabv[] arguments;
        private ichabv Source => source;
        private ichabv[] Arguments => arguments;
    }

    public sealed partial class ichagp : ichabv
    {
        /// <summary>
        /// The time-based variant takes a DateTime time and start, two flags, and an optional
        /// nested ichabv process. ichakk further down mirrors these fields without process.
        /// </summary>
        private readonly DateTime time;
        private readonly DateTime start;
        private readonly bool includeStart;
        private readonly bool inclusiveBehaviour;
        private readonly ichabv process;

        /// <summary>
        /// Delegates to the four-argument overload, fixing includeStart to true and
        /// inclusiveBehaviour to false. For example, new ichagp(t, s) behaves exactly like calling
        /// that overload with (t, s, true, false). The process field is not passed here, so
        /// whatever it gets is decided by that overload.
        /// </summary>
        public ichagp(DateTime time, DateTime start) : this(time, start, true, false)
        {
        }

        private DateTime Time => time;
        private DateTime Start => start;
        private bool IncludeStart => includeStart;
        private bool InclusiveBehaviour => inclusiveBehaviour;
        private ichabv Process => process;
    }

    public sealed class ichagq : ichabv
    {
        private readonly string pattern;
        private readonly string[] tags;
        private string Pattern => pattern;
        private string[] Tags => tags;
    }

    /// <summary>
    /// ichagr through ichagw each hold one DateTime under ichabv. They differ only in their type,
    /// which is all that distinguishes them from one another.
    /// </summary>
    public sealed class ichagr : ichabv
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichags : ichabv
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichagt : ichabv
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichagu : ichabv
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichagv : ichabv
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichagw : ichabv
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed partial class ichagx : ichabv
    {
        /// <summary>
        /// This is the numeric counterpart of ichagp: period and start are doubles rather than
        /// DateTimes, with the same two flags and a nested process.
        /// </summary>
        private readonly double period;
        private readonly double start;
        private readonly bool includeStart;
        private readonly bool inclusiveBehaviour;
        private readonly ichabv process;

        /// <summary>
        /// Uses the same defaulting as ichagp: new ichagx(p, s) equals the four-argument overload
        /// with (p, s, true, false).
        /// </summary>
        public ichagx(double period, double start) : this(period, start, true, false)
        {
        }

        private double Period => period;
        private double Start => start;
        private bool IncludeStart => includeStart;
        private bool InclusiveBehaviour => inclusiveBehaviour;
        private ichabv Process => process;
    }

    public sealed class ichagy : ichabv
    {
        /// <summary>
        /// ichagy and ichagz store time as a double, unlike the DateTime-based ichagr..ichagw
        /// above.
        /// </summary>
        private readonly double time;
        private double Time => time;
    }

    public sealed class ichagz : ichabv
    {
        private readonly double time;
        private double Time => time;
    }

    public sealed class ichaha : ichabv
    {
        /// <summary>
        /// startIndex is a double, not an integer, so fractional values such as 2.5 are
        /// representable and no rounding happens here.
        /// </summary>
        private readonly double startIndex;
        private double StartIndex => startIndex;
    }

    public sealed class ichahb : ichabv
    {
        /// <summary>
        /// sortEx is a double array, with the same reference-only immutability as other readonly
        /// arrays in this file.
        /// </summary>
        private readonly double[] sortEx;
        private double[] SortEx => sortEx;
    }

    public sealed class ichahc : ichabv
    {
        private readonly double level;
        private double Level => level;
    }

    public sealed class ichahd : ichabv
    {
        private readonly double level;
        private double Level => level;
    }

    public sealed class ichahe : ichabv
    {
        private readonly double index;
        private double Index => index;
    }

    public sealed partial class ichahf : ichabv
    {
        private readonly double period;
        private readonly double start;
        private readonly bool includeStart;
        private readonly bool inclusiveBehaviour;
        private readonly ichabv process;

        /// <summary>
        /// Defaulting matches ichagx exactly, (p, s) becoming (p, s, true, false). ichahf differs
        /// from ichagx only in being a separate type.
        /// </summary>
        public ichahf(double period, double start) : this(period, start, true, false)
        {
        }

        /// <summary>
        /// The properties are listed in a different order from the fields. The order has no effect
        /// on behaviour.
        /// </summary>
        private ichabv Process => process;
        private bool InclusiveBehaviour => inclusiveBehaviour;
        private double Period => period;
        private bool IncludeStart => includeStart;
        private double Start => start;
    }

    public sealed class ichahg : ichabv
    {
        private readonly double index;
        private double Index => index;
    }

    public sealed class ichahh : ichabv
    {
        private readonly double offset;
        private double Offset => offset;
    }

    public sealed class ichahi : ichabv
    {
        private readonly double time;
        private double Time => time;
    }

    public sealed class ichahj : ichabv
    {
        private readonly double[] sort;
        private double[] Sort => sort;
    }

    public sealed class ichahk : ichabv
    {
        private readonly double level;
        private double Level => level;
    }

    public sealed class ichahl : ichabv
    {
        private readonly double level;
        private double Level => level;
    }

    public sealed class ichahm : ichabv
    {
        private readonly double index;
        private double Index => index;
    }

    /// <summary>
    /// ichahn..ichahr carry the string payloads under ichaba: name plus segments, name alone, a
    /// pattern array, a single pattern, and a tag. The same five shapes reappear under ichax and
    /// ichabn below.
    /// </summary>
    public sealed class ichahn : ichaba
    {
        private readonly string name;
        private readonly string[] segments;
        private string Name => name;
        private string[] Segments => segments;
    }

    public sealed class ichaho : ichaba
    {
        private readonly string name;
        private string Name => name;
    }

    public sealed class ichahp : ichaba
    {
        private readonly string[] pattern;
        private string[] Pattern => pattern;
    }

    public sealed class ichahq : ichaba
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }

    public sealed class ichahr : ichaba
    {
        private readonly string tag;
        private string Tag => tag;
    }

    public sealed class ichahs : ichabv
    {
        /// <summary>
        /// The value argument is never read, so the result is false for every TimePeriodData passed
        /// in, null included.
        /// </summary>
        public Boolean ichcz(TimePeriodData value)
        {
            return false;
        }
    }

    /// <summary>
    /// Closes icdp over icfm and DoubleInterval and adds no members, so all behaviour comes from
    /// icdp.
    /// </summary>
    public sealed class ichajq : icdp<icfm, DoubleInterval>
    {
    }

    /// <summary>
    /// The constraint lets ichajr&lt;X, I&gt; compile only when X is an icdz&lt;I&gt;. For example,
    /// ichajr&lt;X, DoubleInterval&gt; requires X to be an icdz&lt;DoubleInterval&gt;.
    /// </summary>
    public sealed class ichajr<TSource, TInterval> : icdp<TSource, TInterval>
        where TSource : icdz<TInterval>
    {
    }

    /// <summary>
    /// Has the same generic parameters and constraint as ichajr and adds nothing of its own, so the
    /// two differ only as types.
    /// </summary>
    public sealed class ichajs<TSource, TInterval> : icdp<TSource, TInterval>
        where TSource : icdz<TInterval>
    {
    }

    public sealed class ichajt : icdp<icgl, DoubleInterval>
    {
    }

    public sealed class ichaju : icdp<icgq, DoubleInterval>
    {
    }

    public sealed class ichajv : icdp<ichd, DoubleInterval>
    {
    }

    public sealed class ichakf : icp
    {
        /// <summary>
        /// Passes codename straight to icp's constructor. Any validation of the string happens in
        /// icp, not here.
        /// </summary>
        public ichakf(String codename) : base(codename)
        { }
    }

    public sealed partial class ichakj : IEquatable<ichabr>, IEquatable<ichakj>, ichabr
    {
        /// <summary>
        /// ichakj implements IEquatable for both ichabr and itself, so equality can be asked
        /// against either type. Its source and arguments mirror ichago but are typed as ichabr.
        /// </summary>
        private readonly ichabr source;
        private readonly ichabr[] arguments;
        private ichabr Source => source;
        private ichabr[] Arguments => arguments;
    }

    /// <summary>
    /// ichakk repeats ichagp's time, start and flags under ichax but has no process field and no
    /// two-argument shortcut. Callers must therefore supply both flags themselves.
    /// </summary>
    public sealed class ichakk : ichax
    {
        private readonly DateTime time;
        private readonly DateTime start;
        private readonly bool includeStart;
        private readonly bool inclusiveBehaviour;
        private DateTime Time => time;
        private DateTime Start => start;
        private bool IncludeStart => includeStart;
        private bool InclusiveBehaviour => inclusiveBehaviour;
    }

    /// <summary>
    /// ichakl..ichakq each hold one DateTime under ichax, matching the shape of ichagr..ichagw
    /// under ichabv.
    /// </summary>
    public sealed class ichakl : ichax
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichakm : ichax
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichakn : ichax
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichako : ichax
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichakp : ichax
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    public sealed class ichakq : ichax
    {
        private readonly DateTime time;
        private DateTime Time => time;
    }

    /// <summary>
    /// ichakr repeats ichagx's numeric period, start and flags without a process field or
    /// defaulting constructor.
    /// </summary>
    public sealed class ichakr : ichax
    {
        private readonly double period;
        private readonly double start;
        private readonly bool includeStart;
        private readonly bool inclusiveBehaviour;
        private double Period => period;
        private double Start => start;
        private bool IncludeStart => includeStart;
        private bool InclusiveBehaviour => inclusiveBehaviour;
    }

    /// <summary>
    /// ichaks..ichaky reproduce the double-valued payloads of ichagy..ichahe under ichax, in the
    /// same order.
    /// </summary>
    public sealed class ichaks : ichax
    {
        private readonly double time;
        private double Time => time;
    }

    public sealed class ichakt : ichax
    {
        private readonly double time;
        private double Time => time;
    }

    public sealed class ichaku : ichax
    {
        private readonly double startIndex;
        private double StartIndex => startIndex;
    }

    public sealed class ichakv : ichax
    {
        private readonly double[] sortEx;
        private double[] SortEx => sortEx;
    }

    public sealed class ichakw : ichax
    {
        private readonly double level;
        private double Level => level;
    }

    public sealed class ichakx : ichax
    {
        private readonly double level;
        private double Level => level;
    }

    public sealed class ichaky : ichax
    {
        private readonly double index;
        private double Index => index;
    }

    public sealed partial class ichakz : IEquatable<ichabr>, IEquatable<ichakz>, ichabr
    {
        /// <summary>
        /// ichakz has the same shape as ichakj: a source and arguments typed as ichabr, with
        /// equality declared against both ichabr and ichakz.
        /// </summary>
        private readonly ichabr source;
        private readonly ichabr[] arguments;
        private ichabr Source => source;
        private ichabr[] Arguments => arguments;
    }

    /// <summary>
    /// ichala..ichale reproduce the five ichahn..ichahr string shapes under ichax.
    /// </summary>
    public sealed class ichala : ichax
    {
        private readonly string name;
        private readonly string[] segments;
        private string Name => name;
        private string[] Segments => segments;
    }

    public sealed class ichalb : ichax
    {
        private readonly string name;
        private string Name => name;
    }

    public sealed class ichalc : ichax
    {
        private readonly string[] pattern;
        private string[] Pattern => pattern;
    }

    public sealed class ichald : ichax
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }

    public sealed class ichale : ichax
    {
        private readonly string tag;
        private string Tag => tag;
    }

    /// <summary>
    /// From here ichabn subclasses come in runs following the order name plus segments, name,
    /// pattern array, pattern, tag. Runs restart at ichamk, ichamp, ichamu and ichamz.
    /// </summary>
    public sealed class ichamf : ichabn
    {
        private readonly string name;
        private readonly string[] segments;
        private string Name => name;
        private string[] Segments => segments;
    }

    public sealed class ichamg : ichabn
    {
        private readonly string name;
        private string Name => name;
    }

    public sealed class ichamh : ichabn
    {
        private readonly string[] pattern;
        private string[] Pattern => pattern;
    }

    public sealed class ichami : ichabn
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }

    public sealed class ichamj : ichabn
    {
        private readonly string tag;
        private string Tag => tag;
    }

    /// <summary>
    /// The second run of the ichabn string shapes starts here, identical in fields to the run
    /// beginning at ichamf.
    /// </summary>
    public sealed class ichamk : ichabn
    {
        private readonly string name;
        private readonly string[] segments;
        private string Name => name;
        private string[] Segments => segments;
    }

    public sealed class ichaml : ichabn
    {
        private readonly string name;
        private string Name => name;
    }

    public sealed class ichamm : ichabn
    {
        private readonly string[] pattern;
        private string[] Pattern => pattern;
    }

    public sealed class ichamn : ichabn
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }

    public sealed class ichamo : ichabn
    {
        private readonly string tag;
        private string Tag => tag;
    }

    /// <summary>
    /// The third run starts here with the name plus segments shape.
    /// </summary>
    public sealed class ichamp : ichabn
    {
        private readonly string name;
        private readonly string[] segments;
        private string Name => name;
        private string[] Segments => segments;
    }

    public sealed class ichamq : ichabn
    {
        private readonly string name;
        private string Name => name;
    }

    public sealed class ichamr : ichabn
    {
        private readonly string[] pattern;
        private string[] Pattern => pattern;
    }

    public sealed class ichams : ichabn
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }

    public sealed class ichamt : ichabn
    {
        private readonly string tag;
        private string Tag => tag;
    }

    /// <summary>
    /// The fourth run starts here. ichamu..ichamy follow the same five-shape order.
    /// </summary>
    public sealed class ichamu : ichabn
    {
        private readonly string name;
        private readonly string[] segments;
        private string Name => name;
        private string[] Segments => segments;
    }

    public sealed class ichamv : ichabn
    {
        private readonly string name;
        private string Name => name;
    }

    public sealed class ichamw : ichabn
    {
        private readonly string[] pattern;
        private string[] Pattern => pattern;
    }

    public sealed class ichamx : ichabn
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }

    public sealed class ichamy : ichabn
    {
        private readonly string tag;
        private string Tag => tag;
    }

    /// <summary>
    /// The fifth run starts here but stops after four shapes, since no tag variant follows ichanc.
    /// </summary>
    public sealed class ichamz : ichabn
    {
        private readonly string name;
        private readonly string[] segments;
        private string Name => name;
        private string[] Segments => segments;
    }

    public sealed class ichana : ichabn
    {
        private readonly string name;
        private string Name => name;
    }

    public sealed class ichanb : ichabn
    {
        private readonly string[] pattern;
        private string[] Pattern => pattern;
    }

    /// <summary>
    /// ichanc holds a single pattern string and closes the final run.
    /// </summary>
    public sealed class ichanc : ichabn
    {
        private readonly string pattern;
        private string Pattern => pattern;
    }
}
