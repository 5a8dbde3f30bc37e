/*
 * Plain pair of an event id and a value, both strings, with no key.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    public class ReferenceData
    {
        public string EventId { get; set; }
        public string Value { get; set; }
    }
}
