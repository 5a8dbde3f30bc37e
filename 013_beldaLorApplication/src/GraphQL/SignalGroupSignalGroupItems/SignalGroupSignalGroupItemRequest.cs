/*
 * Request linking a signal group to a signal group item at a position; ConfigureMapping registers
 * the AutoMapper map onto the SignalGroupSignalGroupItem entity.
 */
using System;

namespace beldaLor.Application.GraphQL.SignalGroupSignalGroupItems;
public class SignalGroupSignalGroupItemRequest : EntityRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<SignalGroupSignalGroupItemRequest, beldaLor.Domain.Entities.SignalGroupSignalGroupItem>();

    public Guid SignalGroupId { get; set; }
    public int Position { get; set; }
    public Guid SignalGroupItemId { get; set; }
}
