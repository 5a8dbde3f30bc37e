/*
 * Carries a table name, a from and to path pair, and a dat password.
 */
namespace beldaLor.Application.Controllers.DatasourceConnections
{
    public class SignalDefinitionRequest
    {
        public string TableName;
        public string PathFrom;
        public string PathTo;
        public string DatPassword;
    }
}
