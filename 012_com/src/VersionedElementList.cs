/// <summary>
/// A ReadOnlyIndexedList of DataElement values keyed by SemanticVersion, adding no members of its
/// own.
/// </summary>
class VersionedElementList : ReadOnlyIndexedList<SemanticVersion, DataElement>
{
}
