/*
 * Steps through an unmanaged CHeader's info fields, yielding either keys or values depending on
 * the flag. The index starts at -1 and MoveNext returns false once it reaches nInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace qualelia.nordaVo
{
	internal partial class InfoFieldKeyOrValueEnumerator : IEnumerator<string>
	{
		private unsafe CHeader* m_header;
		int index;
		private bool m_bDoKeys;

		internal unsafe InfoFieldKeyOrValueEnumerator(CHeader* header, bool bDoKeys)
		{
			index = -1;
			m_bDoKeys = bDoKeys;
			m_header = header;
		}
		public unsafe virtual bool MoveNext()
		{
			return ++index < m_header->nInfo;
		}
		object System.Collections.IEnumerator.Current
		{
			get
			{
				// The non-generic Current forwards to the typed string Current.
				return this.Current;
			}
		}
		public virtual void Reset()
		{
			index = -1;
		}
		protected virtual void Dispose(bool disposing)
		{
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
