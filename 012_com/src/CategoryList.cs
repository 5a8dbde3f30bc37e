/*
 * Keeps category records in a List and hands them out only through a read-only wrapper,
 * Categories.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

internal class CategoryList
{
	private readonly ArchiveReader archive;
	private readonly List<CategoryRecord> categories;
	private readonly ReadOnlyCollection<CategoryRecord> readOnlyCategories;

	public IReadOnlyList<CategoryRecord> Categories => readOnlyCategories;
}
