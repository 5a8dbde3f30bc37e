/*
 * Declares the convention-based filter input for Setting entities.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Application.GraphQL.Settings;
public sealed class SettingFilterType : FilterInputType<Setting>
{
}
