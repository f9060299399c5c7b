/*
 * Stores objects in an ArrayList whose slots keep their index for life, so an index returned by
 * Add stays usable as a handle until Remove. Remove nulls the slot and records its index in a free
 * list instead of shifting later items. Add fills the oldest freed slot before growing the list,
 * so Count includes empty slots.
 */
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// 数据的操作，动态扩充的方式
/// </summary>

namespace Engine.Utility
{
    #region
    public class ArrayListEx
    {
        private ArrayList m_Container = null;

        /// <summary>
        /// Indices of freed slots in the order they were freed; Add takes from the front.
        /// </summary>
        private List<int> m_lstIdlePos = new List<int>();
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public ArrayListEx()
        {
            m_Container = new ArrayList();
        }
        /// <summary>
        /// 根据容器的容量初始化数据
        /// </summary>
        /// <param name="nCapacity">容量</param>
        public ArrayListEx(int nCapacity)
        {
            m_Container = new ArrayList(nCapacity);
            // For a positive capacity the ArrayList does not grow while being filled up to it, so
            // this runs exactly nCapacity times; e.g. 3 gives three null slots and free list [0,
            // 1, 2], so the first Add returns 0.
            for (int ii = 0; ii < m_Container.Capacity; ii++)
            {
                m_Container.Add(null);
                m_lstIdlePos.Add(ii);
            }
        }
        /// <summary>
        /// 添加数据到容器中
        /// </summary>
        /// <param name="value">数据</param>
        public int Add(System.Object value)
        {
            if (m_Container == null)
            {
                m_Container = new ArrayList();
            }
            //判断是否存在空闲位置
            if (m_lstIdlePos.Count <= 0)
            {
                m_Container.Add(value);
                return m_Container.Count - 1;
            }
            else
            {
                // Reuses the earliest freed index: with free list [1, 2], Remove(0) makes it [1,
                // 2, 0] and the next Add returns 1.
                int nIndex = m_lstIdlePos[0];
                m_Container[nIndex] = value;
                m_lstIdlePos.RemoveAt(0);
                return nIndex;
            }
        }

        /// <summary>
        /// 根据下标获取容器中的数据
        /// </summary>
        /// <param name="index">数据下标</param>
        public System.Object Get(int index)
        {
            // An out-of-range index yields null, the same as a freed slot, so null alone does not
            // tell the two apart.
            if (index < 0 || index >= m_Container.Count)
            {
                return null;
            }
            return m_Container[index];
        }

        /// <summary>
        /// 从容器中移除某个数据
        /// </summary>
        /// <param name="index">下标</param>
        public void Remove(int index)
        {
            if (index < 0 || index >= m_Container.Count)
            {
                return;
            }
            m_Container[index] = null;
            m_lstIdlePos.Add(index);
        }
        /// <summary>
        /// 从容器中清掉所有数据
        /// </summary>
        public void Clear()
        {
            if (m_Container != null)
            {
                m_Container.Clear();
            }
            if (m_lstIdlePos != null)
            {
                m_lstIdlePos.Clear();
            }
        }

        /// <summary>
        /// 获取容器中数据的个数
        /// </summary>
        public int Count
        {
            get
            {
                // Counts slots, not stored values, since freed slots stay in the container.
                return m_Container.Count;
            }
        }
    }
    #endregion
}
