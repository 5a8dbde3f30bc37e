/*
 * Concrete query builder with no members of its own; everything comes from QueryBuilderBase.
 */
namespace beldaLor.DataProcessing;

public class QueryBuilder : QueryBuilderBase
{
}
