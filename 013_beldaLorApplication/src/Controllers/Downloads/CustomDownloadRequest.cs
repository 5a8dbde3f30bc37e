/*
 * Describes a custom download. DataLevel and ReadingMode are read through from the attached
 * old-model Datasource, so reading either one before Datasource is set throws
 * NullReferenceException.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Downloads;

public class CustomDownloadRequest()
{
    public DataLevel DataLevel => Datasource.DataLevel;

    public DownloadInfo DownloadInfo { get; set; }

    public ReadingMode ReadingMode => Datasource.ReadingMode;

    public Datasource Datasource { get; set; }

    public Guid? DatasourceGuid { get; set; }
}

public class DownloadInfo
{
    public string PathChannel { get; set; }
    public List<CursorInfo> Cursors { get; set; }
}

public class CursorInfo
{
    public long X { get; set; }
    public string[] Values { get; set; }
}
