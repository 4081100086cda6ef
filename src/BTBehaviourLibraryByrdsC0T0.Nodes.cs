/*
 * Runs the raven's tree as nested method calls, one Tick and one Reset per node, each node
 * numbered by its component in the tree's asset. Sequence nodes keep a child index and move on by
 * one child per tick. Decorator and action nodes forward their id and float parameter to the
 * sender's TickAgent and ResetAgent, and reference nodes tick another generated tree with this
 * tree's sender. Each Tick sets the node's rst flag, and the matching Reset does nothing unless
 * that flag is set, so clearing a branch that is already clear, or was never ticked, sends no
 * ResetAgent.
 */
using Behave.Runtime;
using Tree = Behave.Runtime.Tree;

/// <summary>
/// The node methods of FLYING.RavenBehaviour. Node 1 is the root; node 10 is reached from no node.
/// </summary>
public partial class BTBehaviourLibraryByrdsC0T0 : Tree
{
	/// <summary>
	/// Root sequence: node 4, then reference node 2. Between children it returns Running. Example:
	/// node 4 returns Success while idx1 is 0, so idx1 becomes 1 and the root reports Running. The
	/// next tick goes to node 2, and when it succeeds idx1 becomes 2, the root resets and returns
	/// Success.
	/// </summary>
	BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult result = idx1 == 0 ? Tick4(agent, sender, data) : idx1 == 1 ? Tick2(agent, sender, data) : BehaveResult.Success;
		if (result == BehaveResult.Running) return result;
		// The && stops on Failure, so idx1 only moves on after a Success; a Failure from either
		// child falls through to the reset and is returned unchanged.
		if (result == BehaveResult.Success && ++idx1 < 2) return BehaveResult.Running;
		Reset1(agent, sender, data);
		return result;
	}

	void Reset1(IAgent agent, Tree sender, object data)
	{
		// Without this guard, a node that already reset itself would call ResetAgent and its
		// children's resets again when its parent resets it.
		if (!rst1) return;
		idx1 = 0;
		Reset4(agent, sender, data);
		Reset2(agent, sender, data);
		rst1 = false;
	}

	/// <summary>
	/// Decorator 15, with no parameter, over sequence 3. Success from the decorator runs the child
	/// once and passes its result up. Failure resets the branch and returns Success, so the root
	/// sequence moves on to node 2. Any other result, such as Running, ticks the child, restarts it
	/// if it finished and reports Running whatever the child returned, so the child repeats as long
	/// as the decorator answers that way.
	/// </summary>
	BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		SetActiveComponent(4);
		// init4 is true after each Reset4 and false once the node has stayed running, so the
		// sender can tell a fresh start from a continued run.
		BehaveResult result = sender.TickAgent(agent, 15, init4, sender, string.Empty, 0f, data);
		// Recorded on the sender, which is this tree when it is ticked as its own sender.
		sender.LastTickedDecorator = 15;
		if (result == BehaveResult.Success)
		{
			result = Tick3(agent, sender, data);
			if (result == BehaveResult.Running) init4 = false; else Reset4(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		}
		// The child's result is dropped here: a finished child is reset so that the next tick
		// starts sequence 3 from its first step, and Running is reported either way.
		if (Tick3(agent, sender, data) != BehaveResult.Running) Reset3(agent, sender, data);
		init4 = false;
		return BehaveResult.Running;
	}

	void Reset4(IAgent agent, Tree sender, object data)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent(agent, 15, sender, string.Empty, 0f, data);
		Reset3(agent, sender, data);
		rst4 = false;
	}

	/// <summary>
	/// Sequence of node 6 (decorator 16) and then node 14 (decorator 18). Both decorators get the
	/// parameter 12 that the asset lists with them.
	/// </summary>
	BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = idx3 == 0 ? Tick6(agent, sender, data) : idx3 == 1 ? Tick14(agent, sender, data) : BehaveResult.Success;
		if (result == BehaveResult.Running) return result;
		// Success from node 14 ends this sequence, which resets and hands Success up to node 4.
		if (result == BehaveResult.Success && ++idx3 < 2) return BehaveResult.Running;
		Reset3(agent, sender, data);
		return result;
	}

	void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3) return;
		idx3 = 0;
		Reset6(agent, sender, data);
		Reset14(agent, sender, data);
		rst3 = false;
	}

	BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		SetActiveComponent(6);
		// The 12f matches the asset's WhilePlayerNotInRange 12. The same value goes to ResetAgent
		// in Reset6.
		BehaveResult result = sender.TickAgent(agent, 16, init6, sender, string.Empty, 12f, data);
		sender.LastTickedDecorator = 16;
		if (result == BehaveResult.Success)
		{
			result = Tick7(agent, sender, data);
			if (result == BehaveResult.Running) init6 = false; else Reset6(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		}
		if (Tick7(agent, sender, data) != BehaveResult.Running) Reset7(agent, sender, data);
		init6 = false;
		return BehaveResult.Running;
	}

	void Reset6(IAgent agent, Tree sender, object data)
	{
		if (!rst6) return;
		init6 = true;
		sender.ResetAgent(agent, 16, sender, string.Empty, 12f, data);
		Reset7(agent, sender, data);
		rst6 = false;
	}

	/// <summary>
	/// Three-step sequence, one child per tick: node 8 (IfNotFlying over reference 5), node 12
	/// (IfGrounded over reference 11), then node 9 (IfRandom 0.2 over the Stop action node 0). Each
	/// child is a decorator node that turns its decorator's Failure into Success, so a step whose
	/// decorator declines still advances idx7.
	/// </summary>
	BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result = idx7 == 0 ? Tick8(agent, sender, data) : idx7 == 1 ? Tick12(agent, sender, data) : idx7 == 2 ? Tick9(agent, sender, data) : BehaveResult.Success;
		if (result == BehaveResult.Running) return result;
		if (result == BehaveResult.Success && ++idx7 < 3) return BehaveResult.Running;
		Reset7(agent, sender, data);
		return result;
	}

	void Reset7(IAgent agent, Tree sender, object data)
	{
		if (!rst7) return;
		idx7 = 0;
		Reset8(agent, sender, data);
		Reset12(agent, sender, data);
		Reset9(agent, sender, data);
		rst7 = false;
	}

	BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = sender.TickAgent(agent, 19, init8, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 19;
		if (result == BehaveResult.Success)
		{
			result = Tick5(agent, sender, data);
			if (result == BehaveResult.Running) init8 = false; else Reset8(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset8(agent, sender, data);
			return BehaveResult.Success;
		}
		if (Tick5(agent, sender, data) != BehaveResult.Running) Reset5(agent, sender, data);
		init8 = false;
		return BehaveResult.Running;
	}

	void Reset8(IAgent agent, Tree sender, object data)
	{
		if (!rst8) return;
		init8 = true;
		sender.ResetAgent(agent, 19, sender, string.Empty, 0f, data);
		Reset5(agent, sender, data);
		rst8 = false;
	}

	/// <summary>
	/// Reference node: ticks the sub-tree in ref5 with this tree's sender, so its actions and
	/// decorators reach the same TickAgent, and takes the sub-tree's ActiveContext as this tree's
	/// own. The generated sub-trees shown reset themselves only when they are their own sender, so
	/// Reset5 is what restarts ref5 once it finishes.
	/// </summary>
	BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = ref5.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryByrds.ContextType)ref5.ActiveContext;
		if (result != BehaveResult.Running) Reset5(agent, sender, data);
		return result;
	}

	void Reset5(IAgent agent, Tree sender, object data)
	{
		if (!rst5) return;
		ref5.Reset(agent, sender, data);
		rst5 = false;
	}

	/// <summary>
	/// Same decorator pattern as Tick4, here with decorator 20 and no parameter, over reference
	/// node 11.
	/// </summary>
	BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = sender.TickAgent(agent, 20, init12, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 20;
		if (result == BehaveResult.Success)
		{
			result = Tick11(agent, sender, data);
			if (result == BehaveResult.Running) init12 = false; else Reset12(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset12(agent, sender, data);
			return BehaveResult.Success;
		}
		if (Tick11(agent, sender, data) != BehaveResult.Running) Reset11(agent, sender, data);
		init12 = false;
		return BehaveResult.Running;
	}

	void Reset12(IAgent agent, Tree sender, object data)
	{
		if (!rst12) return;
		init12 = true;
		sender.ResetAgent(agent, 20, sender, string.Empty, 0f, data);
		Reset11(agent, sender, data);
		rst12 = false;
	}

	BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = ref11.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryByrds.ContextType)ref11.ActiveContext;
		if (result != BehaveResult.Running) Reset11(agent, sender, data);
		return result;
	}

	void Reset11(IAgent agent, Tree sender, object data)
	{
		if (!rst11) return;
		ref11.Reset(agent, sender, data);
		rst11 = false;
	}

	BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		rst9 = true;
		SetActiveComponent(9);
		// 0.2f is the IfRandom parameter from the asset. When the decorator reports Failure, the
		// Stop action is skipped and node 7 still gets Success.
		BehaveResult result = sender.TickAgent(agent, 22, init9, sender, string.Empty, 0.2f, data);
		sender.LastTickedDecorator = 22;
		if (result == BehaveResult.Success)
		{
			result = Tick0(agent, sender, data);
			if (result == BehaveResult.Running) init9 = false; else Reset9(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset9(agent, sender, data);
			return BehaveResult.Success;
		}
		if (Tick0(agent, sender, data) != BehaveResult.Running) Reset0(agent, sender, data);
		init9 = false;
		return BehaveResult.Running;
	}

	void Reset9(IAgent agent, Tree sender, object data)
	{
		if (!rst9) return;
		init9 = true;
		sender.ResetAgent(agent, 22, sender, string.Empty, 0.2f, data);
		Reset0(agent, sender, data);
		rst9 = false;
	}

	/// <summary>
	/// Action node for action 11. init0 is false while the action keeps running, so later ticks
	/// continue it. It is true once the action ends, so the next run of this node starts afresh;
	/// Reset0 also sets it true.
	/// </summary>
	BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(agent, 11, init0, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 11;
		init0 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset0(agent, sender, data);
		return result;
	}

	void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
		rst0 = false;
	}

	BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = ref10.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryByrds.ContextType)ref10.ActiveContext;
		if (result != BehaveResult.Running) Reset10(agent, sender, data);
		return result;
	}

	void Reset10(IAgent agent, Tree sender, object data)
	{
		if (!rst10) return;
		ref10.Reset(agent, sender, data);
		rst10 = false;
	}

	/// <summary>
	/// Decorator 18 with parameter 12, over sequence 15, in the same pattern as Tick4.
	/// </summary>
	BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result = sender.TickAgent(agent, 18, init14, sender, string.Empty, 12f, data);
		sender.LastTickedDecorator = 18;
		if (result == BehaveResult.Success)
		{
			result = Tick15(agent, sender, data);
			if (result == BehaveResult.Running) init14 = false; else Reset14(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset14(agent, sender, data);
			return BehaveResult.Success;
		}
		if (Tick15(agent, sender, data) != BehaveResult.Running) Reset15(agent, sender, data);
		init14 = false;
		return BehaveResult.Running;
	}

	void Reset14(IAgent agent, Tree sender, object data)
	{
		if (!rst14) return;
		init14 = true;
		sender.ResetAgent(agent, 18, sender, string.Empty, 12f, data);
		Reset15(agent, sender, data);
		rst14 = false;
	}

	/// <summary>
	/// Sequence of the Stop action node 13 and then node 17, which is IfGrounded over reference 16.
	/// A Failure from the Stop action ends the sequence with Failure before node 17 is reached.
	/// </summary>
	BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result = idx15 == 0 ? Tick13(agent, sender, data) : idx15 == 1 ? Tick17(agent, sender, data) : BehaveResult.Success;
		if (result == BehaveResult.Running) return result;
		if (result == BehaveResult.Success && ++idx15 < 2) return BehaveResult.Running;
		Reset15(agent, sender, data);
		return result;
	}

	void Reset15(IAgent agent, Tree sender, object data)
	{
		if (!rst15) return;
		idx15 = 0;
		Reset13(agent, sender, data);
		Reset17(agent, sender, data);
		rst15 = false;
	}

	BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result = sender.TickAgent(agent, 11, init13, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 11;
		init13 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset13(agent, sender, data);
		return result;
	}

	void Reset13(IAgent agent, Tree sender, object data)
	{
		if (!rst13) return;
		init13 = true;
		sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
		rst13 = false;
	}

	BehaveResult Tick17(IAgent agent, Tree sender, object data)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = sender.TickAgent(agent, 20, init17, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 20;
		if (result == BehaveResult.Success)
		{
			result = Tick16(agent, sender, data);
			if (result == BehaveResult.Running) init17 = false; else Reset17(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset17(agent, sender, data);
			return BehaveResult.Success;
		}
		if (Tick16(agent, sender, data) != BehaveResult.Running) Reset16(agent, sender, data);
		init17 = false;
		return BehaveResult.Running;
	}

	void Reset17(IAgent agent, Tree sender, object data)
	{
		if (!rst17) return;
		init17 = true;
		sender.ResetAgent(agent, 20, sender, string.Empty, 0f, data);
		Reset16(agent, sender, data);
		rst17 = false;
	}

	BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result = ref16.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryByrds.ContextType)ref16.ActiveContext;
		if (result != BehaveResult.Running) Reset16(agent, sender, data);
		return result;
	}

	void Reset16(IAgent agent, Tree sender, object data)
	{
		if (!rst16) return;
		ref16.Reset(agent, sender, data);
		rst16 = false;
	}

	/// <summary>
	/// Reference to the tree in ref2, reached only once node 4 has returned Success. Because it is
	/// the root's last child, its final result becomes the root's result.
	/// </summary>
	BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result = ref2.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryByrds.ContextType)ref2.ActiveContext;
		if (result != BehaveResult.Running) Reset2(agent, sender, data);
		return result;
	}

	void Reset2(IAgent agent, Tree sender, object data)
	{
		if (!rst2) return;
		ref2.Reset(agent, sender, data);
		rst2 = false;
	}
}
