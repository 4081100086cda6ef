/*
 * Runs one behaviour tree named FLYING.WrenBehaviour as a Tree subclass, reporting fixed metadata
 * and tracking the active action, decorator, context and component. A tick copies the sender's
 * active context and the current time, delegates to Tick0, and calls Reset at once when the result
 * is not Running and the tree ticked itself as sender. Reset sets the last-ticked action, the
 * last-ticked decorator and the context to Unknown before calling Reset0. Constructing with an
 * agent initialises Core, registers the tree for debugging, calls Init and optionally
 * ReflectForwards, and the finalizer unregisters it.
 */
using Behave.Runtime;
using Component = Behave.Assets.Component;

public partial class BTBehaviourLibraryByrdsC0T5 : Tree
{
    /// <summary>
    /// Set from Resources.Time at the start of every Tick, before Tick0 runs, and returned by
    /// LastTickTime.
    /// </summary>
    float lastTickTime;
    int lastTicked; //ActionType int typed for the active action id. DecoratorType int typed as the active decorator id
    /// <summary>
    /// Overwritten on every Tick with the sender's ActiveContext cast to ContextType, so a subtree
    /// ticked by a parent reports the parent's context; Reset puts it back to Unknown.
    /// </summary>
    BLBehaviourLibraryByrds.ContextType activeContext;
    /// <summary>
    /// -1 means no component is active; SetActiveComponent(-1) also sets the asset component and
    /// the reference tree to null.
    /// </summary>
    int activeComponent = -1;
    int activeID = -1;
    /// <summary>
    /// Reset sets this field and lastTickedDecorator straight to Unknown without touching
    /// lastTicked, so LastTicked keeps its old value after a reset until one of the two setters
    /// runs again.
    /// </summary>
    BLBehaviourLibraryByrds.ActionType lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown;
    BLBehaviourLibraryByrds.DecoratorType lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown;

    bool m_Init;
    /// <summary>
    /// Set only by the agent constructor, right after Debugging.Register; SetActiveComponent checks
    /// it so instances built with the parameterless constructor never call Debugging.Update.
    /// </summary>
    bool m_DidRegisterDebug;

