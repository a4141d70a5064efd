/*
 * Mutual-exclusion lock on an AutoResetEvent that starts signaled, so the first Lock succeeds and
 * later callers wait until Unlock.
 */
namespace Galaxy.Base.Common
{
    public class SingleRWLock
    {
        private System.Threading.AutoResetEvent m_objEvent;

        public SingleRWLock()
        {
            m_objEvent=new System.Threading.AutoResetEvent(true);
        }

        /// <summary>
        /// 此方法用于锁住“共享数据”
        /// </summary>
        /// <param name="millisecondsTimeout">定次时间</param>
        /// <returns>如果“共享数据”已经锁定，则返回真。否则返回假。</returns>
        public bool Lock(int millisecondsTimeout)
        {
            // Returns false when the timeout passes without the event being set; -1 waits without
            // limit.
            if(m_objEvent.WaitOne(millisecondsTimeout,true))
            {
                m_objEvent.Reset();
                return true;
            }

            return false;
        }

        /// <summary>
        /// 此方法用于解锁“共享数据”
        /// </summary>
        public void Unlock()
        {
            // Lets one waiting caller through; no owner is recorded, so any thread can unlock.
            m_objEvent.Set();
        }
    }
}
