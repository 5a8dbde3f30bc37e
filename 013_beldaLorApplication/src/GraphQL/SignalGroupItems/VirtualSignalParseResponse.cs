/*
 * Response carrying an X type and a data type, built on the shared GraphQlResponse base.
 */
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;
using System.Buffers.Text;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class VirtualSignalParseResponse : GraphQlResponse
{
    public XType XType { get; }
    public DataType DataType { get; }
}
