/*
 * Runs one action, id 6, for an agent through the sender tree's TickAgent and ResetAgent calls.
 * Tick records the sender's context and the time, then calls Tick0; Reset clears the last-ticked
 * data and calls Reset0. The rst0 flag records that the action has been ticked since its last
 * reset, and init0 records whether its next tick starts it afresh.
 */
using Behave.Runtime;
using Tree = Behave.Runtime.Tree;

/// <summary>
/// FLYING.OrganismAI, a sub-tree of the library's birds. It ticks through the bird that references
/// it: the bird is the sender whose forwards run the actions and decorators below.
/// </summary>
public partial class BTBehaviourLibraryByrdsC0T2 : Tree
{
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryByrds.ContextType activeContext;
	private int activeComponent = -1;
	private Behave.Assets.Component m_ActiveAssetComponent;
	private BLBehaviourLibraryByrds.ActionType lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
	private BLBehaviourLibraryByrds.DecoratorType lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
	private bool rst0;
	/// <summary>
	/// True before the first tick and after each reset. It is false only while the action is
	/// Running.
	/// </summary>
	private bool init0 = true;

	internal BTBehaviourLibraryByrdsC0T2()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override int ActiveContext { get { return (int)activeContext; } }
	
	public override float Frequency { get { return 3f; } }
	
	public override int ActiveID { get { return -1; } }
	
	public override int LastTicked { get { return lastTicked; } }
	
	/// <summary>
	/// Both setters write lastTicked, so lastTicked holds whichever action or decorator id was set
	/// last.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryByrds.ActionType)value; lastTicked = (int)lastTickedAction; } }
	
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryByrds.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	
	public override float LastTickTime { get { return lastTickTime; } }
	
	public override string Name { get { return "FLYING.OrganismAI"; } }
	
	public override string ToString() { return Name; }
	
	public override int ActiveComponent { get { return activeComponent; } }
	
	public override bool TickInit { get { return false; } }
	
	public override int DataSize { get { return 58; } }
	
	public override bool DebugAvailable { get { return true; } }
	
	public override object AssetData { get { return BLBehaviourLibraryByrds.TreeAssetData(0, 2, this); } }
	
	public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }
	
	public override object ActiveReferenceTree { get { return null; } }
	
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		// Fetches AssetData on every call and indexes its Components list; this tree only passes
		// 0.
		m_ActiveAssetComponent = ((Behave.Assets.Tree)AssetData).Components[id];
	}
	
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		activeContext = (BLBehaviourLibraryByrds.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		var ret = Tick0(agent, sender, data);
		// A finished result resets the tree only when the tree ticks itself as sender. With
		// another sender, its state stays until Reset is called.
		if ((ret != BehaveResult.Running) && (sender == this)) Reset(agent, sender, data);
		return ret;
	}
	
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryByrds.ContextType.Unknown;
		// lastTicked, activeComponent and lastTickTime are kept. Reset0 does nothing unless the
		// action has run.
		Reset0(agent, sender, data);
	}

	BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		SetActiveComponent(0);
		// Example: the first tick passes init0 as true. A Running result sets init0 to false, so
		// the next tick continues the action. Success or Failure runs Reset0, which sets init0
		// back to true and calls ResetAgent with the same id, string and float.
		BehaveResult result = sender.TickAgent(agent, 6, init0, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 6;
		init0 = result != BehaveResult.Running;
		if (result != BehaveResult.Running) Reset0(agent, sender, data);
		return result;
	}

	void Reset0(IAgent agent, Tree sender, object data)
	{
		// Returning early while rst0 is false keeps ResetAgent from being called for an action not
		// ticked since its last reset.
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
		rst0 = false;
	}
}
