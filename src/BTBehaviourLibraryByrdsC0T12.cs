/*
 * Runs a two-step sequence for one agent: action 7 first, then decorator 17 guarding action 4.
 * Each step is carried out by calling TickAgent and ResetAgent on the sender tree. Tick stamps the
 * time and context and then calls Tick0, which picks the current step from idx0 and calls the
 * matching TickN method. Each node keeps an rst flag saying it has run since its last reset, and
 * an init flag saying its next tick starts it afresh. Reset clears the last-ticked data and
 * cascades through the ResetN methods.
 */
using Behave.Runtime;
using Tree = Behave.Runtime.Tree;

/// <summary>
/// FLYING.EagleWalkingAI, a sub-tree of the library's birds. It ticks through the bird that references
/// it: the bird is the sender whose forwards run the actions and decorators below.
/// </summary>
public partial class BTBehaviourLibraryByrdsC0T12 : Tree
{
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryByrds.ContextType activeContext;
	private int activeComponent = -1;
	private Behave.Assets.Component m_ActiveAssetComponent;
	private BLBehaviourLibraryByrds.ActionType lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
	private BLBehaviourLibraryByrds.DecoratorType lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
	/// <summary>
	/// Set on each Tick0 and cleared by Reset0. While it is false Reset0 does nothing, so
	/// ResetAgent calls are made only for a sequence that has actually run.
	/// </summary>
	private bool rst0;
	/// <summary>
	/// Step to tick next: 0 means Tick1 and 1 means Tick2. It goes back to 0 whenever Reset0 runs.
	/// </summary>
	private int idx0;
	private bool rst1;
	/// <summary>
	/// True until the action returns Running, and passed to TickAgent as the fresh-start flag.
	/// init2 and init3 follow the same rule for their nodes.
	/// </summary>
	private bool init1 = true;
	private bool rst2;
	private bool init2 = true;
	private bool rst3;
	private bool init3 = true;

	internal BTBehaviourLibraryByrdsC0T12()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override int ActiveContext { get { return (int)activeContext; } }
	
	public override float Frequency { get { return 3f; } }
	
	public override int ActiveID { get { return -1; } }
	
	public override int LastTicked { get { return lastTicked; } }
	
	/// <summary>
	/// The action and decorator setters both write lastTicked, so lastTicked holds whichever id was
	/// set most recently.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryByrds.ActionType)value; lastTicked = (int)lastTickedAction; } }
	
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryByrds.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	
	public override float LastTickTime { get { return lastTickTime; } }
	
	public override string Name { get { return "FLYING.EagleWalkingAI"; } }
	
	public override string ToString() { return Name; }
	
	public override int ActiveComponent { get { return activeComponent; } }
	
	public override bool TickInit { get { return false; } }
	
	public override int DataSize { get { return 161; } }
	
	public override bool DebugAvailable { get { return true; } }
	
	public override object AssetData { get { return BLBehaviourLibraryByrds.TreeAssetData(0, 12, this); } }
	
	public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }
	
	public override object ActiveReferenceTree { get { return null; } }
	
	/// <summary>
	/// Fetches AssetData anew on every call and indexes its Components list. The id must be a valid
	/// index there; this tree passes 0 to 3.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		m_ActiveAssetComponent = ((Behave.Assets.Tree)AssetData).Components[id];
	}
	
	/// <summary>
	/// The sender's context is copied before ticking. A finished result (Success or Failure)
	/// triggers a full Reset only when this tree is its own sender; otherwise the state stays until
	/// Reset is called.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		activeContext = (BLBehaviourLibraryByrds.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		var ret = Tick0(agent, sender, data);
		if ((ret != BehaveResult.Running) && (sender == this)) Reset(agent, sender, data);
		return ret;
	}
	
	/// <summary>
	/// Clears the last action, decorator and context, but leaves lastTicked, activeComponent and
	/// lastTickTime as they are. Reset0 then resets only nodes whose rst flag is set.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryByrds.ContextType.Unknown;
		Reset0(agent, sender, data);
	}

	BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		SetActiveComponent(0);
		// Any idx0 other than 0 or 1 counts as Success without ticking anything.
		BehaveResult result = idx0 == 0 ? Tick1(agent, sender, data) : idx0 == 1 ? Tick2(agent, sender, data) : BehaveResult.Success;
		if (result == BehaveResult.Running) return result;
		// Example: idx0 is 0 and Tick1 returns Success, so idx0 becomes 1, which is below 2, and
		// Running is returned; the next tick runs Tick2. When Tick2 succeeds, idx0 reaches 2,
		// Reset0 zeroes it and Success is passed up. A Failure from either step skips the
		// increment and ends the sequence with Failure.
		if (result == BehaveResult.Success && ++idx0 < 2) return BehaveResult.Running;
		Reset0(agent, sender, data);
		return result;
	}

	void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0) return;
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		rst0 = false;
	}

	BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		SetActiveComponent(1);
		// The sender runs action 7, with init1 telling it whether this is the first tick since the
		// last reset. The empty string and 0f go through unchanged, and Reset1 passes the same
		// values to ResetAgent.
		BehaveResult result = sender.TickAgent(agent, 7, init1, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 7;
		// Staying false while the action is Running makes the next tick continue it rather than
		// start it again.
		init1 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset1(agent, sender, data);
		return result;
	}

	void Reset1(IAgent agent, Tree sender, object data)
	{
		if (!rst1) return;
		init1 = true;
		sender.ResetAgent(agent, 7, sender, string.Empty, 0f, data);
		rst1 = false;
	}

	BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		SetActiveComponent(2);
		// Decorator 17 is ticked first with 2f as its float argument, the same value Reset2 passes
		// to ResetAgent.
		BehaveResult result = sender.TickAgent(agent, 17, init2, sender, string.Empty, 2f, data);
		sender.LastTickedDecorator = 17;
		// On Success the decorator lets action 4 run and its result is passed up. init2 stays
		// false only while that action keeps running.
		if (result == BehaveResult.Success)
		{
			result = Tick3(agent, sender, data);
			if (result == BehaveResult.Running) init2 = false; else Reset2(agent, sender, data);
			return result;
		}
		else if (result == BehaveResult.Failure)
		{
			// A failing decorator skips action 4 and reports Success, so the sequence in Tick0
			// moves on instead of failing.
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		// While the decorator itself is Running, action 4 is still ticked and is reset if it
		// finishes. Its result is dropped, and Running is returned.
		if (Tick3(agent, sender, data) != BehaveResult.Running) Reset3(agent, sender, data);
		init2 = false;
		return BehaveResult.Running;
	}

	void Reset2(IAgent agent, Tree sender, object data)
	{
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 17, sender, string.Empty, 2f, data);
		// Resetting the decorator also resets its child, action 4.
		Reset3(agent, sender, data);
		rst2 = false;
	}

	BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = sender.TickAgent(agent, 4, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 4;
		init3 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset3(agent, sender, data);
		return result;
	}

	void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3) return;
		init3 = true;
		sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
		rst3 = false;
	}
}
