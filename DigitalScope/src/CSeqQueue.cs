/*
 * Keeps a fixed-size ring of PointD samples, and once the array is full each Add overwrites the
 * oldest slot. front and rear are both -1 while the ring is empty, and Count, IsFull, the getters
 * and both binary searches work from that pair. The searches assume X rises from front to rear,
 * and they undo the wrap by adding maxsize to rear. ToList hands out the backing array in physical
 * slot order, not in logical order.
 */
namespace DigitalScope
{
    public class CSeqQueue
    {
        private int maxsize;
        private PointD[] data;
        /// <summary>
        /// The oldest item's slot stays 0 until the first wrap, and from then on it is always rear
        /// + 1 modulo maxsize, so the ring stays full.
        /// </summary>
        private int front;
        private int rear;

        public CSeqQueue(int size)
        {
            this.data = new PointD[size];
            this.maxsize = size;
            this.front = this.rear = -1;
        }

        public PointD[] ToList()
        {
            // Returns the backing array itself, so callers see slots in physical order, including
            // unwritten ones still holding default values, until Clear allocates a new array.
            return this.data;
        }

        public void Clear()
        {
            this.data = new PointD[this.maxsize];
            this.front = this.rear = -1;
        }

        public int Count
        {
            get
            {
                // When empty this gives 0; otherwise it counts the slots from front to rear
                // inclusive.
                if (this.front == -1)
                {
                    return 0;
                }
                if (this.rear >= this.front)
                {
                    return this.rear - this.front + 1;
                }
                // Wrapped case: with maxsize 4, front 2 and rear 1, this gives (1 - 2 + 4) % 4 + 1
                // = 4.
                return (this.rear - this.front + this.maxsize) % this.maxsize + 1;
            }
        }

        public bool IsFull
        {
            get
            {
                if (this.front != -1)
                {
                    return (this.rear + 1) % this.maxsize == this.front;
                }
                else
                {
                    return this.rear == this.maxsize - 1;
                }
            }
        }

        public int GetFirstIndex()
        {
            // A full ring reports 0. When the ring is not full, front is 0 because it moves only
            // after the first wrap. An empty ring maps front -1 to maxsize - 1.
            if (this.IsFull)
            {
                return 0;
            }
            return (this.front + this.maxsize) % this.maxsize;
        }

        public PointD GetData(int point)
        {
            // These getters return default while the ring is empty.
            if (this.front == -1)
            {
                return default(PointD);
            }
            // point is a physical slot, and adding maxsize first lets -1 read the last slot.
            return this.data[(point + this.maxsize) % this.maxsize];
        }

        public PointD GetFirst()
        {
            if (this.front == -1)
            {
                return default(PointD);
            }
            return this.data[(this.front + this.maxsize) % this.maxsize];
        }

        public PointD GetLast()
        {
            if (this.front == -1)
            {
                return default(PointD);
            }
            return this.data[(this.rear + this.maxsize) % this.maxsize];
        }

        public PointD GetLastSecond()
        {
            if (this.front == -1)
            {
                return default(PointD);
            }
            return this.data[(this.rear - 1 + this.maxsize) % this.maxsize];
        }
        /// <summary>
        /// 二分法求区间
        /// </summary>
        /// <param name="findTime"></param>
        /// <returns></returns>
        public int findGraphPoint(double findTime)
        {
            int low = 0;
            int high = 0;
            int mid = 0;
            if (this.rear > this.front)
            {
                high = this.rear;
                low = this.front;
            }
            else
            {
                // A wrapped range is unwrapped and every index is reduced with % maxsize. For
                // example, maxsize 8, front 5 and rear 2 search 5..10, which is slots 5, 6, 7, 0,
                // 1, 2.
                high = this.rear + this.maxsize;
                low = this.front;
            }
            do
            {
                if (findTime > this.data[high % this.maxsize].X)
                {
                    return high % this.maxsize;
                }
                if (findTime < this.data[low % this.maxsize].X)
                {
                    return low % this.maxsize;
                }
                // Example with X values 0, 1, 2, 3 in slots 0..3 and findTime 1.5: mid 1 sets low
                // to 1, then mid 2 sets high to 2, the loop stops and slot 1 is returned.
                mid = (low + high) / 2;
                if (findTime == this.data[mid % this.maxsize].X)
                {
                    return mid % this.maxsize;
                }
                else if (findTime > this.data[mid % this.maxsize].X)
                {
                    low = mid;
                }
                else
                {
                    high = mid;
                }
            }
            while (high - low > 1);
            return low % this.maxsize;
        }

        /// <summary>
        /// 二分法求区间
        /// </summary>
        /// <param name="findTime"></param>
        /// <returns></returns>
        public int findGraphPoint2(double findTime)
        {
            int low = 0;
            int high = 0;
            int mid = 0;
            if (this.rear > this.front)
            {
                high = this.rear;
                low = this.front;
            }
            else
            {
                high = this.rear + this.maxsize;
                low = this.front;
            }
            do
            {
                if (findTime > this.data[high % this.maxsize].X)
                {
                    return high % this.maxsize;
                }
                if (findTime < this.data[low % this.maxsize].X)
                {
                    return low % this.maxsize;
                }
                mid = (low + high) / 2;
                if (findTime == this.data[mid % this.maxsize].X)
                {
                    return mid % this.maxsize;
                }
                else if (findTime > this.data[mid % this.maxsize].X)
                {
                    low = mid;
                }
                else
                {
                    high = mid;
                }
            }
            while (high - low > 1);
            return high % this.maxsize;
        }

        public void Add(PointD item)
        {
            if (this.rear == this.maxsize - 1)
            {
                this.rear = 0;
                this.front = 1;
            }
            else
            {
                if (this.rear == -1 && this.front == -1)
                {
                    this.front = 0;
                }
                this.rear = this.rear + 1;
                // After a wrap, rear reaching front means the oldest item is about to be
                // overwritten, so front moves on. rear > 0 leaves out the first Add, where both
                // are 0.
                if (this.rear > 0 && this.rear == this.front)
                {
                    this.front = this.front + 1;
                }
            }
            // When front moves past the last slot it wraps to 0.
            if (this.front == this.maxsize)
            {
                this.front = 0;
            }
            // Trace with maxsize 4: four Adds fill slots 0..3 with front 0. The fifth Add writes
            // slot 0 with front 1. The eighth writes slot 3, where front reaches 4 and was wrapped
            // to 0.
            this.data[this.rear] = item;
        }
    }
}
