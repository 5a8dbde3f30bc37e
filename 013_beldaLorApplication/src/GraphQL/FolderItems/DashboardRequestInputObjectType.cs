/*
 * Declares the GraphQL input type for DashboardRequest, reusing the shared folder-item input
 * configuration unchanged.
 */
namespace beldaLor.Application.GraphQL.FolderItems;
public class DashboardRequestInputObjectType : FolderItemRequestInputObjectType<DashboardRequest>
{
}
