namespace beldaLor.Database.Entities
{
    /// <summary>
    /// A configured data source, as the streaming client reads it: the acquisition server is named
    /// by key/value pairs in ConnectionString ("Server=…;Port=…;User=…;Pass=…").
    /// </summary>
    public class DataSource
    {
        public int Id { get; set; }

        public string ConnectionString { get; set; }
    }
}
