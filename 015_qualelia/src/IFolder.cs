/// <summary>
/// Declares a folder tree with nested IFolder lookups and listings. ichabu items are found by name
/// through Get or Try methods. It also exposes a selnoNix.V1.ChannelGroup.
/// </summary>
public interface IFolder : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISerializable, System.ICloneable, IGroupBase
{
    ichabu GetFolderItem(string name);

    IFolder GetFolder(string name);

    System.Collections.Generic.IEnumerable<IFolder> ListFolders();

    bool TryGetFolderItem(string name, out ichabu item);

    bool TryGetFolder(string name, out IFolder folder);

    System.Collections.Generic.IEnumerable<ichabu> ListFolderItems();

    selnoNix.V1.ChannelGroup Group { get; }
}
