/*
 * Lists the error codes: a general exception, a missing entity, a data source error, too few
 * licenses, and an unknown error.
 */
using System;
using beldaLor.Domain;
using HotChocolate;
using HotChocolate.Execution;
using HotChocolate.Resolvers;
using Newtonsoft.Json;
using NLog;

namespace beldaLor.Application.GraphQL
{
    public enum GraphQlErrorCode
    {
        Exception,
        EntityNotFound,
        DatasourceError,
        NotEnoughLicenses,
        UnknownError,
    }
}
