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
        private readonly IValueSource source;

        public HdChannelAvgFunctionConverter(HdChannelAvgFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelLastFunctionConverter<T>
    {
        private readonly IValueSource source;

        public HdChannelLastFunctionConverter(HdChannelLastFunction<T> function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelLastValueFunctionConverter
    {
        private readonly IValueSource source;

        public HdChannelLastValueFunctionConverter(HdChannelLastValueFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelMaxFunctionConverter
    {
        private readonly IValueSource source;

        public HdChannelMaxFunctionConverter(HdChannelMaxFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdChannelMinFunctionConverter
    {
        private readonly IValueSource source;

        public HdChannelMinFunctionConverter(HdChannelMinFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdEventFieldLastFunctionConverter<T>
    {
        private readonly IValueSource source;

        public HdEventFieldLastFunctionConverter(HdEventFieldLastFunction<T> function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdEventFieldLastValueFunctionConverter
    {
        private readonly IValueSource source;

        public HdEventFieldLastValueFunctionConverter(HdEventFieldLastValueFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdMergedEventFieldLastFunctionConverter<T>
    {
        private readonly IValueSource source;

        public HdMergedEventFieldLastFunctionConverter(HdMergedEventFieldLastFunction<T> function, IImplContext context)
            : base(function, context)
        {
        }
    }

    public sealed partial class HdMergedEventFieldLastValueFunctionConverter
    {
        private readonly IValueSource source;

        public HdMergedEventFieldLastValueFunctionConverter(HdMergedEventFieldLastValueFunction function, IImplContext context)
            : base(function, context)
        {
        }
    }
}
