/*
 * Declares a GraphQL union type for settings with no member types configured.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.Settings;
public sealed class SettingUnionType : UnionType
{
}
