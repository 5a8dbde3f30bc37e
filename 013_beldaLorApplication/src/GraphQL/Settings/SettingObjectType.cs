/*
 * Generic base object type for settings, limited to Setting subclasses.
 */
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Application.GraphQL.Settings;
public abstract class SettingObjectType<TSetting> : EntityObjectType<TSetting> where TSetting : Setting
{
}
