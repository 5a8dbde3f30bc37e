/*
 * Enumerates the info fields of an unmanaged CHeader by advancing an index from -1 up to the
 * header's nInfo count. Reset returns to the start position, and Dispose does no work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.nordaVo
{
	internal partial class InfoFieldEnumerator : IEnumerator<KeyValuePair<String, String>>
	{
		private unsafe CHeader* m_header;
		int index;

		internal unsafe InfoFieldEnumerator(CHeader* header)
		{
			index = -1;
			m_header = header;
		}
		public unsafe virtual bool MoveNext()
		{
			// Pre-increment makes the first call land on index 0. If nInfo is 0, the first call
			// returns false.
			return ++index < m_header->nInfo;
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
