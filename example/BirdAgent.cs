/*
 * Lets the example run the generated trees without the game. Program sets PlayerDistance, moves
 * Time on and clears Line before each tick, and may clear Alive at a chosen tick. The tree calls
 * the handlers below, which read these fields; only Fly and StopFlying change Flying. Decorators
 * turn a condition into a result through While or If, and every tick handler logs through Note, so
 * Line lists the handlers reached, in order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Behave.Runtime;

/// <summary>
/// Stands in for the game's bird, which the engine hands its tree as the agent: the bird's state, the
/// game clock and a handler for each action and decorator of the library. Each handler adds its name,
/// and its float parameter where it has one, to the tick's line. The bird checks the ground when an
/// IfGrounded guard starts, so a walk or flight begun on the ground runs to its end.
/// </summary>
class BirdAgent : IAgent
{
	public bool Alive = true;
	public bool Flying;
	public float PlayerDistance;
	public float Time;
	public readonly List<string> Line = new List<string>();
	/// <summary>
	/// Seeded with 1, so the IfRandom draws repeat from one run to the next. Every IfRandom node
	/// draws from this one generator.
	/// </summary>
	readonly Random random = new Random(1);
	/// <summary>
	/// Set only by InitDurationDecorator and shared by all Duration nodes, so starting one Duration
	/// moves the start of any other.
	/// </summary>
	float durationStart;

	BehaveResult Note(string name, BehaveResult result) { Line.Add(name); return result; }

	/// <summary>
	/// InvariantCulture keeps the decimal point, so a parameter of 0.2 gives "IfRandom 0.2"
	/// whatever the machine's culture.
	/// </summary>
	BehaveResult Note(string name, float parameter, BehaveResult result) { return Note(name + " " + parameter.ToString(CultureInfo.InvariantCulture), result); }

	/// <summary>
	/// While keeps a guard Running as long as its condition holds, and Failure ends it. If, below,
	/// answers once with Success or Failure.
	/// </summary>
	static BehaveResult While(bool condition) { return condition ? BehaveResult.Running : BehaveResult.Failure; }

	static BehaveResult If(bool condition) { return condition ? BehaveResult.Success : BehaveResult.Failure; }

	public BehaveResult TickWhileAliveDecorator(Tree sender) { return Note("WhileAlive", While(Alive)); }

	public BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Note("WhilePlayerNotInRange", floatParameter, While(PlayerDistance > floatParameter)); }

	/// <summary>
	/// Uses &lt;= where the guard above uses &gt;. So at a distance equal to the parameter, for
	/// example 12 with 12, only the in-range guard holds. For one parameter the two never hold
	/// together.
	/// </summary>
	public BehaveResult TickWhilePlayerInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Note("WhilePlayerInRange", floatParameter, While(PlayerDistance <= floatParameter)); }

	public BehaveResult TickIfNotFlyingDecorator(Tree sender) { return Note("IfNotFlying", If(!Flying)); }

	public BehaveResult InitIfGroundedDecorator(Tree sender) { return If(!Flying); }

	public BehaveResult TickIfGroundedDecorator(Tree sender) { return Note("IfGrounded", BehaveResult.Success); }

	public BehaveResult TickIfFlyingDecorator(Tree sender) { return Note("IfFlying", If(Flying)); }

	public BehaveResult TickIfRandomDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Note("IfRandom", floatParameter, If(random.NextDouble() < floatParameter)); }

	public BehaveResult InitDurationDecorator(Tree sender) { durationStart = Time; return BehaveResult.Success; }

	/// <summary>
	/// Running while Time stays within the parameter of the start: started at Time 0.5 with 2, it
	/// runs through Time 2.5 and fails after that.
	/// </summary>
	public BehaveResult TickDurationDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Note("Duration", floatParameter, While(Time <= durationStart + floatParameter)); }

	public BehaveResult TickFlyAction(Tree sender) { Flying = true; return Note("Fly", BehaveResult.Success); }

	public BehaveResult TickStopFlyingAction(Tree sender) { Flying = false; return Note("StopFlying", BehaveResult.Success); }

	public BehaveResult TickDieEffectAction(Tree sender) { return Note("DieEffect", BehaveResult.Success); }

	public BehaveResult TickNotifyDeathAction(Tree sender) { return Note("NotifyDeath", BehaveResult.Success); }

	public BehaveResult TickAdjustExperienceAction(Tree sender) { return Note("AdjustExperience", BehaveResult.Success); }

	public BehaveResult TickWaitAction(Tree sender) { return Note("Wait", BehaveResult.Success); }

	public BehaveResult TickDestroyAction(Tree sender) { return Note("Destroy", BehaveResult.Success); }

	public BehaveResult TickStartAnimationAction(Tree sender) { return Note("StartAnimation", BehaveResult.Success); }

	public BehaveResult TickWalkRandomDirAction(Tree sender) { return Note("WalkRandomDir", BehaveResult.Success); }

	public BehaveResult TickFlyRandomDirAction(Tree sender) { return Note("FlyRandomDir", BehaveResult.Success); }

	public BehaveResult TickEvadePlayerAction(Tree sender) { return Note("EvadePlayer", BehaveResult.Success); }

	public BehaveResult TickStopAction(Tree sender) { return Note("Stop", BehaveResult.Success); }

	public BehaveResult TickRandomRotateAction(Tree sender) { return Note("RandomRotate", BehaveResult.Success); }
}
