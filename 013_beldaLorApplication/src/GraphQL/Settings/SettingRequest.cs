/*
 * Base request for settings, carrying the integer id of the owning user.
 */
namespace beldaLor.Application.GraphQL.Settings;
public abstract class SettingRequest : EntityRequest
{
    public int UserId { get; set; }
}
