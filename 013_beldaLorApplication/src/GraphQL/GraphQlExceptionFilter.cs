using HotChocolate.Execution.Configuration;
using Microsoft.Extensions.DependencyInjection;
using NLog;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// Turns what a resolver throws into a GraphQL error with a code: a DavisException keeps its own
/// code and message, any other exception gets the code Exception and is logged.
/// </summary>
public sealed class GraphQlExceptionFilter : IErrorFilter
{
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    public IError OnError(IError error)
    {
        switch (error.Exception)
        {
            case null:
                return error;
            case DavisException davisException:
                return error.WithCode(davisException.Code).WithMessage(davisException.Message);
            default:
                Logger.Error(error.Exception, "GraphQL operation {0} failed.", error.Path);
                return error.WithCode(nameof(GraphQlErrorCode.Exception)).WithMessage(error.Exception.Message);
        }
    }
}

public static class GraphQlExceptionFilterExtensions
{
    public static IRequestExecutorBuilder AddExceptionFilter(this IRequestExecutorBuilder builder) =>
        builder.AddErrorFilter<GraphQlExceptionFilter>();

    /// <summary>
    /// An operation whose resolver finds no entity to act on (it returns null) reports the error
    /// EntityNotFound instead of a null result.
    /// </summary>
    public static IObjectFieldDescriptor ConfigureOperationHandler(this IObjectFieldDescriptor descriptor) =>
        descriptor.Use(next => async context =>
        {
            await next(context);

            if (context.Result is null && !context.HasErrors)
            {
                context.ReportError(ErrorBuilder.New()
                                                .SetCode(nameof(GraphQlErrorCode.EntityNotFound))
                                                .SetMessage($"No entity has the id given to {context.Selection.Field.Name}.")
                                                .SetPath(context.Path)
                                                .Build());
            }
        });
}
