using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace MyCommonFiles.MyCommunication.MyMessageQueue
{
    /// <summary>
    /// 线程安全的队列（发送线程、接收线程与界面线程共用）
    /// </summary>
    public class SyncQueue<T> : IEnumerable<T>
    {
        private readonly Queue<T> queue = new Queue<T>();

        public int Count
        {
            get { lock (queue) return queue.Count; }
        }

        public void Enqueue(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>
        /// 取出队头；队列空时返回 default
        /// </summary>
        public T Dequeue()
        {
            lock (queue) return queue.Count > 0 ? queue.Dequeue() : default(T);
        }

        /// <summary>
        /// 等待最多 timeout 毫秒取出队头
        /// </summary>
        public bool TryTake(out T item, int timeout)
        {
            lock (queue)
            {
                if (queue.Count == 0)
                    Monitor.Wait(queue, timeout);
                bool any = queue.Count > 0;
                item = any ? queue.Dequeue() : default(T);
                return any;
            }
        }

        public void Clear()
        {
            lock (queue) queue.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            lock (queue) return new List<T>(queue).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
