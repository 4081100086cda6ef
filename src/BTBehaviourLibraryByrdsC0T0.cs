/*
 * Runs the compiled behaviour tree named FLYING.RavenBehaviour for one agent. Tick records the
 * sender's context and the current time, passes the work to Tick1, and resets the tree when a tick
 * it issued itself finishes with anything other than Running. Reset clears the last-ticked action,
 * decorator and context, then calls Reset1. SetActiveComponent records which asset component is
 * active and, for five component ids, which nested tree instance goes with it. It notifies the
 * debugger only when the agent constructor registered this tree.
 */
using Behave.Runtime;
using Behave.Assets;
using Tree = Behave.Runtime.Tree;

public partial class BTBehaviourLibraryByrdsC0T0 : Tree
{
	/// <summary>
	/// Set from Resources.Time at the start of every Tick and exposed through LastTickTime.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Both the LastTickedAction and LastTickedDecorator setters write this field, so it holds
	/// whichever of the two was assigned last. Reset does not clear it.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// Copied from the sender on each Tick and set back to Unknown by Reset.
	/// </summary>
	private BLBehaviourLibraryByrds.ContextType activeContext;
	private bool m_Init;
	/// <summary>
	/// Becomes true only in the agent constructor, after Debugging.Register. It gates the
	/// Debugging.Update call in SetActiveComponent, so a tree built without an agent never pushes
	/// updates.
	/// </summary>
	private bool m_DidRegisterDebug;
	/// <summary>
	/// Each action name from Stop to Fly gets the same eight delegate fields: TickForward and
	/// TickForwardShort twice each, plus one TickForwardProperty, ResetForward, ResetForwardShort
	/// and ResetForwardProperty.
	/// </summary>
	private Behave.Runtime.TickForward AIFStop;
	private Behave.Runtime.TickForwardShort AIFSStop;
	private Behave.Runtime.TickForward ATFStop;
	private Behave.Runtime.TickForwardShort ATFSStop;
	private Behave.Runtime.TickForwardProperty ATFPStop;
	private Behave.Runtime.ResetForward ARFStop;
	private Behave.Runtime.ResetForwardShort ARFSStop;
	private Behave.Runtime.ResetForwardProperty ARFPStop;
	private Behave.Runtime.TickForward AIFDieEffect;
	private Behave.Runtime.TickForwardShort AIFSDieEffect;
	private Behave.Runtime.TickForward ATFDieEffect;
	private Behave.Runtime.TickForwardShort ATFSDieEffect;
	private Behave.Runtime.TickForwardProperty ATFPDieEffect;
	private Behave.Runtime.ResetForward ARFDieEffect;
	private Behave.Runtime.ResetForwardShort ARFSDieEffect;
	private Behave.Runtime.ResetForwardProperty ARFPDieEffect;
	private Behave.Runtime.TickForward AIFNotifyDeath;
	private Behave.Runtime.TickForwardShort AIFSNotifyDeath;
	private Behave.Runtime.TickForward ATFNotifyDeath;
	private Behave.Runtime.TickForwardShort ATFSNotifyDeath;
	private Behave.Runtime.TickForwardProperty ATFPNotifyDeath;
	private Behave.Runtime.ResetForward ARFNotifyDeath;
	private Behave.Runtime.ResetForwardShort ARFSNotifyDeath;
	private Behave.Runtime.ResetForwardProperty ARFPNotifyDeath;
	private Behave.Runtime.TickForward AIFAdjustExperience;
	private Behave.Runtime.TickForwardShort AIFSAdjustExperience;
	private Behave.Runtime.TickForward ATFAdjustExperience;
	private Behave.Runtime.TickForwardShort ATFSAdjustExperience;
	private Behave.Runtime.TickForwardProperty ATFPAdjustExperience;
	private Behave.Runtime.ResetForward ARFAdjustExperience;
	private Behave.Runtime.ResetForwardShort ARFSAdjustExperience;
	private Behave.Runtime.ResetForwardProperty ARFPAdjustExperience;
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForwardShort AIFSWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.TickForwardShort ATFSWait;
	private Behave.Runtime.TickForwardProperty ATFPWait;
	private Behave.Runtime.ResetForward ARFWait;
	private Behave.Runtime.ResetForwardShort ARFSWait;
	private Behave.Runtime.ResetForwardProperty ARFPWait;
	private Behave.Runtime.TickForward AIFDestroy;
	private Behave.Runtime.TickForwardShort AIFSDestroy;
	private Behave.Runtime.TickForward ATFDestroy;
	private Behave.Runtime.TickForwardShort ATFSDestroy;
	private Behave.Runtime.TickForwardProperty ATFPDestroy;
	private Behave.Runtime.ResetForward ARFDestroy;
	private Behave.Runtime.ResetForwardShort ARFSDestroy;
	private Behave.Runtime.ResetForwardProperty ARFPDestroy;
	private Behave.Runtime.TickForward AIFStartAnimation;
	private Behave.Runtime.TickForwardShort AIFSStartAnimation;
	private Behave.Runtime.TickForward ATFStartAnimation;
	private Behave.Runtime.TickForwardShort ATFSStartAnimation;
	private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
	private Behave.Runtime.ResetForward ARFStartAnimation;
	private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
	private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
	private Behave.Runtime.TickForward AIFWalkRandomDir;
	private Behave.Runtime.TickForwardShort AIFSWalkRandomDir;
	private Behave.Runtime.TickForward ATFWalkRandomDir;
	private Behave.Runtime.TickForwardShort ATFSWalkRandomDir;
	private Behave.Runtime.TickForwardProperty ATFPWalkRandomDir;
	private Behave.Runtime.ResetForward ARFWalkRandomDir;
	private Behave.Runtime.ResetForwardShort ARFSWalkRandomDir;
	private Behave.Runtime.ResetForwardProperty ARFPWalkRandomDir;
	private Behave.Runtime.TickForward AIFFlyRandomDir;
	private Behave.Runtime.TickForwardShort AIFSFlyRandomDir;
	private Behave.Runtime.TickForward ATFFlyRandomDir;
	private Behave.Runtime.TickForwardShort ATFSFlyRandomDir;
	private Behave.Runtime.TickForwardProperty ATFPFlyRandomDir;
	private Behave.Runtime.ResetForward ARFFlyRandomDir;
	private Behave.Runtime.ResetForwardShort ARFSFlyRandomDir;
	private Behave.Runtime.ResetForwardProperty ARFPFlyRandomDir;
	private Behave.Runtime.TickForward AIFStopFlying;
	private Behave.Runtime.TickForwardShort AIFSStopFlying;
	private Behave.Runtime.TickForward ATFStopFlying;
	private Behave.Runtime.TickForwardShort ATFSStopFlying;
	private Behave.Runtime.TickForwardProperty ATFPStopFlying;
	private Behave.Runtime.ResetForward ARFStopFlying;
	private Behave.Runtime.ResetForwardShort ARFSStopFlying;
	private Behave.Runtime.ResetForwardProperty ARFPStopFlying;
	private Behave.Runtime.TickForward AIFEvadePlayer;
	private Behave.Runtime.TickForwardShort AIFSEvadePlayer;
	private Behave.Runtime.TickForward ATFEvadePlayer;
	private Behave.Runtime.TickForwardShort ATFSEvadePlayer;
	private Behave.Runtime.TickForwardProperty ATFPEvadePlayer;
	private Behave.Runtime.ResetForward ARFEvadePlayer;
	private Behave.Runtime.ResetForwardShort ARFSEvadePlayer;
	private Behave.Runtime.ResetForwardProperty ARFPEvadePlayer;
	private Behave.Runtime.TickForward AIFFly;
	private Behave.Runtime.TickForwardShort AIFSFly;
	private Behave.Runtime.TickForward ATFFly;
	private Behave.Runtime.TickForwardShort ATFSFly;
	private Behave.Runtime.TickForwardProperty ATFPFly;
	private Behave.Runtime.ResetForward ARFFly;
	private Behave.Runtime.ResetForwardShort ARFSFly;
	private Behave.Runtime.ResetForwardProperty ARFPFly;
	/// <summary>
	/// The same eight-field pattern repeats with a D prefix for each decorator name, from Duration
	/// to IfRandom.
	/// </summary>
	private Behave.Runtime.TickForward DIFDuration;
	private Behave.Runtime.TickForwardShort DIFSDuration;
	private Behave.Runtime.TickForward DTFDuration;
	private Behave.Runtime.TickForwardShort DTFSDuration;
	private Behave.Runtime.TickForwardProperty DTFPDuration;
	private Behave.Runtime.ResetForward DRFDuration;
	private Behave.Runtime.ResetForwardShort DRFSDuration;
	private Behave.Runtime.ResetForwardProperty DRFPDuration;
	private Behave.Runtime.TickForward DIFIfGrounded;
	private Behave.Runtime.TickForwardShort DIFSIfGrounded;
	private Behave.Runtime.TickForward DTFIfGrounded;
	private Behave.Runtime.TickForwardShort DTFSIfGrounded;
	private Behave.Runtime.TickForwardProperty DTFPIfGrounded;
	private Behave.Runtime.ResetForward DRFIfGrounded;
	private Behave.Runtime.ResetForwardShort DRFSIfGrounded;
	private Behave.Runtime.ResetForwardProperty DRFPIfGrounded;
	private Behave.Runtime.TickForward DIFWhileAlive;
	private Behave.Runtime.TickForwardShort DIFSWhileAlive;
	private Behave.Runtime.TickForward DTFWhileAlive;
	private Behave.Runtime.TickForwardShort DTFSWhileAlive;
	private Behave.Runtime.TickForwardProperty DTFPWhileAlive;
	private Behave.Runtime.ResetForward DRFWhileAlive;
	private Behave.Runtime.ResetForwardShort DRFSWhileAlive;
	private Behave.Runtime.ResetForwardProperty DRFPWhileAlive;
	private Behave.Runtime.TickForward DIFWhilePlayerNotInRange;
	private Behave.Runtime.TickForwardShort DIFSWhilePlayerNotInRange;
	private Behave.Runtime.TickForward DTFWhilePlayerNotInRange;
	private Behave.Runtime.TickForwardShort DTFSWhilePlayerNotInRange;
	private Behave.Runtime.TickForwardProperty DTFPWhilePlayerNotInRange;
	private Behave.Runtime.ResetForward DRFWhilePlayerNotInRange;
	private Behave.Runtime.ResetForwardShort DRFSWhilePlayerNotInRange;
	private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerNotInRange;
	private Behave.Runtime.TickForward DIFWhilePlayerInRange;
	private Behave.Runtime.TickForwardShort DIFSWhilePlayerInRange;
	private Behave.Runtime.TickForward DTFWhilePlayerInRange;
	private Behave.Runtime.TickForwardShort DTFSWhilePlayerInRange;
	private Behave.Runtime.TickForwardProperty DTFPWhilePlayerInRange;
	private Behave.Runtime.ResetForward DRFWhilePlayerInRange;
	private Behave.Runtime.ResetForwardShort DRFSWhilePlayerInRange;
	private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerInRange;
	private Behave.Runtime.TickForward DIFIfNotFlying;
	private Behave.Runtime.TickForwardShort DIFSIfNotFlying;
	private Behave.Runtime.TickForward DTFIfNotFlying;
	private Behave.Runtime.TickForwardShort DTFSIfNotFlying;
	private Behave.Runtime.TickForwardProperty DTFPIfNotFlying;
	private Behave.Runtime.ResetForward DRFIfNotFlying;
	private Behave.Runtime.ResetForwardShort DRFSIfNotFlying;
	private Behave.Runtime.ResetForwardProperty DRFPIfNotFlying;
	private Behave.Runtime.TickForward DIFIfFlying;
	private Behave.Runtime.TickForwardShort DIFSIfFlying;
	private Behave.Runtime.TickForward DTFIfFlying;
	private Behave.Runtime.TickForwardShort DTFSIfFlying;
	private Behave.Runtime.TickForwardProperty DTFPIfFlying;
	private Behave.Runtime.ResetForward DRFIfFlying;
	private Behave.Runtime.ResetForwardShort DRFSIfFlying;
	private Behave.Runtime.ResetForwardProperty DRFPIfFlying;
	private Behave.Runtime.TickForward DIFIfRandom;
	private Behave.Runtime.TickForwardShort DIFSIfRandom;
	private Behave.Runtime.TickForward DTFIfRandom;
	private Behave.Runtime.TickForwardShort DTFSIfRandom;
	private Behave.Runtime.TickForwardProperty DTFPIfRandom;
	private Behave.Runtime.ResetForward DRFIfRandom;
	private Behave.Runtime.ResetForwardShort DRFSIfRandom;
	private Behave.Runtime.ResetForwardProperty DRFPIfRandom;
	/// <summary>
	/// The value -1 means no component is active. SetActiveComponent(-1) restores this state, with
	/// a null asset component and a null reference tree.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Starts at -1, and ActiveID reports it unchanged by the members here.
	/// </summary>
	private int activeID = -1;
	private Component m_ActiveAssetComponent;
	private Tree m_ActiveReferenceTree;
	/// <summary>
	/// Both last-ticked fields start at Unknown, and Reset returns them to Unknown.
	/// </summary>
	private BLBehaviourLibraryByrds.ActionType lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
	private BLBehaviourLibraryByrds.DecoratorType lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
	/// <summary>
	/// Flag and index fields start from their initializers: each init field is true, each rst field
	/// is false, and idx1 and idx15 are 0.
	/// </summary>
	private bool rst0;
	private bool init0 = true;
	/// <summary>
	/// Each ref field holds its own subtree instance. ref5 and ref10 are two distinct objects of
	/// the same type, so components 5 and 10 never share one instance.
	/// </summary>
	private Tree ref2 = new BTBehaviourLibraryByrdsC0T1();
	private bool rst1;
	private int idx1 = 0;
	private int idx3;
	private int idx7;
	private bool init4 = true;
	private Tree ref5 = new BTBehaviourLibraryByrdsC0T2();
	private bool rst3;
	private bool init6 = true;
	private bool rst4;
	private bool init8 = true;
	private Tree ref10 = new BTBehaviourLibraryByrdsC0T2();
	private Tree ref11 = new BTBehaviourLibraryByrdsC0T3();
	private bool rst5;
	private bool rst6;
	private bool rst7;
	private bool init9 = true;
	private bool rst10;
	private int idx15 = 0;
	private bool init12 = true;
	private bool rst8;
	private bool init13 = true;
	private bool init14 = true;
	private Tree ref16 = new BTBehaviourLibraryByrdsC0T4();
	private bool rst15;
	private bool init17 = true;
	private bool rst13;
	private bool rst16;
	private bool rst17;
	private bool rst12;
	private bool rst9;
	private bool rst11;
	private bool rst2;
	private bool rst14;

