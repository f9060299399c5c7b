/*
 * Base implementation of ITask that stores an ID, a priority and a state, and leaves the work
 * hooks empty for subclasses to override. The setters change state and priority at any time, with
 * no checks on the order of transitions.
 */
using System;
using UnityEngine;
using Engine;

namespace Engine
{
    public class BaseTask : ITask
    {
        /// <summary>
        /// A new task starts as Waiting, and with Normal priority unless the constructor is given
        /// another one.
        /// </summary>
        private TaskState m_State = TaskState.TaskState_Waiting;
        private TaskPriority m_Priority = TaskPriority.TaskPriority_Normal;
        private int m_nTaskID = 0;
        //带参数的构造函数  
        public BaseTask(int nTaskID, TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
        {
            m_nTaskID = nTaskID;
            m_Priority = ePriority;
        }

        public virtual void Execute()
        {

        }
        //是否需要再次处理，当哟个情况会记载下一次的时候需要执行这个方法
        public virtual bool isEndDoDone()
        {
            return false;
        }
        //未处理完成
        public virtual void EndDoFin(WWW www, System.Object param)
        {
        }

        public void SetPriority(TaskPriority ePriority)
        {
            m_Priority = ePriority;
        }

        public TaskPriority GetPriority()
        {
            return m_Priority;
        }

        public TaskState GetState()
        {
            return m_State;
        }

        public void SetState(TaskState state)
        {
            m_State = state;
        }
    }

}
