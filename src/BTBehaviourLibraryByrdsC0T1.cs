/*
 * Runs four actions on the sender one after another, one per tick: ids 1, 2, 3 and 5, each
 * forwarded to the sender's TickAgent with no parameter. Tick copies the sender's context and the
 * runtime time, then steps the root sequence Tick0. The rst, init and idx0 fields keep the tree's
 * place between ticks. When another tree ticks this one as a reference, that tree is the sender,
 * so action ids are recorded there. This tree then does not reset itself on finishing; the
 * referencing node calls Reset instead.
 */
using Behave.Runtime;
using Tree = Behave.Runtime.Tree;

/// <summary>
/// FLYING.SummonerAI, a sub-tree of the library's birds. It ticks through the bird that references
/// it: the bird is the sender whose forwards run the actions and decorators below.
/// </summary>
public partial class BTBehaviourLibraryByrdsC0T1 : Tree
{
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryByrds.ContextType activeContext;
	/// <summary>
	/// -1 until the first SetActiveComponent call; m_ActiveAssetComponent stays null until then.
	/// </summary>
	private int activeComponent = -1;
	private Behave.Assets.Component m_ActiveAssetComponent;
	private BLBehaviourLibraryByrds.ActionType lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
	private BLBehaviourLibraryByrds.DecoratorType lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
	private bool rst0;
	private int idx0;
	private bool rst1;
	private bool init1 = true;
	private bool rst2;
	private bool init2 = true;
	private bool rst3;
	private bool init3 = true;
	private bool rst4;
	private bool init4 = true;

	internal BTBehaviourLibraryByrdsC0T1()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override int ActiveContext { get { return (int)activeContext; } }
	
	public override float Frequency { get { return 3f; } }
	
	public override int ActiveID { get { return -1; } }
	
	public override int LastTicked { get { return lastTicked; } }
	
	/// <summary>
	/// Either setter also stores the raw id in lastTicked, so LastTicked gives whichever action or
	/// decorator id was set last.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryByrds.ActionType)value; lastTicked = (int)lastTickedAction; } }
	
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryByrds.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	
	public override float LastTickTime { get { return lastTickTime; } }
	
	public override string Name { get { return "FLYING.SummonerAI"; } }
	
	public override string ToString() { return Name; }
	
	public override int ActiveComponent { get { return activeComponent; } }
	
	public override bool TickInit { get { return false; } }
	
	public override int DataSize { get { return 212; } }
	
	public override bool DebugAvailable { get { return true; } }
	
	/// <summary>
	/// TreeAssetData builds asset 1 from its five component descriptions on first use and caches it
	/// in a static array, so every instance shares one asset.
	/// </summary>
	public override object AssetData { get { return BLBehaviourLibraryByrds.TreeAssetData(0, 1, this); } }
	
	public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }
	
	public override object ActiveReferenceTree { get { return null; } }
	
	/// <summary>
	/// id is one of this tree's node numbers, 0 to 4, each an index into the asset's components.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		m_ActiveAssetComponent = ((Behave.Assets.Tree)AssetData).Components[id];
	}
	
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		activeContext = (BLBehaviourLibraryByrds.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		var ret = Tick0(agent, sender, data);
		// Only a tree ticked as its own sender resets itself here. When it is ticked through a
		// reference, the sender is the other tree, and that tree's reference node resets this one.
		if ((ret != BehaveResult.Running) && (sender == this)) Reset(agent, sender, data);
		return ret;
	}
	
	/// <summary>
	/// Clears the fields directly rather than through the setters, so lastTicked keeps the last id.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryByrds.ContextType.Unknown;
		Reset0(agent, sender, data);
	}

	/// <summary>
	/// Example: if every action succeeds on its first call, ticks 1 to 3 return Running with idx0
	/// at 1, 2 and 3. Tick 4 makes idx0 4, resets it to 0 and returns Success. A Failure from any
	/// action ends the sequence with Failure at once.
	/// </summary>
	BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = idx0 == 0 ? Tick1(agent, sender, data) : idx0 == 1 ? Tick2(agent, sender, data) : idx0 == 2 ? Tick3(agent, sender, data) : idx0 == 3 ? Tick4(agent, sender, data) : BehaveResult.Success;
		if (result == BehaveResult.Running) return result;
		if (result == BehaveResult.Success && ++idx0 < 4) return BehaveResult.Running;
		Reset0(agent, sender, data);
		return result;
	}

	void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0) return;
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		rst0 = false;
	}

	BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult result = sender.TickAgent(agent, 1, init1, sender, string.Empty, 0f, data);
		// Recorded on the sender, not on this tree, unless this tree is its own sender.
		sender.LastTickedAction = 1;
		// False only while the action is running, so the next call continues it. Once the action
		// ends, the next call passes true again.
		init1 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset1(agent, sender, data);
		return result;
	}

	void Reset1(IAgent agent, Tree sender, object data)
	{
		if (!rst1) return;
		init1 = true;
		// ResetAgent reaches the sender only if this node was ticked since its last reset.
		sender.ResetAgent(agent, 1, sender, string.Empty, 0f, data);
		rst1 = false;
	}

	BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result = sender.TickAgent(agent, 2, init2, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 2;
		init2 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset2(agent, sender, data);
		return result;
	}

	void Reset2(IAgent agent, Tree sender, object data)
	{
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
		rst2 = false;
	}

	BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = sender.TickAgent(agent, 3, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 3;
		init3 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset3(agent, sender, data);
		return result;
	}

	void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3) return;
		init3 = true;
		sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
		rst3 = false;
	}

	BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result = sender.TickAgent(agent, 5, init4, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 5;
		init4 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset4(agent, sender, data);
		return result;
	}

	void Reset4(IAgent agent, Tree sender, object data)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
		rst4 = false;
	}
}