	/// <summary>
	/// Calls Core.Init first, then registers this tree and the agent with Debugging and marks the
	/// registration, then runs base.Init. The agent's forwards are reflected only when reflectAgent
	/// is true.
	/// </summary>
	internal BTBehaviourLibraryByrdsC0T0(IAgent agent, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		
		Debugging.Register(this, agent);
		m_DidRegisterDebug = true;
		base.Init(agent);
		if (reflectAgent) ReflectForwards(agent);
	}
	
	/// <summary>
	/// Shorthand for the agent constructor with reflectAgent set to true.
	/// </summary>
	internal BTBehaviourLibraryByrdsC0T0(IAgent agent): this(agent, true) {}
	
	/// <summary>
	/// Only calls Core.Init. Debugging registration and base.Init are skipped, so
	/// m_DidRegisterDebug stays false.
	/// </summary>
	internal BTBehaviourLibraryByrdsC0T0()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override int ActiveContext { get { return (int)activeContext; } }
	
	/// <summary>
	/// A fixed frequency of 3, the same for every agent and tick.
	/// </summary>
	public override float Frequency { get { return 3f; } }
	
	public override int ActiveID { get { return activeID; } }
	
	public override int LastTicked { get { return lastTicked; } }
	
	/// <summary>
	/// The setter casts the int to ActionType and also copies it into lastTicked. For example,
	/// setting LastTickedAction and then LastTickedDecorator leaves lastTicked holding the
	/// decorator's value.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryByrds.ActionType)value; lastTicked = (int)lastTickedAction; } }
	
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryByrds.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	
	public override float LastTickTime { get { return lastTickTime; } }
	
