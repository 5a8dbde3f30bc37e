/*
 * Read-only string collection over an unmanaged CHeader's info fields, exposing either the keys or
 * the values according to the constructor flag. Count is read directly from the header's nInfo.
 * Each enumeration creates a new InfoFieldKeyOrValueEnumerator with the same pointer and flag.
 * Add, Remove and Clear always throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace qualelia.nordaVo
{
	internal partial class InfoFieldKeyOrValueCollection : ICollection<string>
	{
		/// <summary>
		/// The header is dereferenced on every Count read and every enumeration, so it must stay
		/// valid for as long as the collection is used.
		/// </summary>
		private unsafe CHeader* m_header;
		/// <summary>
		/// True selects the keys, false selects the values.
		/// </summary>
		private bool m_bDoKeys;
		internal unsafe InfoFieldKeyOrValueCollection(CHeader* header, bool doKeys)
		{
			m_bDoKeys = doKeys;
			m_header = header;
		}

		public virtual void Add(string entity)
		{
			throw new NotSupportedException("Not supported because this would require modifying parent infofield collection");
		}

		public virtual bool Remove(string entity)
		{
			throw new NotSupportedException("Not supported because this would require modifying parent infofield collection");
		}

		public virtual void Clear()
		{
			throw new NotSupportedException("Not supported because this would require modifying parent infofield collection");
		}

		public virtual bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		public virtual unsafe int Count
		{
			get
			{
				return m_header->nInfo;
			}
		}

		public unsafe virtual IEnumerator<string> GetEnumerator()
		{
			return new InfoFieldKeyOrValueEnumerator(m_header, m_bDoKeys);
		}
		public virtual unsafe IEnumerator EnumeratorNonGeneric()
		{
			return new InfoFieldKeyOrValueEnumerator(m_header, m_bDoKeys);
		}
		/// <summary>
		/// The non-generic IEnumerable path is routed through EnumeratorNonGeneric, so both paths
		/// produce the same kind of enumerator.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return (System.Collections.IEnumerator)this.EnumeratorNonGeneric();
		}
	}
}
