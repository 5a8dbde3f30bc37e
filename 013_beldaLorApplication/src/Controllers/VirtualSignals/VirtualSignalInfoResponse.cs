/*
 * Result of a virtual signal info call: a status flag, an error message when one applies, and the
 * x type and data type.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.Controllers.VirtualSignals;

public class VirtualSignalInfoResponse
{
	public string ErrorMessage { get; set; }
	public XType  XType        { get; set; }
	public DataType DataType   { get; set; }
	public bool StatusOk       { get; set; }
}
