/*
 * FIFO linked list in which producers and consumers move head and tail with Interlocked calls
 * instead of locks. head always points at a sentinel node whose value is already consumed. A
 * dequeue moves head to the next node and returns its value, and that node becomes the new
 * sentinel. tail can lag behind the real end, so Enqueue walks forward from it first.
 */
using System.Collections.Concurrent;
using System.Threading;

namespace LockFreeQueue
{
    public class LockFreeQueue<T>
    {
        private Node<T> head;
        private Node<T> tail;

        private int count;

        private class Node<T2>
        {
            public T2 value;
            public Node<T2> next;
        }

        public LockFreeQueue()
        {
            head = new Node<T>(); // 先放进去一个空结点
            tail = head;
        }

        public int Count
        {
            get { return count; }
        }

        public void Enqueue(T item)
        {
            Node<T> node = new Node<T>();
            node.value = item;
            node.next = null;

            Node<T> curTail = null;
            bool NeedRetry = false;
            do
            {
                curTail = tail;
                // 从队列的Tail方向寻找真正的末尾
                while (curTail.next != null)
                {
                    curTail = curTail.next;
                }

                // CompareExchange returns the old next. On success that is null while curTail.next
                // is now node, so the test is false and the loop ends. On failure both sides are
                // the node another thread linked, so the loop retries.
                NeedRetry = Interlocked.CompareExchange(ref curTail.next, node, null) == curTail.next;
            } while (NeedRetry);

            Interlocked.Exchange(ref tail, node);

            // 队列+1
            Interlocked.Increment(ref count);
        }

        public T Dequeue()
        {
            bool IsRetry = false;
            Node<T> NewHead = null;
            Node<T> curHead = null;
            do
            {
                curHead = head;
                NewHead = head.next; // 真正的头结点

                // Only the sentinel remains, so an empty queue returns default(T), which callers
                // cannot tell apart from a stored default value.
                if (NewHead == null)
                {
                    return default(T);
                }

                IsRetry = Interlocked.CompareExchange(ref head, NewHead, curHead) != curHead;
            } while (IsRetry);

            Interlocked.Decrement(ref count);
            return NewHead.value;
        }
    }
}
