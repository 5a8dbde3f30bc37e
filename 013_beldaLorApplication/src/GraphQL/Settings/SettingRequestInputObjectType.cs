/*
 * Generic base input type for setting requests, limited to SettingRequest subclasses.
 */
namespace beldaLor.Application.GraphQL.Settings;
public abstract class SettingRequestInputObjectType<TSettingRequest> : EntityRequestInputObjectType<TSettingRequest> where TSettingRequest : SettingRequest
{
}
