// Stand-in for BehaviorDesigner (outside behaviour-tree library): the task base and attributes a task class uses.
using System;

namespace BehaviorDesigner.Runtime
{
	public class Behavior : UnityEngine.MonoBehaviour { }
}

namespace BehaviorDesigner.Runtime.Tasks
{
	public enum TaskStatus { Inactive, Failure, Success, Running }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class TaskDescriptionAttribute : Attribute
	{
		public readonly string Description;
		public TaskDescriptionAttribute(string description) { Description = description; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class TaskCategoryAttribute : Attribute
	{
		public readonly string Category;
		public TaskCategoryAttribute(string category) { Category = category; }
	}

	// A task owned by a Behavior component; its runner calls OnAwake once, OnStart, OnUpdate each
	// tick, and OnReset.
	public abstract class Task
	{
		public Behavior Owner { get; set; }
		public virtual void OnAwake() { }
		public virtual void OnStart() { }
		public virtual TaskStatus OnUpdate() => TaskStatus.Success;
		public virtual void OnReset() { }
	}

	public abstract class Action : Task { }
}
