// Stand-in for BehaviorDesigner (outside behaviour-tree library): the task base and attributes a task class uses.
using System;

namespace BehaviorDesigner.Runtime
{
	public class Behavior : UnityEngine.MonoBehaviour { }
}

namespace BehaviorDesigner.Runtime.Tasks
{
	public enum TaskStatus { Failure = 1, Success = 2 }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class TaskDescriptionAttribute : Attribute
	{
		public TaskDescriptionAttribute(string description) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class TaskCategoryAttribute : Attribute
	{
		public TaskCategoryAttribute(string category) { }
	}

	// A task owned by a Behavior component; its runner calls OnAwake once, OnUpdate each tick, and
	// OnReset.
	public abstract class Task
	{
		public Behavior Owner { get; set; }
		public virtual void OnAwake() { }
		public virtual TaskStatus OnUpdate() => TaskStatus.Success;
		public virtual void OnReset() { }
	}

	public abstract class Action : Task { }
}
