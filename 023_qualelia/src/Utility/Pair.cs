/*
 * Holds two values behind read-write First and Second properties. The copy constructor copies both
 * from another pair, which must be non-null, and reference-type values end up shared between the
 * two pairs.
 */
using System;

namespace qualelia.Utility
{
    [Serializable]
    public class Pair<TFirst, TSecond>
    {
        #region Member
        TFirst m_first;
        #endregion
        #region properties

        public TFirst First
        {
            get
            {
                return m_first;
            }
            set
            {
                m_first = value;
            }
        }

        #endregion

        #region Member
        TSecond m_second;
        #endregion
        #region properties

        public TSecond Second
        {
            get
            {
                return m_second;
            }
            set
            {
                m_second = value;
            }
        }

        #endregion

        public Pair(Pair<TFirst, TSecond> pair)
        {
            m_first = pair.First;
            m_second = pair.Second;
        }

        /// <summary>
        /// key and value are only stored as First and Second; nothing links or checks them.
        /// </summary>
        public Pair(TFirst key, TSecond value)
        {
            m_first = key;
            m_second = value;
        }
    }
}
