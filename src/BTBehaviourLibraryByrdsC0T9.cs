/*
 * Holds one agent's runtime state for a behaviour tree named FLYING.EagleBehaviour and reports
 * that state to the runtime and its debugger. The agent constructor resets every tracking field
 * and creates five referenced subtrees. It then registers with Debugging, initialises the base
 * Tree and can call ReflectForwards. Each Tick records the sender's context and the current time,
 * then runs Tick0. A run this tree started itself is reset once it ends with anything other than
 * Running. SetActiveComponent keeps the component id, asset component and referenced subtree in
 * step, and refreshes the debugger only after registration.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryByrdsC0T9 : Tree
{
	/// <summary>
	/// Assigns the same values the field initialisers use, so each new tree starts with no active
	/// component or id (-1), unknown last action and decorator, and fresh subtree instances.
	/// Core.Init runs before Debugging.Register and base.Init. m_DidRegisterDebug is set straight
	/// after registering, because SetActiveComponent checks it before calling Debugging.Update.
	/// </summary>
	internal BTBehaviourLibraryByrdsC0T9(IAgent agent, bool reflectAgent)
	{
		activeComponent = -1;
		activeID = -1;
		lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
		init1 = true;
		init3 = true;
		init5 = true;
		ref6 = new BTBehaviourLibraryByrdsC0T11();
		init7 = true;
		ref8 = new BTBehaviourLibraryByrdsC0T12();
		init9 = true;
		init10 = true;
		init11 = true;
		init13 = true;
		init14 = true;
		ref15 = new BTBehaviourLibraryByrdsC0T10();
		ref16 = new BTBehaviourLibraryByrdsC0T1();
		ref17 = new BTBehaviourLibraryByrdsC0T2();
		Core.Init();
		Debugging.Register(this, agent);
		m_DidRegisterDebug = true;
		base.Init(agent);
		// With reflectAgent false, ReflectForwards is skipped and no forward delegates are set
		// here. The one-argument overload always passes true.
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	internal BTBehaviourLibraryByrdsC0T9(IAgent agent) : this(agent, true)
	{
	}

	/// <summary>
	/// -1 means no component is active. SetActiveComponent maps -1 to a null asset component and a
	/// null reference tree.
	/// </summary>
	private int activeComponent = -1;
	private int activeID = -1;
	private BLBehaviourLibraryByrds.ActionType lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
	private BLBehaviourLibraryByrds.DecoratorType lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
	private float lastTickTime;
	/// <summary>
	/// Both the LastTickedAction and LastTickedDecorator setters write this field, so it holds
	/// whichever of the two was set most recently, cast to int.
	/// </summary>
	private int lastTicked;
	private BLBehaviourLibraryByrds.ContextType activeContext;
	private bool m_Init;
	private bool m_DidRegisterDebug;
	/// <summary>
	/// The delegates come in groups of eight per name, such as Stop or Wait. Each group has two
	/// TickForward, two TickForwardShort, one TickForwardProperty, one ResetForward, one
	/// ResetForwardShort and one ResetForwardProperty field.
	/// </summary>
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFRandomRotate;
	private TickForwardShort AIFSRandomRotate;
	private TickForward ATFRandomRotate;
	private TickForwardShort ATFSRandomRotate;
	private TickForwardProperty ATFPRandomRotate;
	private ResetForward ARFRandomRotate;
	private ResetForwardShort ARFSRandomRotate;
	private ResetForwardProperty ARFPRandomRotate;
	private TickForward AIFFlyRandomDir;
	private TickForwardShort AIFSFlyRandomDir;
	private TickForward ATFFlyRandomDir;
	private TickForwardShort ATFSFlyRandomDir;
	private TickForwardProperty ATFPFlyRandomDir;
	private ResetForward ARFFlyRandomDir;
	private ResetForwardShort ARFSFlyRandomDir;
	private ResetForwardProperty ARFPFlyRandomDir;
	private TickForward AIFStopFlying;
	private TickForwardShort AIFSStopFlying;
	private TickForward ATFStopFlying;
	private TickForwardShort ATFSStopFlying;
	private TickForwardProperty ATFPStopFlying;
	private ResetForward ARFStopFlying;
	private ResetForwardShort ARFSStopFlying;
	private ResetForwardProperty ARFPStopFlying;
	private TickForward AIFEvadePlayer;
	private TickForwardShort AIFSEvadePlayer;
	private TickForward ATFEvadePlayer;
	private TickForwardShort ATFSEvadePlayer;
	private TickForwardProperty ATFPEvadePlayer;
	private ResetForward ARFEvadePlayer;
	private ResetForwardShort ARFSEvadePlayer;
	private ResetForwardProperty ARFPEvadePlayer;
	private TickForward AIFDieEffect;
	private TickForwardShort AIFSDieEffect;
	private TickForward ATFDieEffect;
	private TickForwardShort ATFSDieEffect;
	private TickForwardProperty ATFPDieEffect;
	private ResetForward ARFDieEffect;
	private ResetForwardShort ARFSDieEffect;
	private ResetForwardProperty ARFPDieEffect;
	private TickForward AIFNotifyDeath;
	private TickForwardShort AIFSNotifyDeath;
	private TickForward ATFNotifyDeath;
	private TickForwardShort ATFSNotifyDeath;
	private TickForwardProperty ATFPNotifyDeath;
	private ResetForward ARFNotifyDeath;
	private ResetForwardShort ARFSNotifyDeath;
	private ResetForwardProperty ARFPNotifyDeath;
	private TickForward AIFAdjustExperience;
	private TickForwardShort AIFSAdjustExperience;
	private TickForward ATFAdjustExperience;
	private TickForwardShort ATFSAdjustExperience;
	private TickForwardProperty ATFPAdjustExperience;
	private ResetForward ARFAdjustExperience;
	private ResetForwardShort ARFSAdjustExperience;
	private ResetForwardProperty ARFPAdjustExperience;
	private TickForward AIFDestroy;
	private TickForwardShort AIFSDestroy;
	private TickForward ATFDestroy;
	private TickForwardShort ATFSDestroy;
	private TickForwardProperty ATFPDestroy;
	private ResetForward ARFDestroy;
	private ResetForwardShort ARFSDestroy;
	private ResetForwardProperty ARFPDestroy;
	private TickForward AIFWalkRandomDir;
	private TickForwardShort AIFSWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private TickForwardShort ATFSWalkRandomDir;
	private TickForwardProperty ATFPWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private ResetForwardShort ARFSWalkRandomDir;
	private ResetForwardProperty ARFPWalkRandomDir;
	private TickForward AIFFly;
	private TickForwardShort AIFSFly;
	private TickForward ATFFly;
	private TickForwardShort ATFSFly;
	private TickForwardProperty ATFPFly;
	private ResetForward ARFFly;
	private ResetForwardShort ARFSFly;
	private ResetForwardProperty ARFPFly;
	/// <summary>
	/// From here the groups use a D prefix instead of an A prefix, for names such as Duration and
	/// IfGrounded. Each group still has the same eight delegate types in the same order.
	/// </summary>
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	private TickForward DIFIfGrounded;
	private TickForwardShort DIFSIfGrounded;
	private TickForward DTFIfGrounded;
	private TickForwardShort DTFSIfGrounded;
	private TickForwardProperty DTFPIfGrounded;
	private ResetForward DRFIfGrounded;
	private ResetForwardShort DRFSIfGrounded;
	private ResetForwardProperty DRFPIfGrounded;
	private TickForward DIFWhileAlive;
	private TickForwardShort DIFSWhileAlive;
	private TickForward DTFWhileAlive;
	private TickForwardShort DTFSWhileAlive;
	private TickForwardProperty DTFPWhileAlive;
	private ResetForward DRFWhileAlive;
	private ResetForwardShort DRFSWhileAlive;
	private ResetForwardProperty DRFPWhileAlive;
	private TickForward DIFWhilePlayerNotInRange;
	private TickForwardShort DIFSWhilePlayerNotInRange;
	private TickForward DTFWhilePlayerNotInRange;
	private TickForwardShort DTFSWhilePlayerNotInRange;
	private TickForwardProperty DTFPWhilePlayerNotInRange;
	private ResetForward DRFWhilePlayerNotInRange;
	private ResetForwardShort DRFSWhilePlayerNotInRange;
	private ResetForwardProperty DRFPWhilePlayerNotInRange;
	private TickForward DIFWhilePlayerInRange;
	private TickForwardShort DIFSWhilePlayerInRange;
	private TickForward DTFWhilePlayerInRange;
	private TickForwardShort DTFSWhilePlayerInRange;
	private TickForwardProperty DTFPWhilePlayerInRange;
	private ResetForward DRFWhilePlayerInRange;
	private ResetForwardShort DRFSWhilePlayerInRange;
	private ResetForwardProperty DRFPWhilePlayerInRange;
	private TickForward DIFIfNotFlying;
	private TickForwardShort DIFSIfNotFlying;
	private TickForward DTFIfNotFlying;
	private TickForwardShort DTFSIfNotFlying;
	private TickForwardProperty DTFPIfNotFlying;
	private ResetForward DRFIfNotFlying;
	private ResetForwardShort DRFSIfNotFlying;
	private ResetForwardProperty DRFPIfNotFlying;
	private TickForward DIFIfFlying;
	private TickForwardShort DIFSIfFlying;
	private TickForward DTFIfFlying;
	private TickForwardShort DTFSIfFlying;
	private TickForwardProperty DTFPIfFlying;
	private ResetForward DRFIfFlying;
	private ResetForwardShort DRFSIfFlying;
	private ResetForwardProperty DRFPIfFlying;
	private TickForward DIFIfRandom;
	private TickForwardShort DIFSIfRandom;
	private TickForward DTFIfRandom;
	private TickForwardShort DTFSIfRandom;
	private TickForwardProperty DTFPIfRandom;
	private ResetForward DRFIfRandom;
	private ResetForwardShort DRFSIfRandom;
	private ResetForwardProperty DRFPIfRandom;
	/// <summary>
	/// The initN flags and refN subtrees share one numbering. Each refN number matches a case in
	/// SetActiveComponent, so activating component 6 reports ref6 as the active reference tree.
	/// </summary>
	private bool init1 = true;
	private bool init3 = true;
	private bool init5 = true;
	private Tree ref6 = new BTBehaviourLibraryByrdsC0T11();
	private bool init7 = true;
	private Tree ref8 = new BTBehaviourLibraryByrdsC0T12();
	private bool init9 = true;
	private bool init10 = true;
	private bool init11 = true;
	private bool init13 = true;
	private bool init14 = true;
	private Tree ref15 = new BTBehaviourLibraryByrdsC0T10();
	private Tree ref16 = new BTBehaviourLibraryByrdsC0T1();
	private Tree ref17 = new BTBehaviourLibraryByrdsC0T2();

	/// <summary>
	/// Runs only Core.Init, with no debug registration and no base.Init. m_DidRegisterDebug
	/// therefore stays false, and SetActiveComponent never calls Debugging.Update on an instance
	/// built this way.
	/// </summary>
	internal BTBehaviourLibraryByrdsC0T9()
	{
		Core.Init();
	}

	public override int ActiveContext
	{
		get
		{
			// Holds the sender's context from the latest Tick. After Reset it reads as
			// ContextType.Unknown cast to int.
			return (int) activeContext;
		}
	}

	public override float Frequency
	{
		get
		{
			return 3;
		}
	}

	public override int ActiveID
	{
		get
		{
			return activeID;
		}
	}

	public override int LastTicked
	{
		get
		{
			return lastTicked;
		}
	}

	public override int LastTickedAction
	{
		get
		{
			return (int) lastTickedAction;
		}
		set
		{
			// Also overwrites lastTicked. For example, setting 5 makes both LastTickedAction and
			// LastTicked read 5 until a decorator is set.
			lastTickedAction = (BLBehaviourLibraryByrds.ActionType) value;
			lastTicked = (int) lastTickedAction;
		}
	}

	public override int LastTickedDecorator
	{
		get
		{
			return (int) lastTickedDecorator;
		}
		set
		{
			// Mirrors the action setter: lastTicked now follows the decorator value and hides any
			// earlier action value.
			lastTickedDecorator = (BLBehaviourLibraryByrds.DecoratorType) value;
			lastTicked = (int) lastTickedDecorator;
		}
	}

	public override float LastTickTime
	{
		get
		{
			return lastTickTime;
		}
	}

	public override string Name
	{
		get
		{
			return "FLYING.EagleBehaviour";
		}
	}

	public override string ToString()
	{
		return Name;
	}

	public override int ActiveComponent
	{
		get
		{
			return activeComponent;
		}
	}

	public override bool TickInit
	{
		get
		{
			return m_Init;
		}
	}

	public override int DataSize
	{
		get
		{
			return 714;
		}
	}

	~BTBehaviourLibraryByrdsC0T9()
	{
		// Unregisters from Debugging when the garbage collector finalises the instance.
		Debugging.Unregister(this);
	}

	public override bool DebugAvailable
	{
		get
		{
			return true;
		}
	}

	public override object AssetData
	{
		get
		{
			// Built on every read rather than cached. SetActiveComponent casts the result to
			// Behave.Assets.Tree to look up a component by id.
			return BLBehaviourLibraryByrds.TreeAssetData(0, 9, this);
		}
	}

	public override object ActiveAssetComponent
	{
		get
		{
			// Holds whatever SetActiveComponent stored last. It is null while no component is
			// active.
			return m_ActiveAssetComponent;
		}
	}

	public override object ActiveReferenceTree
	{
		get
		{
			// Is one of ref6, ref8, ref15, ref16 or ref17, or null for any other component id.
			return m_ActiveReferenceTree;
		}
	}

	private void SetActiveComponent(int id)
	{
		// Updates the id, asset component and reference tree together, so the three debug-facing
		// properties agree after each call.
		activeComponent = id;
		// An id of -1 gives null without touching AssetData. Any other id is used directly as an
		// index into Components.
		m_ActiveAssetComponent = ((id == -1) ? null : ((Behave.Assets.Tree) AssetData).Components[id]);
		// Only ids 6, 8, 15, 16 and 17 point at a referenced subtree. Every other id, -1 included,
		// clears m_ActiveReferenceTree.
		switch (id)
		{
			case 6:
			{
				m_ActiveReferenceTree = ref6;
			}
			break;
			case 8:
			{
				m_ActiveReferenceTree = ref8;
			}
			break;
			case 15:
			{
				m_ActiveReferenceTree = ref15;
			}
			break;
			case 16:
			{
				m_ActiveReferenceTree = ref16;
			}
			break;
			case 17:
			{
				m_ActiveReferenceTree = ref17;
			}
			break;
			default:
			{
				m_ActiveReferenceTree = null;
			}
			break;
		}
		// Skipped for instances from the parameterless constructor, which never register with
		// Debugging.
		if (m_DidRegisterDebug)
		{
			Debugging.Update(this);
		}
	}

	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// The context comes from the sender, so when another tree ticks this one, this tree
		// reports the caller's context.
		activeContext = (BLBehaviourLibraryByrds.ContextType) sender.ActiveContext;
		lastTickTime = Resources.Time;
		BehaveResult result = Tick0(agent, sender, data);
		// Only a self-started tick resets here, and only once it finishes, for example with
		// Success or Failure. When another tree is the sender, the result is returned without
		// resetting this tree's state.
		if ((result != BehaveResult.Running) && (sender == this))
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Clears the last action, decorator and context before Reset0 runs. lastTicked,
		// lastTickTime and activeComponent are left as they were.
		lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryByrds.ContextType.Unknown;
		Reset0(agent, sender, data);
	}

	/// <summary>
	/// Written only by SetActiveComponent, together with activeComponent and m_ActiveReferenceTree.
	/// </summary>
	private Behave.Assets.Component m_ActiveAssetComponent;

	private Tree m_ActiveReferenceTree;

	/// <summary>
	/// The numbered idx fields are integers and the rst fields are booleans. No member above reads
	/// or writes them.
	/// </summary>
	private int idx0;

	private bool rst0;

	private bool rst1;

	private int idx2;

	private bool rst2;

	private bool rst3;

	private int idx4;

	private bool rst4;

	private bool rst5;

	private bool rst6;

	private bool rst7;

	private bool rst8;

	private bool rst9;

	private bool rst10;

	private bool rst11;

	private int idx12;

	private bool rst12;

	private bool rst13;

	private bool rst14;

	private bool rst15;

	private bool rst16;

	private bool rst17;
}
