/*
 * Serializable data carriers: one holds a byte payload with its recorded uncompressed size and
 * turns both into strings and back; the others hold a tree of nodes with status values.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class CompressedXml
  {
    public int UncompressedSize;
    public byte[] Bytes;

    public string GetMainString()
    {
      string tmp = Convert.ToBase64String(Bytes, 0, Bytes.Length);
      return tmp;
    }

    public string GetHelpString()
    {
      return UncompressedSize.ToString();
    }

    /// <summary>
    /// Reverses GetMainString and GetHelpString: returns null when the size text is not an integer,
    /// and a malformed base64 string makes FromBase64String throw.
    /// </summary>
    public static CompressedXml CreateInstance(string mainString, string helpString)
    {
      CompressedXml compressedXml = new CompressedXml();
      int uncompressedSize;
      if (!int.TryParse(helpString, out uncompressedSize))
        return null;

      byte[] b = Convert.FromBase64String(mainString);
      compressedXml.UncompressedSize = uncompressedSize;
      compressedXml.Bytes = b;

      return compressedXml;
    }
  }

  [Serializable]
  public class ProfibusInfo
  {
    public System.Collections.ArrayList Nodes;
    public bool GlobalError;
    public int SecondsRemaining;
    public int S7Timeout;
    public int Mode;
  }

  [Serializable]
  public class ProfibusNode
  {
    public int ImageIndex;
    public string Text;
    public System.Collections.ArrayList Nodes;
    /// <summary>
    /// Serialization skips Tag, so a received copy has it null.
    /// </summary>
    [NonSerialized]
    public object Tag;

    public ProfibusNode()
    {
      Nodes = new System.Collections.ArrayList(2);
    }
  }
}
