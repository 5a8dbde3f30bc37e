/*
 * Declares SettingQuery as an empty sealed class, so it contributes no query fields.
 */
using HotChocolate.Data.Filters;
using HotChocolate.Data.Sorting;
using HotChocolate.Types;
using beldaLor.Infrastructure;
using beldaLor.Domain.Entities.Settings;
using HotChocolate;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.GraphQL.Settings;
public sealed class SettingQuery
{
}
