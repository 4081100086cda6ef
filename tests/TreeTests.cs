/*
 * Checks the birds' trees by ticking them one tick at a time against TestAgent and comparing the
 * recorded handler calls and results with expected traces. Helpers build a tree, preset the
 * agent's answers for the player-far and player-near cases, and turn a run of ticks into lines.
 * Some tests change answers between runs to move a tree from one branch to another. Others read
 * the debugging members, unbind the forwards, or force failures and running decorators to show
 * resets and init flags at work.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;

/// <summary>
/// The birds' trees ticked as the host ticks them: made with the test's agent and ticked as their
/// own sender. Each tick reads as the handlers it called, in order, then the tree's result.
/// </summary>
public class TreeTests
{
	static Tree Bird(string bird, TestAgent agent, bool reflectAgent = true)
	{
		// Any name other than Raven or Wren builds the Eagle's tree; reflectAgent is passed
		// straight to the constructor.
		if (bird == "Raven") return new BTBehaviourLibraryByrdsC0T0(agent, reflectAgent);
		if (bird == "Wren") return new BTBehaviourLibraryByrdsC0T5(agent, reflectAgent);
		return new BTBehaviourLibraryByrdsC0T9(agent, reflectAgent);
	}

	static TestAgent Idle()
	{
		// WhileAlive and WhilePlayerNotInRange keep running, which holds the tree in its alive,
		// player-far branch; every other handler succeeds.
		return new TestAgent { Answers = { ["WhileAlive"] = BehaveResult.Running, ["WhilePlayerNotInRange"] = BehaveResult.Running } };
	}

	static TestAgent Near()
	{
		// The far check fails, so the in-range branch is taken, where WhilePlayerInRange keeps
		// running.
		return new TestAgent { Answers = { ["WhileAlive"] = BehaveResult.Running, ["WhilePlayerNotInRange"] = BehaveResult.Failure, ["WhilePlayerInRange"] = BehaveResult.Running } };
	}

	static List<string> Ticks(Tree tree, TestAgent agent, int count)
	{
		var lines = new List<string>();
		for (int i = 0; i < count; i++)
		{
			// Cleared each tick so that a line holds only that tick's calls; a tick that calls
			// nothing reads as just ": Running" or ": Failure".
			agent.Calls.Clear();
			// Passing the tree as its own sender makes it reset itself when a tick finishes, and
			// makes every node record its last-ticked id on this tree.
			BehaveResult result = tree.Tick(agent, tree, null);
			lines.Add(string.Join(", ", agent.Calls) + ": " + result);
		}
		return lines;
	}

	[Fact]
	public void TheWrenIdlesWhileThePlayerIsFar()
	{
		var agent = Idle();
		Assert.Equal(new[]
		{
			"WhileAlive, WhilePlayerNotInRange 8, IfNotFlying, StartAnimation: Running",
			"WhileAlive, WhilePlayerNotInRange 8, IfNotFlying, RandomRotate: Running",
			"WhileAlive, WhilePlayerNotInRange 8, IfGrounded, WalkRandomDir: Running",
			"WhileAlive, WhilePlayerNotInRange 8, IfGrounded, Init Duration 2, Duration 2, Wait: Running",
			"WhileAlive, WhilePlayerNotInRange 8, IfRandom 0.3, Stop, Reset IfRandom 0.3: Running",
		}, Ticks(Bird("Wren", agent), agent, 5));
	}

	[Fact]
	public void TheEagleStopsAndFliesWithinTen()
	{
		// The first tick only sees WhilePlayerNotInRange fail; the in-range branch starts from its
		// first node on the next tick.
		var agent = Near();
		Assert.Equal(new[]
		{
			"WhileAlive, WhilePlayerNotInRange 10: Running",
			"WhileAlive, WhilePlayerInRange 10, Stop: Running",
			"WhileAlive, WhilePlayerInRange 10, IfGrounded, Fly: Running",
			"WhileAlive, WhilePlayerInRange 10, IfGrounded, IfFlying, EvadePlayer: Running",
			"WhileAlive, WhilePlayerInRange 10, IfGrounded, FlyRandomDir: Running",
			"WhileAlive, WhilePlayerInRange 10, IfGrounded, StopFlying: Running",
			"WhileAlive, WhilePlayerInRange 10, Stop: Running",
		}, Ticks(Bird("Eagle", agent), agent, 7));
	}

	[Fact]
	public void TheRavenIdlesFarAndStopsAndFliesWithinTwelve()
	{
		var agent = Idle();
		Tree raven = Bird("Raven", agent);
		Assert.Equal(new[]
		{
			"WhileAlive, WhilePlayerNotInRange 12, IfNotFlying, StartAnimation: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, WalkRandomDir: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, Init Duration 2, Duration 2, Wait: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfRandom 0.2, Stop, Reset IfRandom 0.2: Running",
		}, Ticks(raven, agent, 4));
		// Switching answers mid-run moves the same tree out of the far branch: one tick for the
		// far check to fail, then the in-range branch from its first node.
		agent.Answers["WhilePlayerNotInRange"] = BehaveResult.Failure;
		agent.Answers["WhilePlayerInRange"] = BehaveResult.Running;
		Assert.Equal(new[]
		{
			"WhileAlive, WhilePlayerNotInRange 12: Running",
			"WhileAlive, WhilePlayerInRange 12, Stop: Running",
			"WhileAlive, WhilePlayerInRange 12, IfGrounded, Fly: Running",
			"WhileAlive, WhilePlayerInRange 12, IfGrounded, IfFlying, EvadePlayer: Running",
		}, Ticks(raven, agent, 4));
	}

	[Theory]
	[InlineData("Raven")]
	[InlineData("Wren")]
	[InlineData("Eagle")]
	public void ADeadBirdRunsTheSummonerThenEndsAndStartsAgain(string bird)
	{
		// One node runs per tick through the death sequence; Destroy's Success ends the tree,
		// which resets itself as its own sender, so the sixth tick starts over at WhileAlive.
		var agent = new TestAgent { Answers = { ["WhileAlive"] = BehaveResult.Failure } };
		Assert.Equal(new[]
		{
			"WhileAlive: Running",
			"DieEffect: Running",
			"NotifyDeath: Running",
			"AdjustExperience: Running",
			"Destroy: Success",
			"WhileAlive: Running",
		}, Ticks(Bird(bird, agent), agent, 6));
	}

	/// <summary>
	/// The bound forwards, in each form, are called in the tests above; here none is bound.
	/// </summary>
	[Theory]
	[InlineData("Raven", true)]
	[InlineData("Wren", true)]
	[InlineData("Eagle", true)]
	[InlineData("Raven", false)]
	[InlineData("Wren", false)]
	[InlineData("Eagle", false)]
	public void WithNoForwardsBoundNoHandlerIsCalledAndTheNodesFail(string bird, bool resetForwards)
	{
		var agent = Idle();
		Tree tree = Bird(bird, agent, reflectAgent: resetForwards);
		// Both paths leave no forward bound: built without reflecting the agent, or reflected and
		// then unbound. TickAgent then fails every node without calling a handler, and the trees
		// take two ticks to report Failure.
		if (resetForwards) tree.ResetForwards();
		Assert.Equal(new[] { ": Running", ": Failure" }, Ticks(tree, agent, 2));
	}

	[Theory]
	[InlineData("Raven", 5, "FLYING.OrganismAI", 0, 6, "WhilePlayerNotInRange 12")]
	[InlineData("Wren", 6, "FLYING.WrenAnimationAI", 1, 3, "WhilePlayerNotInRange 8")]
	[InlineData("Eagle", 6, "FLYING.EagleAnimationAI", 1, 3, "WhilePlayerNotInRange 10")]
	public void TheDebuggingStateNamesTheNodeTickedLast(string bird, int reference, string subTree, int subComponent, int decorator, string decoratorAsset)
	{
		var agent = Idle();
		Tree tree = Bird(bird, agent);
		// One idle tick stops inside the referenced sub-tree, at its StartAnimation action.
		Ticks(tree, agent, 1);
		Assert.Equal(reference, tree.ActiveComponent);
		Assert.Equal(subTree, tree.ActiveAssetComponent.ToString());
		var sub = Assert.IsAssignableFrom<Tree>(tree.ActiveReferenceTree);
		Assert.Equal(subTree, sub.Name);
		Assert.Equal(subComponent, sub.ActiveComponent);
		Assert.Equal("StartAnimation", sub.ActiveAssetComponent.ToString());
		// The sub-tree ticks its nodes through the root as sender, so the root's last-ticked ids
		// name the sub-tree's action and decorator.
		Assert.Equal((int)BLBehaviourLibraryByrds.ActionType.StartAnimation, tree.LastTickedAction);
		Assert.Equal((int)BLBehaviourLibraryByrds.DecoratorType.IfNotFlying, tree.LastTickedDecorator);

		// With the far check failing, the tick ends at that decorator, so the active component is
		// the decorator itself and no sub-tree is referenced.
		agent.Answers["WhilePlayerNotInRange"] = BehaveResult.Failure;
		Ticks(tree, agent, 1);
		Assert.Equal(decorator, tree.ActiveComponent);
		Assert.Equal(decoratorAsset, tree.ActiveAssetComponent.ToString());
		Assert.Null(tree.ActiveReferenceTree);
		Assert.Equal((int)BLBehaviourLibraryByrds.DecoratorType.WhilePlayerNotInRange, tree.LastTickedDecorator);
	}

	[Fact]
	public void AFailureRewindsTheSequencesAboveIt()
	{
		var agent = Idle();
		// WalkRandomDir failing fails the walking sequence, so the third tick starts again from
		// StartAnimation instead of moving on to the wait.
		agent.Answers["WalkRandomDir"] = BehaveResult.Failure;
		Assert.Equal(new[]
		{
			"WhileAlive, WhilePlayerNotInRange 12, IfNotFlying, StartAnimation: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, WalkRandomDir: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfNotFlying, StartAnimation: Running",
		}, Ticks(Bird("Raven", agent), agent, 3));
	}

	/// <summary>
	/// Duration runs for two ticks over Wait, which finishes each time; once Duration fails the
	/// walk ends, the idle sequence finishes under the still running WhilePlayerNotInRange, and the
	/// next pass starts Duration with init again.
	/// </summary>
	[Fact]
	public void ARunningDecoratorTicksAndResetsItsChildAndInitMarksEachFirstTick()
	{
		var agent = Idle();
		// Duration answering Running keeps its branch alive: Wait succeeds under it each tick and
		// is reset, and Init Duration appears only on the first tick.
		agent.Answers["Duration"] = BehaveResult.Running;
		Tree raven = Bird("Raven", agent);
		List<string> lines = Ticks(raven, agent, 4);
		agent.Answers["Duration"] = BehaveResult.Failure;
		// After Duration fails, its child is no longer ticked; the last expected line shows Init
		// Duration again because the finished decorator was reset.
		lines.AddRange(Ticks(raven, agent, 5));
		Assert.Equal(new[]
		{
			"WhileAlive, WhilePlayerNotInRange 12, IfNotFlying, StartAnimation: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, WalkRandomDir: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, Init Duration 2, Duration 2, Wait: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, Duration 2, Wait: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, Duration 2: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfRandom 0.2, Stop, Reset IfRandom 0.2: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfNotFlying, StartAnimation: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, WalkRandomDir: Running",
			"WhileAlive, WhilePlayerNotInRange 12, IfGrounded, Init Duration 2, Duration 2: Running",
		}, lines);
	}
}