    /// <summary>
    /// Delegate fields come in groups of eight per action name (two TickForward, two
    /// TickForwardShort, one TickForwardProperty and one of each Reset type); the A-prefixed groups
    /// run through Fly.
    /// </summary>
    TickForward AIFStop;
    TickForwardShort AIFSStop;
    TickForward ATFStop;
    TickForwardShort ATFSStop;
    TickForwardProperty ATFPStop;
    ResetForward ARFStop;
    ResetForwardShort ARFSStop;
    ResetForwardProperty ARFPStop;
    TickForward AIFWait;
    TickForwardShort AIFSWait;
    TickForward ATFWait;
    TickForwardShort ATFSWait;
    TickForwardProperty ATFPWait;
    ResetForward ARFWait;
    ResetForwardShort ARFSWait;
    ResetForwardProperty ARFPWait;
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    TickForward AIFRandomRotate;
    TickForwardShort AIFSRandomRotate;
    TickForward ATFRandomRotate;
    TickForwardShort ATFSRandomRotate;
    TickForwardProperty ATFPRandomRotate;
    ResetForward ARFRandomRotate;
    ResetForwardShort ARFSRandomRotate;
    ResetForwardProperty ARFPRandomRotate;
    TickForward AIFFlyRandomDir;
    TickForwardShort AIFSFlyRandomDir;
    TickForward ATFFlyRandomDir;
    TickForwardShort ATFSFlyRandomDir;
    TickForwardProperty ATFPFlyRandomDir;
    ResetForward ARFFlyRandomDir;
    ResetForwardShort ARFSFlyRandomDir;
    ResetForwardProperty ARFPFlyRandomDir;
    TickForward AIFStopFlying;
    TickForwardShort AIFSStopFlying;
    TickForward ATFStopFlying;
    TickForwardShort ATFSStopFlying;
    TickForwardProperty ATFPStopFlying;
    ResetForward ARFStopFlying;
    ResetForwardShort ARFSStopFlying;
    ResetForwardProperty ARFPStopFlying;
    TickForward AIFEvadePlayer;
    TickForwardShort AIFSEvadePlayer;
    TickForward ATFEvadePlayer;
    TickForwardShort ATFSEvadePlayer;
    TickForwardProperty ATFPEvadePlayer;
    ResetForward ARFEvadePlayer;
    ResetForwardShort ARFSEvadePlayer;
    ResetForwardProperty ARFPEvadePlayer;
    TickForward AIFDieEffect;
    TickForwardShort AIFSDieEffect;
    TickForward ATFDieEffect;
    TickForwardShort ATFSDieEffect;
    TickForwardProperty ATFPDieEffect;
    ResetForward ARFDieEffect;
    ResetForwardShort ARFSDieEffect;
    ResetForwardProperty ARFPDieEffect;
    TickForward AIFNotifyDeath;
    TickForwardShort AIFSNotifyDeath;
    TickForward ATFNotifyDeath;
    TickForwardShort ATFSNotifyDeath;
    TickForwardProperty ATFPNotifyDeath;
    ResetForward ARFNotifyDeath;
    ResetForwardShort ARFSNotifyDeath;
    ResetForwardProperty ARFPNotifyDeath;
    TickForward AIFAdjustExperience;
    TickForwardShort AIFSAdjustExperience;
    TickForward ATFAdjustExperience;
    TickForwardShort ATFSAdjustExperience;
    TickForwardProperty ATFPAdjustExperience;
    ResetForward ARFAdjustExperience;
    ResetForwardShort ARFSAdjustExperience;
    ResetForwardProperty ARFPAdjustExperience;
    TickForward AIFDestroy;
    TickForwardShort AIFSDestroy;
    TickForward ATFDestroy;
    TickForwardShort ATFSDestroy;
    TickForwardProperty ATFPDestroy;
    ResetForward ARFDestroy;
    ResetForwardShort ARFSDestroy;
    ResetForwardProperty ARFPDestroy;
    TickForward AIFWalkRandomDir;
    TickForwardShort AIFSWalkRandomDir;
    TickForward ATFWalkRandomDir;
    TickForwardShort ATFSWalkRandomDir;
    TickForwardProperty ATFPWalkRandomDir;
    ResetForward ARFWalkRandomDir;
    ResetForwardShort ARFSWalkRandomDir;
    ResetForwardProperty ARFPWalkRandomDir;
    TickForward AIFFly;
    TickForwardShort AIFSFly;
    TickForward ATFFly;
    TickForwardShort ATFSFly;
    TickForwardProperty ATFPFly;
    ResetForward ARFFly;
    ResetForwardShort ARFSFly;
    ResetForwardProperty ARFPFly;
    /// <summary>
    /// The same eight-field pattern repeats with a D prefix for each decorator name, from Duration
    /// through IfRandom.
    /// </summary>
    TickForward DIFDuration;
    TickForwardShort DIFSDuration;
    TickForward DTFDuration;
    TickForwardShort DTFSDuration;
    TickForwardProperty DTFPDuration;
    ResetForward DRFDuration;
    ResetForwardShort DRFSDuration;
    ResetForwardProperty DRFPDuration;
    TickForward DIFIfGrounded;
    TickForwardShort DIFSIfGrounded;
    TickForward DTFIfGrounded;
    TickForwardShort DTFSIfGrounded;
    TickForwardProperty DTFPIfGrounded;
    ResetForward DRFIfGrounded;
    ResetForwardShort DRFSIfGrounded;
    ResetForwardProperty DRFPIfGrounded;
    TickForward DIFWhileAlive;
    TickForwardShort DIFSWhileAlive;
    TickForward DTFWhileAlive;
    TickForwardShort DTFSWhileAlive;
    TickForwardProperty DTFPWhileAlive;
    ResetForward DRFWhileAlive;
    ResetForwardShort DRFSWhileAlive;
    ResetForwardProperty DRFPWhileAlive;
    TickForward DIFWhilePlayerNotInRange;
    TickForwardShort DIFSWhilePlayerNotInRange;
    TickForward DTFWhilePlayerNotInRange;
    TickForwardShort DTFSWhilePlayerNotInRange;
    TickForwardProperty DTFPWhilePlayerNotInRange;
    ResetForward DRFWhilePlayerNotInRange;
    ResetForwardShort DRFSWhilePlayerNotInRange;
    ResetForwardProperty DRFPWhilePlayerNotInRange;
    TickForward DIFWhilePlayerInRange;
    TickForwardShort DIFSWhilePlayerInRange;
    TickForward DTFWhilePlayerInRange;
    TickForwardShort DTFSWhilePlayerInRange;
    TickForwardProperty DTFPWhilePlayerInRange;
    ResetForward DRFWhilePlayerInRange;
    ResetForwardShort DRFSWhilePlayerInRange;
    ResetForwardProperty DRFPWhilePlayerInRange;
    TickForward DIFIfNotFlying;
    TickForwardShort DIFSIfNotFlying;
    TickForward DTFIfNotFlying;
    TickForwardShort DTFSIfNotFlying;
    TickForwardProperty DTFPIfNotFlying;
    ResetForward DRFIfNotFlying;
    ResetForwardShort DRFSIfNotFlying;
    ResetForwardProperty DRFPIfNotFlying;
    TickForward DIFIfFlying;
    TickForwardShort DIFSIfFlying;
    TickForward DTFIfFlying;
    TickForwardShort DTFSIfFlying;
    TickForwardProperty DTFPIfFlying;
    ResetForward DRFIfFlying;
    ResetForwardShort DRFSIfFlying;
    ResetForwardProperty DRFPIfFlying;
    TickForward DIFIfRandom;
    TickForwardShort DIFSIfRandom;
    TickForward DTFIfRandom;
    TickForwardShort DTFSIfRandom;
    TickForwardProperty DTFPIfRandom;
    ResetForward DRFIfRandom;
    ResetForwardShort DRFSIfRandom;
    ResetForwardProperty DRFPIfRandom;

