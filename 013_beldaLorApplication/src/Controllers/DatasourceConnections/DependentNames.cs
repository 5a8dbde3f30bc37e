/*
 * Holds two name lists, one of datasources and one of tiles.
 */
namespace beldaLor.Application.Controllers.DatasourceConnections
{
    public class DependentNames
    {
        public string[] Datasources;
        public string[] Tiles;
    }
}
