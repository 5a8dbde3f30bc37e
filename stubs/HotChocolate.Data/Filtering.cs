// Stand-in for HotChocolate.Data, which the package registry does not serve. It holds only the
// members the back end calls: the filter and sort input types (FilterInputType<T>,
// SortInputType<T>, their descriptors' Name and Ignore), [UseProjection], and the builder calls
// AddFiltering, AddSorting and AddProjections. A filter or sort type here is an input object over
// T's properties, less the ignored ones. A [UseProjection] field selects from its query what the
// GraphQL selection asks (see Projections.cs).
using System.Linq.Expressions;
using HotChocolate.Types;

namespace HotChocolate.Data.Filters
{
    using HotChocolate.Data;

    /// <summary>Describes a filter input type over <typeparamref name="T"/>.</summary>
    public interface IFilterInputTypeDescriptor<T>
    {
        IFilterInputTypeDescriptor<T> Name(string value);

        IFilterInputTypeDescriptor<T> Ignore(Expression<Func<T, object?>> property);
    }

    /// <summary>Filter input over the properties of <typeparamref name="T"/>.</summary>
    public class FilterInputType<T> : DataInputObjectType<T>
    {
        public FilterInputType()
            : base(null)
        {
        }

        public FilterInputType(Action<IFilterInputTypeDescriptor<T>> configure)
            : base(configure)
        {
        }
    }
}

namespace HotChocolate.Data.Sorting
{
    using HotChocolate.Data;

    /// <summary>Describes a sort input type over <typeparamref name="T"/>.</summary>
    public interface ISortInputTypeDescriptor<T>
    {
        ISortInputTypeDescriptor<T> Name(string value);

        ISortInputTypeDescriptor<T> Ignore(Expression<Func<T, object?>> property);
    }

    /// <summary>Sort input over the properties of <typeparamref name="T"/>.</summary>
    public class SortInputType<T> : DataInputObjectType<T>
    {
        public SortInputType()
            : base(null)
        {
        }

        public SortInputType(Action<ISortInputTypeDescriptor<T>> configure)
            : base(configure)
        {
        }
    }
}

namespace HotChocolate.Data
{
    using HotChocolate.Data.Filters;
    using HotChocolate.Data.Sorting;

    /// <summary>Input object over T's properties, configured through a filter or sort descriptor.</summary>
    public abstract class DataInputObjectType<T> : InputObjectType<T>
    {
        private readonly Action<InputDescriptor<T>>? _configure;

        private protected DataInputObjectType(Action<InputDescriptor<T>>? configure)
        {
            _configure = configure;
        }

        protected override void Configure(IInputObjectTypeDescriptor<T> descriptor)
        {
            _configure?.Invoke(new InputDescriptor<T>(descriptor));
        }
    }

    /// <summary>Names the input type and drops the ignored properties from it.</summary>
    internal sealed class InputDescriptor<T>(IInputObjectTypeDescriptor<T> descriptor)
        : IFilterInputTypeDescriptor<T>, ISortInputTypeDescriptor<T>
    {
        private InputDescriptor<T> Name(string value)
        {
            descriptor.Name(value);
            return this;
        }

        private InputDescriptor<T> Ignore(Expression<Func<T, object?>> property)
        {
            descriptor.Field(property).Ignore();
            return this;
        }

        IFilterInputTypeDescriptor<T> IFilterInputTypeDescriptor<T>.Name(string value) => Name(value);

        IFilterInputTypeDescriptor<T> IFilterInputTypeDescriptor<T>.Ignore(Expression<Func<T, object?>> property) => Ignore(property);

        ISortInputTypeDescriptor<T> ISortInputTypeDescriptor<T>.Name(string value) => Name(value);

        ISortInputTypeDescriptor<T> ISortInputTypeDescriptor<T>.Ignore(Expression<Func<T, object?>> property) => Ignore(property);
    }
}
