/*
 * Reports whether a tile is fine or failed on licenses, on its data source or on its SQL query.
 * StringEnumConverter writes each value as its name, so Ok serializes as "Ok".
 */
using beldaLor.Shared;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using NLog;
using BadRequestException = beldaLor.Shared.BadRequestException;
using NotFoundException = beldaLor.Shared.NotFoundException;

namespace beldaLor.Application.Licensing
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TileState
    {
        Ok,
        NotEnoughLicenses,
        DatasourceError,
        SqlQueryError
    }
}
