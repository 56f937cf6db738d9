/*
 * Wraps a Queue<T> in its own monitor, which serves both as the lock and as the wait/notify
 * channel. Enqueue pulses it and TryTake waits on it, so the polling loops sleep until an item
 * arrives or their timeout passes. Enumeration runs over a copy and never holds the lock while the
 * caller iterates.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace MyCommonFiles.MyCommunication.MyMessageQueue
{
    /// <summary>
    /// 线程安全的队列（发送线程、接收线程与界面线程共用）。每个操作锁住队列对象本身，
    /// 调用者 lock 该对象即可让几步操作（如翻转、移除、再翻转）整体不被其它线程打断
    /// </summary>
    public class SyncQueue<T> : IEnumerable<T>
    {
        private readonly Queue<T> queue = new Queue<T>();

        public int Count
        {
            get { lock (this) return queue.Count; }
        }

        public void Enqueue(T item)
        {
            lock (this)
            {
                queue.Enqueue(item);
                // Wakes every TryTake blocked in Wait; each item goes to whichever waiter
                // reacquires the lock first.
                Monitor.PulseAll(this);
            }
        }

        /// <summary>
        /// 取出队头；队列空时返回 default
        /// </summary>
        public T Dequeue()
        {
            // For reference types, an empty queue and a queued null both return null.
            lock (this) return queue.Count > 0 ? queue.Dequeue() : default(T);
        }

        /// <summary>
        /// 等待最多 timeout 毫秒取出队头
        /// </summary>
        public bool TryTake(out T item, int timeout)
        {
            lock (this)
            {
                // Waits at most once. If another taker wins the item after the pulse, or the
                // timeout passes, it returns false and the caller loops.
                if (queue.Count == 0)
                    Monitor.Wait(this, timeout);
                bool any = queue.Count > 0;
                item = any ? queue.Dequeue() : default(T);
                return any;
            }
        }

        /// <summary>
        /// 原地翻转队列（队尾变为队头）
        /// </summary>
        public void Reverse()
        {
            lock (this)
            {
                T[] items = queue.ToArray();
                queue.Clear();
                // Re-enqueuing from the tail turns a, b, c (a at the head) into c, b, a.
                for (int i = items.Length - 1; i >= 0; i--)
                    queue.Enqueue(items[i]);
            }
        }

        public void Clear()
        {
            lock (this) queue.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Copies the items under the lock, so changes made later do not appear in an iteration
            // already under way.
            lock (this) return new List<T>(queue).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
