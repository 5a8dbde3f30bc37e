/*
 * Serializable request carrying a type plus id, offset and size; the shorter constructors leave
 * the numbers at zero, and the empty one also leaves the type at its default.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class DiagnoseRequest
  {
    public DiagnoseRequest() { }
    public DiagnoseRequest(DiagnoseRequestType type)
    {
      RequestType = type;
    }
    public DiagnoseRequest(DiagnoseRequestType type, int id, int offset, int size)
    {
      RequestType = type;
      Id = id;
      Offset = offset;
      Size = size;
    }
    public DiagnoseRequestType RequestType;
    public int Id;
    public int Offset;
    public int Size;
  }
}
