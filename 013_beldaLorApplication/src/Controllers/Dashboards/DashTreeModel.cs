/*
 * Groups folders and old-model dashboards with an integer-to-integer id map for a dashboard tree.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Dashboards
{
    public class DashTreeModel
    {
        public List<Folder> Folders;
        public List<Dashboard> Dashboards;
        public Dictionary<int, int> IdMap;
    }
}
