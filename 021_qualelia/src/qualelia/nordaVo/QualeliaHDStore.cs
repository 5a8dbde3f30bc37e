/*
 * Installs an assembly-resolve hook once and wraps HD reader stores in a managed type that exposes
 * their name and kind. Init runs under a lock, records the calling assembly and subscribes
 * NativeMethods.OnAssemblyResolve. QualeliaHDStore maps a store's HdStoreType to
 * QualeliaHDStoreType, and MatchType filters by that kind.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using qualelia.HD.Common;

namespace qualelia.nordaVo
{
    internal class QualeliaHdInitializer
    {
        private static object initLock = new object();
        internal static Assembly assembly = null;

        /// <summary>
        /// NoInlining keeps GetCallingAssembly reporting the caller of Init, because inlining could
        /// make it report a different assembly. The null check inside initLock turns later calls
        /// into no-ops, so the handler is attached only once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Init()
        {
            using (new Lock(initLock))
            {
                if (assembly == null)
                {
                    assembly = Assembly.GetCallingAssembly();
                    AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(NativeMethods.OnAssemblyResolve);
                }
            }
        }
    }

    public class QualeliaHDStore
    {
        internal HdReaderStore m_hdStore;
        internal Enum m_type;

        internal QualeliaHDStore(HdReaderStore store)
        {
            m_hdStore = store;
            // Any type other than Time, Length or Event leaves m_type null, and StoreType then
            // returns null.
            if (store.Type == HdStoreType.Time)
            {
                m_type = QualeliaHDStoreType.Time;
            }
            else if (store.Type == HdStoreType.Length)
            {
                m_type = QualeliaHDStoreType.Length;
            }
            else if (store.Type == HdStoreType.Event)
            {
                m_type = QualeliaHDStoreType.Event;
            }
        }

        /// <summary>
        /// All matches any type. For example, MatchType(Time, HdStoreType.Length) is false. A
        /// storeType value not listed falls to default and matches nothing.
        /// </summary>
        internal static bool MatchType(QualeliaHDStoreType storeType, HdStoreType Type)
        {
            switch (storeType)
            {
                case QualeliaHDStoreType.All:
                    return true;
                case QualeliaHDStoreType.Time:
                    return Type == HdStoreType.Time;
                case QualeliaHDStoreType.Length:
                    return Type == HdStoreType.Length;
                case QualeliaHDStoreType.Event:
                    return Type == HdStoreType.Event;
                default:
                    return false;
            }
        }

        public string StoreName
        {
            get { return m_hdStore.Id.StoreName; }
        }

        public Enum StoreType
        {
            get { return m_type; }
        }
    }
}
