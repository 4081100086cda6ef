/*
 * Acts as the agent the trees bind to and call. Each public member's name and signature match one
 * forward field, so binding picks it up. Each call appends a line to Calls and returns the answer
 * preset under its name. Tests set Answers before or between ticks, then read Calls to see which
 * handlers a tick reached and in what order.
 */
using System.Collections.Generic;
using System.Globalization;
using Behave.Runtime;

/// <summary>
/// The tests' agent: handlers in each of the runtime's forward forms, each recording its call, with
/// its float parameter where it has one, and answering what the test set for it, else Success.
/// </summary>
public class TestAgent : IAgent
{
	public readonly List<string> Calls = new List<string>();
	/// <summary>
	/// Keyed by the name alone, without the float, so one answer covers every parameter value; the
	/// init handler's key is "Init Duration", separate from "Duration".
	/// </summary>
	public readonly Dictionary<string, BehaveResult> Answers = new Dictionary<string, BehaveResult>();

	BehaveResult Record(string name)
	{
		Calls.Add(name);
		return Answers.TryGetValue(name, out BehaveResult answer) ? answer : BehaveResult.Success;
	}

	BehaveResult Record(string name, float parameter)
	{
		// Invariant culture keeps expected strings such as "IfRandom 0.3" independent of the
		// machine's decimal separator.
		Calls.Add(name + " " + parameter.ToString(CultureInfo.InvariantCulture));
		return Answers.TryGetValue(name, out BehaveResult answer) ? answer : BehaveResult.Success;
	}

	/// <summary>
	/// Names are the verb, the node name, then Action or Decorator; a parameter list of just the
	/// sender matches the short forward form, and the full list matches the full form.
	/// </summary>
	public BehaveResult TickWhileAliveDecorator(Tree sender) { return Record("WhileAlive"); }
	public BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Record("WhilePlayerNotInRange", floatParameter); }
	public BehaveResult TickWhilePlayerInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Record("WhilePlayerInRange", floatParameter); }
	/// <summary>
	/// An init handler: a Failure answered here stops TickAgent before the tick handler runs.
	/// </summary>
	public BehaveResult InitDurationDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Record("Init Duration", floatParameter); }
	public BehaveResult TickDurationDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Record("Duration", floatParameter); }
	public BehaveResult TickIfRandomDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Record("IfRandom", floatParameter); }
	/// <summary>
	/// The one reset handler; it records a line but takes no answer, since reset forwards return
	/// nothing.
	/// </summary>
	public void ResetIfRandomDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { Calls.Add("Reset IfRandom " + floatParameter.ToString(CultureInfo.InvariantCulture)); }
	public BehaveResult TickIfNotFlyingDecorator(Tree sender) { return Record("IfNotFlying"); }
	public BehaveResult TickIfGroundedDecorator(Tree sender) { return Record("IfGrounded"); }
	public BehaveResult TickIfFlyingDecorator(Tree sender) { return Record("IfFlying"); }
	/// <summary>
	/// A property, bound through its getter in the tick property form; reading it records a call
	/// just as the methods do.
	/// </summary>
	public BehaveResult StopAction { get { return Record("Stop"); } }
	public BehaveResult TickDieEffectAction(Tree sender) { return Record("DieEffect"); }
	public BehaveResult TickNotifyDeathAction(Tree sender) { return Record("NotifyDeath"); }
	public BehaveResult TickAdjustExperienceAction(Tree sender) { return Record("AdjustExperience"); }
	public BehaveResult TickWaitAction(Tree sender) { return Record("Wait"); }
	public BehaveResult TickDestroyAction(Tree sender) { return Record("Destroy"); }
	public BehaveResult TickStartAnimationAction(Tree sender) { return Record("StartAnimation"); }
	public BehaveResult TickWalkRandomDirAction(Tree sender) { return Record("WalkRandomDir"); }
	public BehaveResult TickFlyRandomDirAction(Tree sender) { return Record("FlyRandomDir"); }
	public BehaveResult TickStopFlyingAction(Tree sender) { return Record("StopFlying"); }
	public BehaveResult TickEvadePlayerAction(Tree sender) { return Record("EvadePlayer"); }
	public BehaveResult TickFlyAction(Tree sender) { return Record("Fly"); }
	public BehaveResult TickRandomRotateAction(Tree sender) { return Record("RandomRotate"); }
}
