// Stand-in for the behaviour-tree runtime, which no registry serves: the types the trees call,
// with only the members they use.
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure }

	/// <summary>
	/// The runtime reaches the agent only through the forwards a tree binds to it.
	/// </summary>
	public interface IAgent { }

	public delegate BehaveResult TickForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate BehaveResult TickForwardShort(Tree sender);
	public delegate BehaveResult TickForwardProperty();
	public delegate void ResetForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate void ResetForwardShort(Tree sender);
	public delegate void ResetForwardProperty();

	public static class Core
	{
		internal static Stopwatch clock;

		/// <summary>
		/// Readies the runtime once: the first call starts its clock, later calls leave it running.
		/// </summary>
		public static void Init() { Interlocked.CompareExchange(ref clock, Stopwatch.StartNew(), null); }
	}

	public static class Resources
	{
		/// <summary>
		/// Seconds since Core.Init first ran.
		/// </summary>
		public static float Time { get { return (float)Core.clock.Elapsed.TotalSeconds; } }
	}

	/// <summary>
	/// Stands in for the editor's tree debugger: it keeps the set of registered trees. The table
	/// holds them weakly and is safe to use from the finalizer thread, where the trees unregister.
	/// </summary>
	public static class Debugging
	{
		static readonly ConditionalWeakTable<Tree, IAgent> registered = new ConditionalWeakTable<Tree, IAgent>();

		public static void Register(Tree tree, IAgent agent) { registered.AddOrUpdate(tree, agent); }

		/// <summary>
		/// The editor would redraw the tree's active node here; with no editor there is nothing to draw.
		/// </summary>
		public static void Update(Tree tree) { }

		public static void Unregister(Tree tree) { registered.Remove(tree); }
	}
}
