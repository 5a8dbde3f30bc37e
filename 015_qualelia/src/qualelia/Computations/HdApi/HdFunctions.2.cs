using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    // The other halves of the Hd* functions (their input argument) and of their converters.

    public sealed partial class HdChannelAvgFunction
    {
        private readonly IArgumentExpression input;

        public HdChannelAvgFunction(IArgumentExpression input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdChannelLastFunction<T>
    {
        private readonly IArgumentExpression input;

        public HdChannelLastFunction(IArgumentExpression input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdChannelLastValueFunction
    {
        private readonly IArgumentExpression input;

        public HdChannelLastValueFunction(IArgumentExpression input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdChannelMaxFunction
    {
        private readonly IArgumentExpression input;

        public HdChannelMaxFunction(IArgumentExpression input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdChannelMinFunction
    {
        private readonly IArgumentExpression input;

        public HdChannelMinFunction(IArgumentExpression input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdEventFieldLastFunction<T>
    {
        private readonly IEventFieldArgument input;

        public HdEventFieldLastFunction(IEventFieldArgument input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdEventFieldLastValueFunction
    {
        private readonly IEventFieldArgument input;

        public HdEventFieldLastValueFunction(IEventFieldArgument input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdMergedEventFieldLastFunction<T>
    {
        private readonly IMergedEventFieldArgument input;

        public HdMergedEventFieldLastFunction(IMergedEventFieldArgument input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdMergedEventFieldLastValueFunction
    {
        private readonly IMergedEventFieldArgument input;

        public HdMergedEventFieldLastValueFunction(IMergedEventFieldArgument input)
        {
            this.input = input;
        }
    }

    public sealed partial class HdChannelAvgFunctionConverter
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdChannelAvgFunctionConverter(HdChannelAvgFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelLastFunctionConverter<T>
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdChannelLastFunctionConverter(HdChannelLastFunction<T> function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelLastValueFunctionConverter
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdChannelLastValueFunctionConverter(HdChannelLastValueFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelMaxFunctionConverter
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdChannelMaxFunctionConverter(HdChannelMaxFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelMinFunctionConverter
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdChannelMinFunctionConverter(HdChannelMinFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdEventFieldLastFunctionConverter<T>
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdEventFieldLastFunctionConverter(HdEventFieldLastFunction<T> function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdEventFieldLastValueFunctionConverter
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdEventFieldLastValueFunctionConverter(HdEventFieldLastValueFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdMergedEventFieldLastFunctionConverter<T>
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdMergedEventFieldLastFunctionConverter(HdMergedEventFieldLastFunction<T> function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdMergedEventFieldLastValueFunctionConverter
    {
        /// <summary>
        /// Assigned by the reading code that was lost with this half; null until then.
        /// </summary>
        private readonly IValueSource source;

        public HdMergedEventFieldLastValueFunctionConverter(HdMergedEventFieldLastValueFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }
}
