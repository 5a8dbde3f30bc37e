/*
 * Plain serializable message that carries a request type plus three integers named Id, Offset and
 * Size. Callers set the fields either directly or through one of the three constructors.
 */
namespace qualelia
{
    using System;
    [Serializable]
    public class ArchiverDiagnoseRequest
    {
        public ArchiverDiagnoseRequestType RequestType;
        public int Id;
        public int Offset;
        public int Size;

        public ArchiverDiagnoseRequest()
        {
        }

        /// <summary>
        /// Sets only the type and leaves Id, Offset and Size at zero.
        /// </summary>
        public ArchiverDiagnoseRequest(ArchiverDiagnoseRequestType type)
        {
            RequestType = type;
        }

        public ArchiverDiagnoseRequest(ArchiverDiagnoseRequestType type, int id, int offset, int size)
        {
            RequestType = type;
            Id = id;
            Offset = offset;
            Size = size;
        }
    }
}