    /// <summary>
    /// The init flags start true and the referenced subtrees are built before anything else, so
    /// Init and ReflectForwards run on a fully populated tree.
    /// </summary>
    internal BTBehaviourLibraryByrdsC0T5(IAgent agent, bool reflectAgent)
    {
        init1 = true;
        init3 = true;
        init5 = true;
        ref6 = new BTBehaviourLibraryByrdsC0T7();
        init7 = true;
        ref8 = new BTBehaviourLibraryByrdsC0T8();
        init9 = true;
        init10 = true;
        init11 = true;
        init13 = true;
        init14 = true;
        ref15 = new BTBehaviourLibraryByrdsC0T6();
        ref16 = new BTBehaviourLibraryByrdsC0T1();
        ref17 = new BTBehaviourLibraryByrdsC0T2();
        // Core.Init runs before Debugging.Register, and the registration flag is set only after
        // registering succeeds without throwing.
        Core.Init();
        Debugging.Register(this, agent);
        m_DidRegisterDebug = true;
        Init(agent);
        // Passing false skips ReflectForwards but still registers debugging and calls Init.
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Shorthand for the agent constructor with reflection turned on.
    /// </summary>
    internal BTBehaviourLibraryByrdsC0T5(IAgent agent) : this(agent, true) { }

    /// <summary>
    /// Only initialises Core: debugging is not registered, Init is not called and
    /// m_DidRegisterDebug stays false.
    /// </summary>
    internal BTBehaviourLibraryByrdsC0T5()
    {
        Core.Init();
    }

    /* Init code generation>*/
    bool init1 = true;
    bool init3 = true;
    bool init5 = true;
    /// <summary>
    /// Returned as ActiveReferenceTree when SetActiveComponent receives id 6; ref8, ref15, ref16
    /// and ref17 pair with ids 8, 15, 16 and 17 in the same way.
    /// </summary>
    Tree ref6 = new BTBehaviourLibraryByrdsC0T7();
    bool init7 = true;
    Tree ref8 = new BTBehaviourLibraryByrdsC0T8();
    bool init9 = true;
    bool init10 = true;
    bool init11 = true;
    bool init13 = true;
    bool init14 = true;
    Tree ref15 = new BTBehaviourLibraryByrdsC0T6();
    Tree ref16 = new BTBehaviourLibraryByrdsC0T1();
    Tree ref17 = new BTBehaviourLibraryByrdsC0T2();
    /*<Init code generation */

    public override int ActiveContext
    {
        get
        {
            return (int)activeContext;
        }
    }
    /// <summary>
    /// A constant 3 for every instance; nothing in this class changes it.
    /// </summary>
    public override float Frequency
    {
        get { return 3; }
    }
    public override int ActiveID
    {
        get { return activeID; }
    }
    public override int LastTicked
    {
        get { return lastTicked; }
    }
    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        // Casts the int to ActionType and copies it into lastTicked. For example, setting the
        // action and then the decorator leaves LastTicked reporting the decorator's value, because
        // the later setter overwrites it.
        set
        {
            lastTickedAction = (BLBehaviourLibraryByrds.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }
    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        // Mirrors the action setter, so lastTicked always holds whichever of the two setters ran
        // last.
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryByrds.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }
    public override float LastTickTime
    {
        get { return lastTickTime; }
    }
    /// <summary>
    /// Also returned by ToString, so logging an instance prints this name.
    /// </summary>
    public override string Name
    {
        get { return "FLYING.WrenBehaviour"; }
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
        get { return m_Init; }
    }
    public override int DataSize
    {
        get { return 706; }
    }
    /// <summary>
    /// Runs during garbage collection and calls Debugging.Unregister even for instances built with
    /// the parameterless constructor, which never registered.
    /// </summary>
    ~BTBehaviourLibraryByrdsC0T5()
    {
        Debugging.Unregister(this);
    }
    public override bool DebugAvailable
    {
        get { return true; }
    }
    /// <summary>
    /// Calls BLBehaviourLibraryByrds.TreeAssetData anew on every read; SetActiveComponent reads it
    /// once per call with a non-negative id.
    /// </summary>
    public override object AssetData
    {
        get { return BLBehaviourLibraryByrds.TreeAssetData(0, 5, this); }
    }

    /// <summary>
    /// Changed only by SetActiveComponent; it holds the asset component whose index equals
    /// activeComponent.
    /// </summary>
    Component m_ActiveAssetComponent;
    public override object ActiveAssetComponent
    {
        get { return m_ActiveAssetComponent; }
    }
    /// <summary>
    /// Non-null only while the active component id is 6, 8, 15, 16 or 17.
    /// </summary>
    Tree m_ActiveReferenceTree;
    public override object ActiveReferenceTree
    {
        get { return m_ActiveReferenceTree; }
    }

    /// <summary>
    /// Updates three pieces of state together: the id, the matching asset component and the
    /// referenced subtree. For example, id 8 selects Components[8] and ref8, while id 3 selects
    /// Components[3] and sets the reference tree to null.
    /// </summary>
    void SetActiveComponent(int id)
    {
        activeComponent = id;
        // The -1 check comes first so that clearing the component never reads AssetData or indexes
        // Components with a negative id.
        m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[id];
        switch (id)
        {
            case 6: m_ActiveReferenceTree = ref6; break;
            case 8: m_ActiveReferenceTree = ref8; break;
            case 15: m_ActiveReferenceTree = ref15; break;
            case 16: m_ActiveReferenceTree = ref16; break;
            case 17: m_ActiveReferenceTree = ref17; break;
            default: m_ActiveReferenceTree = null; break;
        }
        // Debugging.Update is sent only for trees registered by the agent constructor, so the
        // debugger is not told about instances it never saw.
        if (m_DidRegisterDebug)
        {
            Debugging.Update(this);
        }
    }

	/*Tick code generation>*/
     public override BehaveResult Tick(IAgent agent, Tree sender, object data) { activeContext = (BLBehaviourLibraryByrds.ContextType)sender.ActiveContext; lastTickTime = Resources.Time; var result = Tick0(agent, sender, data); if (result != BehaveResult.Running && sender == this) { Reset(agent, sender, data); } return result; }
    /*<Tick code generation */

     
	/*Reset code generation>*/
     public override void Reset(IAgent agent, Tree sender, object data) { lastTickedAction = BLBehaviourLibraryByrds.ActionType.Unknown; lastTickedDecorator = BLBehaviourLibraryByrds.DecoratorType.Unknown; activeContext = BLBehaviourLibraryByrds.ContextType.Unknown; Reset0(agent, sender, data); }
    /*<Reset code generation */
    int idx0 = default(int);
    /// <summary>
    /// Like idx0 just above, these fields start at their default values, false for every rst field
    /// and 0 for every idx field, when an instance is created.
    /// </summary>
    bool rst0 = default(bool);
    bool rst1 = default(bool);
    int idx2 = default(int);
    bool rst2 = default(bool);
    bool rst3 = default(bool);
    int idx4 = default(int);
    bool rst4 = default(bool);
    bool rst5 = default(bool);
    bool rst6 = default(bool);
    bool rst7 = default(bool);
    bool rst8 = default(bool);
    bool rst9 = default(bool);
    bool rst10 = default(bool);
    bool rst11 = default(bool);
    int idx12 = default(int);
    bool rst12 = default(bool);
    bool rst13 = default(bool);
    bool rst14 = default(bool);
    bool rst15 = default(bool);
    bool rst16 = default(bool);
    bool rst17 = default(bool);
}
