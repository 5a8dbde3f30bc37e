/*
 * Pairs a tested path string with whether that path exists.
 */
namespace beldaLor.Application.Controllers.DatasourceConnections
{
    public class PathTest
    {
        public string TestedPath;
        public bool PathExists;
    }
}