	/// <summary>
	/// A constant name, which ToString also returns.
	/// </summary>
	public override string Name { get { return "FLYING.RavenBehaviour"; } }
	
	public override string ToString() { return Name; }
	
	public override int ActiveComponent { get { return activeComponent; } }
	
	public override bool TickInit { get { return m_Init; } }
	
	/// <summary>
	/// A fixed size constant that does not depend on any field.
	/// </summary>
	public override int DataSize { get { return 727; } }
	
	/// <summary>
	/// When the garbage collector finalizes this tree, it is removed from Debugging.
	/// </summary>
	~BTBehaviourLibraryByrdsC0T0() { Debugging.Unregister(this); }
	
	public override bool DebugAvailable { get { return true; } }
	
	/// <summary>
	/// Each read calls TreeAssetData(0, 0, this) again rather than returning a cached object.
	/// SetActiveComponent casts the result to Behave.Assets.Tree.
	/// </summary>
	public override object AssetData { get { return BLBehaviourLibraryByrds.TreeAssetData(0, 0, this); } }
	
	public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }
	
	public override object ActiveReferenceTree { get { return m_ActiveReferenceTree; } }
	
	/// <summary>
	/// Sets the active component id, looks up its asset component, and picks the matching nested
	/// tree. The debugger is told about the change only after a registered construction.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		// The id must be -1 or a valid index into the asset's Components. Any other value makes
		// the indexer fail before the reference tree is updated.
		m_ActiveAssetComponent = (id == -1) ? null : ((Behave.Assets.Tree)AssetData).Components[id];
		// Only ids 2, 5, 10, 11 and 16 map to a nested tree. For example, SetActiveComponent(10)
		// selects ref10, while SetActiveComponent(3) sets a component but a null reference tree.
		switch (id)
		{
			case 2: m_ActiveReferenceTree = ref2; break;
			case 5: m_ActiveReferenceTree = ref5; break;
			case 10: m_ActiveReferenceTree = ref10; break;
			case 11: m_ActiveReferenceTree = ref11; break;
			case 16: m_ActiveReferenceTree = ref16; break;
			default: m_ActiveReferenceTree = null; break;
		}
		if (m_DidRegisterDebug)	Debugging.Update(this);
	}
	
	/// <summary>
	/// Context and time are recorded before Tick1 runs, so Tick1 sees them already updated.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// When this tree ticks itself, the sender is this tree, so the cast reads its own
		// activeContext back and the value is unchanged. When another tree is the sender, that
		// tree's context is adopted.
		activeContext = (BLBehaviourLibraryByrds.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		var ret = Tick1(agent, sender, data);
		// The reset happens only when this tree is its own sender and the result is not Running. A
		// Success or Failure reached while another tree is the sender leaves the state in place.
		if ((ret != BehaveResult.Running) && (sender == this)) Reset(agent, sender, data);
		return ret;
	}
	
	/// <summary>
	/// Clears the last-ticked action, the last-ticked decorator and the context to Unknown.
	/// lastTicked and lastTickTime keep their values.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryByrds.ContextType.Unknown;
		// Reset1 runs only after the three fields above are cleared, so it always starts from
		// Unknown values.
		Reset1(agent, sender, data);
	}
	
}
