/*
 * Builds Newtonsoft.Json contracts with camel-case names, properties in name order, and automatic
 * type names on the items of containers such as lists and dictionaries.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace beldaLor.Infrastructure;

public class EntityContractResolver : CamelCasePropertyNamesContractResolver
{
    protected override JsonContract CreateContract(Type type) {
        var iPersistableContract = base.CreateContract(type);

        if (iPersistableContract is not JsonContainerContract jsonContainerContract) return iPersistableContract;

        // ??= keeps any item type-name handling that is already set; otherwise Auto writes $type
        // only when an item's runtime type differs from the declared item type.
        jsonContainerContract.ItemTypeNameHandling ??= TypeNameHandling.Auto;
        return iPersistableContract;
    }

    protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization) {
        // Sorting by name fixes the property order in the output, whatever order the members are
        // declared in.
        return base.CreateProperties(type, memberSerialization).OrderBy(p => p.PropertyName).ToList();
    }
}
