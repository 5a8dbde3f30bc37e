/*
 * Join entity linking one Datasource to one PdcConfiguration. The two id properties hold the keys,
 * and the nullable navigation properties stay null until they are assigned.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain.Entities;

public sealed class DatasourcePdcConfiguration : Entity
{
    public DatasourcePdcConfiguration() : this(Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    public DatasourcePdcConfiguration(Guid id, Guid datasourceId, Guid pdcConfigurationId) : base(id)
    {
        DatasourceId = datasourceId;
        PdcConfigurationId = pdcConfigurationId;
    }

    public Guid DatasourceId { get; set; }

    public Guid PdcConfigurationId { get; set; }

    public Datasource? Datasource { get; set; }

    public PdcConfiguration? PdcConfiguration { get; set; }
}
