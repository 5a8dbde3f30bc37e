using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Tests.Filters;

public class OldFilterTests
{
    [Fact]
    public void AContainsFilterBecomesAnOldContainsFilterLikeTheChildrenOfAnOrFilter()
    {
        StringContainsFilter contains = new StringContainsFilter { StringValue = "pump" };
        OrFilter or = new OrFilter(Guid.Empty, FilterDiscriminator.StringContainsFilter) { Filters = { contains } };

        Assert.Equal(or.GetOldFilter().Operator, contains.GetOldFilter().Operator);
        Assert.Equal(["pump"], contains.GetOldFilter().StrValues);
    }
}
