/*
 * Runs one behaviour tree as a set of Tick/Reset method pairs, one pair per node number, entered
 * at Tick0 and walked downward. Sequence nodes (0, 2, 4, 12) keep a child index and start at most
 * one new child per tick. Decorator and action nodes hand their work to sender.TickAgent and
 * sender.ResetAgent under a numeric id. Nodes 6, 8, 15, 16 and 17 forward to referenced trees and
 * copy their ActiveContext into the shared activeContext. Each rst flag records that its node was
 * ticked since its last reset, so a Reset only clears and propagates through branches that
 * actually ran, while init flags tell TickAgent whether this is the first tick of a run.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryByrdsC0T5 : Tree
{
    /// <summary>
    /// Sets each listed field to null and nothing else, so node state such as the idx, init and rst
    /// flags is left as it is.
    /// </summary>
    public override void ResetForwards()
    {
        AIFStop = null;
        AIFSStop = null;
        ATFStop = null;
        ATFSStop = null;
        ATFPStop = null;
        ARFStop = null;
        ARFSStop = null;
        ARFPStop = null;
        AIFWait = null;
        AIFSWait = null;
        ATFWait = null;
        ATFSWait = null;
        ATFPWait = null;
        ARFWait = null;
        ARFSWait = null;
        ARFPWait = null;
        AIFStartAnimation = null;
        AIFSStartAnimation = null;
        ATFStartAnimation = null;
        ATFSStartAnimation = null;
        ATFPStartAnimation = null;
        ARFStartAnimation = null;
        ARFSStartAnimation = null;
        ARFPStartAnimation = null;
        AIFRandomRotate = null;
        AIFSRandomRotate = null;
        ATFRandomRotate = null;
        ATFSRandomRotate = null;
        ATFPRandomRotate = null;
        ARFRandomRotate = null;
        ARFSRandomRotate = null;
        ARFPRandomRotate = null;
        AIFFlyRandomDir = null;
        AIFSFlyRandomDir = null;
        ATFFlyRandomDir = null;
        ATFSFlyRandomDir = null;
        ATFPFlyRandomDir = null;
        ARFFlyRandomDir = null;
        ARFSFlyRandomDir = null;
        ARFPFlyRandomDir = null;
        AIFStopFlying = null;
        AIFSStopFlying = null;
        ATFStopFlying = null;
        ATFSStopFlying = null;
        ATFPStopFlying = null;
        ARFStopFlying = null;
        ARFSStopFlying = null;
        ARFPStopFlying = null;
        AIFEvadePlayer = null;
        AIFSEvadePlayer = null;
        ATFEvadePlayer = null;
        ATFSEvadePlayer = null;
        ATFPEvadePlayer = null;
        ARFEvadePlayer = null;
        ARFSEvadePlayer = null;
        ARFPEvadePlayer = null;
        AIFDieEffect = null;
        AIFSDieEffect = null;
        ATFDieEffect = null;
        ATFSDieEffect = null;
        ATFPDieEffect = null;
        ARFDieEffect = null;
        ARFSDieEffect = null;
        ARFPDieEffect = null;
        AIFNotifyDeath = null;
        AIFSNotifyDeath = null;
        ATFNotifyDeath = null;
        ATFSNotifyDeath = null;
        ATFPNotifyDeath = null;
        ARFNotifyDeath = null;
        ARFSNotifyDeath = null;
        ARFPNotifyDeath = null;
        AIFAdjustExperience = null;
        AIFSAdjustExperience = null;
        ATFAdjustExperience = null;
        ATFSAdjustExperience = null;
        ATFPAdjustExperience = null;
        ARFAdjustExperience = null;
        ARFSAdjustExperience = null;
        ARFPAdjustExperience = null;
        AIFDestroy = null;
        AIFSDestroy = null;
        ATFDestroy = null;
        ATFSDestroy = null;
        ATFPDestroy = null;
        ARFDestroy = null;
        ARFSDestroy = null;
        ARFPDestroy = null;
        AIFWalkRandomDir = null;
        AIFSWalkRandomDir = null;
        ATFWalkRandomDir = null;
        ATFSWalkRandomDir = null;
        ATFPWalkRandomDir = null;
        ARFWalkRandomDir = null;
        ARFSWalkRandomDir = null;
        ARFPWalkRandomDir = null;
        AIFFly = null;
        AIFSFly = null;
        ATFFly = null;
        ATFSFly = null;
        ATFPFly = null;
        ARFFly = null;
        ARFSFly = null;
        ARFPFly = null;
        DIFDuration = null;
        DIFSDuration = null;
        DTFDuration = null;
        DTFSDuration = null;
        DTFPDuration = null;
        DRFDuration = null;
        DRFSDuration = null;
        DRFPDuration = null;
        DIFIfGrounded = null;
        DIFSIfGrounded = null;
        DTFIfGrounded = null;
        DTFSIfGrounded = null;
        DTFPIfGrounded = null;
        DRFIfGrounded = null;
        DRFSIfGrounded = null;
        DRFPIfGrounded = null;
        DIFWhileAlive = null;
        DIFSWhileAlive = null;
        DTFWhileAlive = null;
        DTFSWhileAlive = null;
        DTFPWhileAlive = null;
        DRFWhileAlive = null;
        DRFSWhileAlive = null;
        DRFPWhileAlive = null;
        DIFWhilePlayerNotInRange = null;
        DIFSWhilePlayerNotInRange = null;
        DTFWhilePlayerNotInRange = null;
        DTFSWhilePlayerNotInRange = null;
        DTFPWhilePlayerNotInRange = null;
        DRFWhilePlayerNotInRange = null;
        DRFSWhilePlayerNotInRange = null;
        DRFPWhilePlayerNotInRange = null;
        DIFWhilePlayerInRange = null;
        DIFSWhilePlayerInRange = null;
        DTFWhilePlayerInRange = null;
        DTFSWhilePlayerInRange = null;
        DTFPWhilePlayerInRange = null;
        DRFWhilePlayerInRange = null;
        DRFSWhilePlayerInRange = null;
        DRFPWhilePlayerInRange = null;
        DIFIfNotFlying = null;
        DIFSIfNotFlying = null;
        DTFIfNotFlying = null;
        DTFSIfNotFlying = null;
        DTFPIfNotFlying = null;
        DRFIfNotFlying = null;
        DRFSIfNotFlying = null;
        DRFPIfNotFlying = null;
        DIFIfFlying = null;
        DIFSIfFlying = null;
        DTFIfFlying = null;
        DTFSIfFlying = null;
        DTFPIfFlying = null;
        DRFIfFlying = null;
        DRFSIfFlying = null;
        DRFPIfFlying = null;
        DIFIfRandom = null;
        DIFSIfRandom = null;
        DTFIfRandom = null;
        DTFSIfRandom = null;
        DTFPIfRandom = null;
        DRFIfRandom = null;
        DRFSIfRandom = null;
        DRFPIfRandom = null;
    }

    /// <summary>
    /// Root sequence over Tick1 then Tick16, with idx0 choosing the child. When a child succeeds,
    /// this node returns Running and moves to the next child on the following tick rather than in
    /// this one. Example: Tick1 succeeds, idx0 becomes 1 and Running is returned; next tick Tick16
    /// succeeds, idx0 becomes 2, which is not below 2, so Reset0 runs and Success is returned. Any
    /// Failure resets the whole sequence and is passed up unchanged.
    /// </summary>
    BehaveResult Tick0(IAgent agent, Tree sender, System.Object data)
    {
        // Set before any child runs so that Reset0 knows this branch now holds state to clear.
        rst0 = true;
        SetActiveComponent(0);
        // The trailing Success arm is only hit if idx0 is outside 0 and 1. Reaching 2 triggers
        // Reset0 straight away, so idx0 does not stay there between ticks.
        BehaveResult result = idx0 == 0 ? Tick1(agent, sender, data) : idx0 == 1 ? Tick16(agent, sender, data) : BehaveResult.Success;
        if (result == BehaveResult.Running) return result;
        if (result == BehaveResult.Success && ++idx0 < 2) return BehaveResult.Running;
        // Reached on Failure or on Success of the last child; Reset0 rewinds idx0 and resets both
        // children so the next tick starts again at Tick1.
        Reset0(agent, sender, data);
        return result;
    }

    /// <summary>
    /// The rst0 guard makes a reset of a branch that has not been ticked since its last reset do
    /// nothing, which also skips every ResetAgent call further down.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst0) return;
        idx0 = 0;
        Reset1(agent, sender, data);
        Reset16(agent, sender, data);
        rst0 = false;
    }

    /// <summary>
    /// Decorator node with id 15 that decides through sender.TickAgent whether child Tick2 runs. On
    /// Success the child is ticked and its result returned. On Failure the child is skipped and
    /// Success is reported, so the parent sequence moves on. On any other result (Running) the
    /// child is ticked once but its outcome is dropped, Running is returned, and the child is reset
    /// if it finished so that it starts fresh next tick.
    /// </summary>
    BehaveResult Tick1(IAgent agent, Tree sender, System.Object data)
    {
        rst1 = true;
        SetActiveComponent(1);
        // init1 is true after Reset1 and stays true until a tick leaves this node Running, so the
        // handler can tell the start of a run from its continuation.
        BehaveResult result = sender.TickAgent(agent, 15, init1, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 15;
        if (result == BehaveResult.Success)
        {
            result = Tick2(agent, sender, data);
            // When the child finishes, Reset1 restores init1 and also resets the decorator through
            // ResetAgent, so the next entry counts as a new run.
            if (result == BehaveResult.Running) init1 = false; else Reset1(agent, sender, data);
            return result;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset1(agent, sender, data);
            // A failing decorator is not a failure of this node; it becomes Success, and the
            // guarded child never runs this tick.
            return BehaveResult.Success;
        }
        // The child's result is thrown away here, so a child Failure cannot fail the enclosing
        // sequence while the decorator still reports Running.
        if (Tick2(agent, sender, data) != BehaveResult.Running) Reset2(agent, sender, data);
        init1 = false;
        return BehaveResult.Running;
    }

    /// <summary>
    /// Restores init1, resets the handler under id 15 with the same arguments it was ticked with,
    /// then resets the child: decorator first, child second.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst1) return;
        init1 = true;
        sender.ResetAgent(agent, 15, sender, string.Empty, 0f, data);
        Reset2(agent, sender, data);
        rst1 = false;
    }

    /// <summary>
    /// Two-child sequence, Tick3 then Tick11, following the same stepping rules as Tick0: a new
    /// child starts at most once per tick, and Success of the second child completes the node.
    /// </summary>
    BehaveResult Tick2(IAgent agent, Tree sender, System.Object data)
    {
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult result = idx2 == 0 ? Tick3(agent, sender, data) : idx2 == 1 ? Tick11(agent, sender, data) : BehaveResult.Success;
        if (result == BehaveResult.Running) return result;
        if (result == BehaveResult.Success && ++idx2 < 2) return BehaveResult.Running;
        Reset2(agent, sender, data);
        return result;
    }

    void Reset2(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst2) return;
        idx2 = 0;
        Reset3(agent, sender, data);
        Reset11(agent, sender, data);
        rst2 = false;
    }

    /// <summary>
    /// Decorator id 16 with parameter 8f around the three-step sequence in Tick4, handling Success,
    /// Failure and Running the same way as Tick1. Reset3 passes the same 8f to ResetAgent.
    /// </summary>
    BehaveResult Tick3(IAgent agent, Tree sender, System.Object data)
    {
        rst3 = true;
        SetActiveComponent(3);
        BehaveResult result = sender.TickAgent(agent, 16, init3, sender, string.Empty, 8f, data);
        sender.LastTickedDecorator = 16;
        if (result == BehaveResult.Success)
        {
            result = Tick4(agent, sender, data);
            if (result == BehaveResult.Running) init3 = false; else Reset3(agent, sender, data);
            return result;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        if (Tick4(agent, sender, data) != BehaveResult.Running) Reset4(agent, sender, data);
        init3 = false;
        return BehaveResult.Running;
    }

    void Reset3(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst3) return;
        init3 = true;
        sender.ResetAgent(agent, 16, sender, string.Empty, 8f, data);
        Reset4(agent, sender, data);
        rst3 = false;
    }

    /// <summary>
    /// Three-child sequence of Tick5, Tick7 and Tick9 in that order, hence the bound of 3. Example:
    /// after Tick9 succeeds, idx4 becomes 3, the bound is reached, and the sequence resets itself
    /// and returns Success. Adding a child means extending the selector chain, this bound and
    /// Reset4 together.
    /// </summary>
    BehaveResult Tick4(IAgent agent, Tree sender, System.Object data)
    {
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult result = idx4 == 0 ? Tick5(agent, sender, data) : idx4 == 1 ? Tick7(agent, sender, data) : idx4 == 2 ? Tick9(agent, sender, data) : BehaveResult.Success;
        if (result == BehaveResult.Running) return result;
        if (result == BehaveResult.Success && ++idx4 < 3) return BehaveResult.Running;
        Reset4(agent, sender, data);
        return result;
    }

    /// <summary>
    /// Resets all three children, not only the one at idx4, since earlier children may still hold
    /// state from this run; each child's own rst guard skips those not ticked since their last
    /// reset.
    /// </summary>
    void Reset4(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst4) return;
        idx4 = 0;
        Reset5(agent, sender, data);
        Reset7(agent, sender, data);
        Reset9(agent, sender, data);
        rst4 = false;
    }

    /// <summary>
    /// Decorator id 19 guarding the referenced tree in Tick6, with no extra parameter (0f).
    /// </summary>
    BehaveResult Tick5(IAgent agent, Tree sender, System.Object data)
    {
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult result = sender.TickAgent(agent, 19, init5, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 19;
        if (result == BehaveResult.Success)
        {
            result = Tick6(agent, sender, data);
            if (result == BehaveResult.Running) init5 = false; else Reset5(agent, sender, data);
            return result;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset5(agent, sender, data);
            return BehaveResult.Success;
        }
        if (Tick6(agent, sender, data) != BehaveResult.Running) Reset6(agent, sender, data);
        init5 = false;
        return BehaveResult.Running;
    }

    void Reset5(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst5) return;
        init5 = true;
        sender.ResetAgent(agent, 19, sender, string.Empty, 0f, data);
        Reset6(agent, sender, data);
        rst5 = false;
    }

    /// <summary>
    /// Forwards to the referenced tree ref6 and copies its ActiveContext into the shared
    /// activeContext after every tick, so activeContext reflects whichever referenced tree ticked
    /// last. ref6 is reset as soon as it returns anything other than Running.
    /// </summary>
    BehaveResult Tick6(IAgent agent, Tree sender, System.Object data)
    {
        rst6 = true;
        SetActiveComponent(6);
        BehaveResult result = ref6.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryByrds.ContextType)ref6.ActiveContext;
        if (result != BehaveResult.Running) Reset6(agent, sender, data);
        return result;
    }

    /// <summary>
    /// ref6.Reset is only called if Tick6 ran since the last reset, so resetting an idle branch
    /// does not reach into the referenced tree.
    /// </summary>
    void Reset6(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst6) return;
        ref6.Reset(agent, sender, data);
        rst6 = false;
    }

    /// <summary>
    /// Decorator id 20 around ref8. Tick14 uses the same id, so both nodes reach the same handler,
    /// but each keeps its own init and rst flags.
    /// </summary>
    BehaveResult Tick7(IAgent agent, Tree sender, System.Object data)
    {
        rst7 = true;
        SetActiveComponent(7);
        BehaveResult result = sender.TickAgent(agent, 20, init7, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 20;
        if (result == BehaveResult.Success)
        {
            result = Tick8(agent, sender, data);
            if (result == BehaveResult.Running) init7 = false; else Reset7(agent, sender, data);
            return result;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset7(agent, sender, data);
            return BehaveResult.Success;
        }
        if (Tick8(agent, sender, data) != BehaveResult.Running) Reset8(agent, sender, data);
        init7 = false;
        return BehaveResult.Running;
    }

    void Reset7(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst7) return;
        init7 = true;
        sender.ResetAgent(agent, 20, sender, string.Empty, 0f, data);
        Reset8(agent, sender, data);
        rst7 = false;
    }

    /// <summary>
    /// Same forwarding as Tick6, for ref8, including the write to activeContext.
    /// </summary>
    BehaveResult Tick8(IAgent agent, Tree sender, System.Object data)
    {
        rst8 = true;
        SetActiveComponent(8);
        BehaveResult result = ref8.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryByrds.ContextType)ref8.ActiveContext;
        if (result != BehaveResult.Running) Reset8(agent, sender, data);
        return result;
    }

    void Reset8(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst8) return;
        ref8.Reset(agent, sender, data);
        rst8 = false;
    }

    /// <summary>
    /// Decorator id 22 with parameter 0.3f, repeated in Reset9, wrapping the action node in Tick10.
    /// </summary>
    BehaveResult Tick9(IAgent agent, Tree sender, System.Object data)
    {
        rst9 = true;
        SetActiveComponent(9);
        BehaveResult result = sender.TickAgent(agent, 22, init9, sender, string.Empty, 0.3f, data);
        sender.LastTickedDecorator = 22;
        if (result == BehaveResult.Success)
        {
            result = Tick10(agent, sender, data);
            if (result == BehaveResult.Running) init9 = false; else Reset9(agent, sender, data);
            return result;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset9(agent, sender, data);
            return BehaveResult.Success;
        }
        if (Tick10(agent, sender, data) != BehaveResult.Running) Reset10(agent, sender, data);
        init9 = false;
        return BehaveResult.Running;
    }

    void Reset9(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst9) return;
        init9 = true;
        sender.ResetAgent(agent, 22, sender, string.Empty, 0.3f, data);
        Reset10(agent, sender, data);
        rst9 = false;
    }

    /// <summary>
    /// Action node id 11, recorded through LastTickedAction rather than LastTickedDecorator. init10
    /// becomes true whenever the action finishes and false while it is Running, so the next start
    /// is flagged as initial even before Reset10 runs.
    /// </summary>
    BehaveResult Tick10(IAgent agent, Tree sender, System.Object data)
    {
        rst10 = true;
        SetActiveComponent(10);
        BehaveResult result = sender.TickAgent(agent, 11, init10, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 11;
        init10 = result != BehaveResult.Running;
        if (result != BehaveResult.Running) Reset10(agent, sender, data);
        return result;
    }

    /// <summary>
    /// Leaf reset with no children: it only restores init10 and resets the handler under id 11.
    /// </summary>
    void Reset10(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst10) return;
        init10 = true;
        sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
        rst10 = false;
    }

    /// <summary>
    /// Decorator id 18 with parameter 8f around the two-step sequence in Tick12; it is the second
    /// child of Tick2 and runs only after the Tick3 branch succeeds.
    /// </summary>
    BehaveResult Tick11(IAgent agent, Tree sender, System.Object data)
    {
        rst11 = true;
        SetActiveComponent(11);
        BehaveResult result = sender.TickAgent(agent, 18, init11, sender, string.Empty, 8f, data);
        sender.LastTickedDecorator = 18;
        if (result == BehaveResult.Success)
        {
            result = Tick12(agent, sender, data);
            if (result == BehaveResult.Running) init11 = false; else Reset11(agent, sender, data);
            return result;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset11(agent, sender, data);
            return BehaveResult.Success;
        }
        if (Tick12(agent, sender, data) != BehaveResult.Running) Reset12(agent, sender, data);
        init11 = false;
        return BehaveResult.Running;
    }

    void Reset11(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst11) return;
        init11 = true;
        sender.ResetAgent(agent, 18, sender, string.Empty, 8f, data);
        Reset12(agent, sender, data);
        rst11 = false;
    }

    /// <summary>
    /// Sequence of Tick13 then Tick14, stepping one child per tick like the other sequences; a
    /// Failure from either child resets it and is returned.
    /// </summary>
    BehaveResult Tick12(IAgent agent, Tree sender, System.Object data)
    {
        rst12 = true;
        SetActiveComponent(12);
        BehaveResult result = idx12 == 0 ? Tick13(agent, sender, data) : idx12 == 1 ? Tick14(agent, sender, data) : BehaveResult.Success;
        if (result == BehaveResult.Running) return result;
        if (result == BehaveResult.Success && ++idx12 < 2) return BehaveResult.Running;
        Reset12(agent, sender, data);
        return result;
    }

    void Reset12(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst12) return;
        idx12 = 0;
        Reset13(agent, sender, data);
        Reset14(agent, sender, data);
        rst12 = false;
    }

    /// <summary>
    /// A second use of action id 11, with its own init13 and rst13, so its run state stays separate
    /// from Tick10's even though the handler id is shared.
    /// </summary>
    BehaveResult Tick13(IAgent agent, Tree sender, System.Object data)
    {
        rst13 = true;
        SetActiveComponent(13);
        BehaveResult result = sender.TickAgent(agent, 11, init13, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 11;
        init13 = result != BehaveResult.Running;
        if (result != BehaveResult.Running) Reset13(agent, sender, data);
        return result;
    }

    void Reset13(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst13) return;
        init13 = true;
        sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
        rst13 = false;
    }

    /// <summary>
    /// Decorator id 20 again, here guarding ref15, with the same Failure-to-Success and Running
    /// handling as Tick7.
    /// </summary>
    BehaveResult Tick14(IAgent agent, Tree sender, System.Object data)
    {
        rst14 = true;
        SetActiveComponent(14);
        BehaveResult result = sender.TickAgent(agent, 20, init14, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 20;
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

    void Reset14(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst14) return;
        init14 = true;
        sender.ResetAgent(agent, 20, sender, string.Empty, 0f, data);
        Reset15(agent, sender, data);
        rst14 = false;
    }

    /// <summary>
    /// Same forwarding as Tick6, for ref15; its ActiveContext overwrites activeContext on every
    /// tick.
    /// </summary>
    BehaveResult Tick15(IAgent agent, Tree sender, System.Object data)
    {
        rst15 = true;
        SetActiveComponent(15);
        BehaveResult result = ref15.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryByrds.ContextType)ref15.ActiveContext;
        if (result != BehaveResult.Running) Reset15(agent, sender, data);
        return result;
    }

    void Reset15(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst15) return;
        ref15.Reset(agent, sender, data);
        rst15 = false;
    }

    /// <summary>
    /// Second child of the root sequence. It is reached only after Tick1 reports Success, which
    /// includes the case where decorator 15 failed and its branch was skipped.
    /// </summary>
    BehaveResult Tick16(IAgent agent, Tree sender, System.Object data)
    {
        rst16 = true;
        SetActiveComponent(16);
        BehaveResult result = ref16.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryByrds.ContextType)ref16.ActiveContext;
        if (result != BehaveResult.Running) Reset16(agent, sender, data);
        return result;
    }

    void Reset16(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst16) return;
        ref16.Reset(agent, sender, data);
        rst16 = false;
    }

    /// <summary>
    /// Same forwarding pattern for ref17: tick, copy ActiveContext into activeContext, and reset
    /// once the result is no longer Running.
    /// </summary>
    BehaveResult Tick17(IAgent agent, Tree sender, System.Object data)
    {
        rst17 = true;
        SetActiveComponent(17);
        BehaveResult result = ref17.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryByrds.ContextType)ref17.ActiveContext;
        if (result != BehaveResult.Running) Reset17(agent, sender, data);
        return result;
    }

    void Reset17(IAgent agent, Tree sender, System.Object data)
    {
        if (!rst17) return;
        ref17.Reset(agent, sender, data);
        rst17 = false;
    }
}
