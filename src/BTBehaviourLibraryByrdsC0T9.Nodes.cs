public partial class BTBehaviourLibraryByrdsC0T9 : Behave.Runtime.Tree {
	#region Forwards
		public override void ResetForwards() {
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
			// Decorator-related forwards start here; the same eight prefixes repeat for each
			// decorator name, with D in place of A.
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
	#endregion
	#region Composites
		/// <summary>
		/// Root node: a sequence over Tick1 and then Tick16, where idx0 holds the child currently
		/// being run. A Running child keeps idx0 where it is, so the next call resumes that same
		/// child. Any child Failure resets the whole sequence and fails it. Success only comes
		/// after both children have succeeded.
		/// </summary>
		Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					// Marks this node as touched, so Reset0 will actually clear it; Reset0 returns
					// at once while rst0 is false.
					rst0 = true;
					// Passes this node's index to SetActiveComponent before any child is ticked.
					// Each node below does the same with its own index.
					SetActiveComponent(0);
					switch (idx0) {
						case 0: {
							switch (Tick1(agent, sender, data)) {
								// When a child succeeds but is not the last, the method returns
								// Running instead of ticking the next child now. With two
								// children, the first success moves idx0 from 0 to 1 and returns
								// Running; a success in child 1 makes idx0 2, which resets and
								// reports Success.
								case Behave.Runtime.BehaveResult.Success: idx0++; if (idx0 >= 2) { Reset0( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset0( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}
						case 1: {
							switch (Tick16(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: idx0++; if (idx0 >= 2) { Reset0( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset0( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}

					}

					// Only reached when idx0 matches no case, for example if it is already 2 or
					// more; the sequence then resets and counts as finished.
					Reset0(agent, sender, data); 
					return Behave.Runtime.BehaveResult.Success;

		}

		/// <summary>
		/// Returns idx0 to the first child and resets both subtrees. The rst0 guard makes repeat
		/// calls cheap and skips nodes never ticked since their last reset. rst0 is cleared only
		/// after the children are reset.
		/// </summary>
		void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst0) { return; }
			idx0 = 0;
			Reset1( agent, sender, data);
			Reset16( agent, sender, data);
			rst0 = false;

		}

		/// <summary>
		/// Wraps Tick2 in the decorator with id 15 and parameter 0f, which the sender evaluates
		/// through TickAgent. init1 is true on the first call after a reset and false while the
		/// node keeps running, so the decorator can tell a fresh start from a continuation.
		/// </summary>
		Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst1 = true;
					SetActiveComponent(1);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 15, init1, sender, string.Empty, 0f, data);
					// Records id 15 on the sender as the last decorator ticked, right after its
					// result comes back.
					sender.LastTickedDecorator = 15;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: {
							// Decorator Success: the child is ticked, and its Success or Failure
							// ends this node with a full reset. If the child is still running,
							// only init1 is cleared.
							switch (Tick2(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: Reset1(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
								case Behave.Runtime.BehaveResult.Failure: Reset1(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
								default: init1 = false; return Behave.Runtime.BehaveResult.Running;
							}
						}
						// Decorator Failure does not fail the parent: the child is skipped, this
						// node resets, and it reports Success, so the enclosing sequence carries
						// on.
						case Behave.Runtime.BehaveResult.Failure: {
							Reset1(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						}
						// Any other decorator result, such as Running, still ticks the child. If
						// the child finishes, only the child is reset (Reset2), not this node, so
						// the decorator keeps its state and the child starts again on the next
						// call while this node goes on returning Running.
						default: {
							switch (Tick2(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success:
								case Behave.Runtime.BehaveResult.Failure: Reset2(agent, sender, data); break;
							}

							init1 = false; return Behave.Runtime.BehaveResult.Running;
						}

					}

		}

		/// <summary>
		/// Sets init1 back to true so the next tick counts as a fresh start, tells the sender to
		/// reset decorator 15 with the same 0f value used when ticking, and then resets the child
		/// sequence.
		/// </summary>
		void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst1) { return; }
			init1 = true;
			// The id and float passed here have to match the TickAgent call in Tick1; changing one
			// without the other would reset a different decorator setup from the one that was
			// ticked.
			sender.ResetAgent(agent, 15, sender, string.Empty, 0f, data);
			Reset2( agent, sender, data);
			rst1 = false;

		}

		/// <summary>
		/// Two-child sequence run under decorator 15: Tick3 first, then Tick11, with idx2 as the
		/// cursor. It behaves like Tick0: Running holds the position, and Failure resets and fails.
		/// </summary>
		Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst2 = true;
					SetActiveComponent(2);
					switch (idx2) {
						case 0: {
							switch (Tick3(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: idx2++; if (idx2 >= 2) { Reset2( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset2( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}
						case 1: {
							switch (Tick11(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: idx2++; if (idx2 >= 2) { Reset2( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset2( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}

					}

					Reset2(agent, sender, data); 
					return Behave.Runtime.BehaveResult.Success;

		}

		/// <summary>
		/// Resets the cursor and both decorator subtrees under this sequence, but only if Tick2 ran
		/// since its last reset.
		/// </summary>
		void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst2) { return; }
			idx2 = 0;
			Reset3( agent, sender, data);
			Reset11( agent, sender, data);
			rst2 = false;

		}

		/// <summary>
		/// Decorator with id 16 and parameter 10f around the three-step sequence Tick4. Decorator
		/// Failure turns into Success for the parent after a reset, and any other non-Success
		/// result keeps ticking and restarting the child while this node returns Running.
		/// </summary>
		Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst3 = true;
					SetActiveComponent(3);
					// The 10f value is passed through unchanged to the sender here and in Reset3;
					// the sender is what gives it meaning.
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 16, init3, sender, string.Empty, 10f, data);
					sender.LastTickedDecorator = 16;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: {
							switch (Tick4(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: Reset3(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
								case Behave.Runtime.BehaveResult.Failure: Reset3(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
								default: init3 = false; return Behave.Runtime.BehaveResult.Running;
							}
						}
						case Behave.Runtime.BehaveResult.Failure: {
							Reset3(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						}
						default: {
							switch (Tick4(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success:
								// Only the child sequence is reset when it ends under a
								// still-running decorator, so idx4 goes back to 0 and the three
								// steps begin again on the next call.
								case Behave.Runtime.BehaveResult.Failure: Reset4(agent, sender, data); break;
							}

							init3 = false; return Behave.Runtime.BehaveResult.Running;
						}

					}

		}

		/// <summary>
		/// Clears decorator 16 for this agent and then the sequence under it; init3 becomes true so
		/// the next TickAgent call is flagged as a first call.
		/// </summary>
		void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst3) { return; }
			init3 = true;
			sender.ResetAgent(agent, 16, sender, string.Empty, 10f, data);
			Reset4( agent, sender, data);
			rst3 = false;

		}

		/// <summary>
		/// Three-child sequence: Tick5, Tick7, then Tick9. Each success moves idx4 on by one and
		/// returns Running, so an uninterrupted pass takes at least three calls. Example: success
		/// in Tick5 sets idx4 to 1, in Tick7 to 2, and in Tick9 to 3; 3 meets the limit, so the
		/// sequence resets and returns Success.
		/// </summary>
		Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst4 = true;
					SetActiveComponent(4);
					switch (idx4) {
						case 0: {
							switch (Tick5(agent, sender, data)) {
								// The limit 3 equals the number of cases; adding or removing a
								// child means changing it in every case.
								case Behave.Runtime.BehaveResult.Success: idx4++; if (idx4 >= 3) { Reset4( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset4( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}
						case 1: {
							switch (Tick7(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: idx4++; if (idx4 >= 3) { Reset4( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset4( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}
						case 2: {
							switch (Tick9(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: idx4++; if (idx4 >= 3) { Reset4( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset4( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}

					}

					Reset4(agent, sender, data); 
					return Behave.Runtime.BehaveResult.Success;

		}

		/// <summary>
		/// Resets all three child decorators, even though only those with their rst flag set do any
		/// work.
		/// </summary>
		void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst4) { return; }
			idx4 = 0;
			Reset5( agent, sender, data);
			Reset7( agent, sender, data);
			Reset9( agent, sender, data);
			rst4 = false;

		}

		/// <summary>
		/// Decorator with id 19 and parameter 0f guarding the referenced subtree in Tick6.
		/// </summary>
		Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst5 = true;
					SetActiveComponent(5);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 19, init5, sender, string.Empty, 0f, data);
					sender.LastTickedDecorator = 19;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: {
							switch (Tick6(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: Reset5(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
								case Behave.Runtime.BehaveResult.Failure: Reset5(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
								default: init5 = false; return Behave.Runtime.BehaveResult.Running;
							}
						}
						case Behave.Runtime.BehaveResult.Failure: {
							Reset5(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						}
						default: {
							switch (Tick6(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success:
								case Behave.Runtime.BehaveResult.Failure: Reset6(agent, sender, data); break;
							}

							init5 = false; return Behave.Runtime.BehaveResult.Running;
						}

					}

		}

		/// <summary>
		/// Resets decorator 19 for this agent and then the referenced subtree under it.
		/// </summary>
		void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst5) { return; }
			init5 = true;
			sender.ResetAgent(agent, 19, sender, string.Empty, 0f, data);
			Reset6( agent, sender, data);
			rst5 = false;

		}

		/// <summary>
		/// Hands the tick to the referenced subtree ref6 and passes its result up unchanged. ref6
		/// is reset once it reports Success or Failure, so the next call runs it from the start.
		/// </summary>
		Behave.Runtime.BehaveResult Tick6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst6 = true;
					SetActiveComponent(6);
					Behave.Runtime.BehaveResult result = ref6.Tick(agent, sender, data);
					// After each tick, activeContext takes ref6's ActiveContext, cast to
					// BLBehaviourLibraryByrds.ContextType, so this object reports the same context
					// as the subtree that just ran.
					activeContext = (BLBehaviourLibraryByrds.ContextType) ref6.ActiveContext;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: Reset6(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure: Reset6(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					}

					return Behave.Runtime.BehaveResult.Running;

		}

		/// <summary>
		/// Forwards the reset to ref6, but only if Tick6 ran since the last reset.
		/// </summary>
		void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst6) { return; }

			ref6.Reset(agent, sender, data);
			rst6 = false;

		}

		/// <summary>
		/// Decorator with id 20 and parameter 0f around ref8. Tick14 uses the same id 20 too, but
		/// each node keeps its own init flag and rst flag, so the two uses do not share reset state
		/// here.
		/// </summary>
		Behave.Runtime.BehaveResult Tick7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst7 = true;
					SetActiveComponent(7);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 20, init7, sender, string.Empty, 0f, data);
					sender.LastTickedDecorator = 20;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: {
							switch (Tick8(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: Reset7(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
								case Behave.Runtime.BehaveResult.Failure: Reset7(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
								default: init7 = false; return Behave.Runtime.BehaveResult.Running;
							}
						}
						case Behave.Runtime.BehaveResult.Failure: {
							Reset7(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						}
						default: {
							switch (Tick8(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success:
								case Behave.Runtime.BehaveResult.Failure: Reset8(agent, sender, data); break;
							}

							init7 = false; return Behave.Runtime.BehaveResult.Running;
						}

					}

		}

		void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst7) { return; }
			init7 = true;
			sender.ResetAgent(agent, 20, sender, string.Empty, 0f, data);
			Reset8( agent, sender, data);
			rst7 = false;

		}

		/// <summary>
		/// Runs the referenced subtree ref8 and copies its ActiveContext in the same way as Tick6.
		/// </summary>
		Behave.Runtime.BehaveResult Tick8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst8 = true;
					SetActiveComponent(8);
					Behave.Runtime.BehaveResult result = ref8.Tick(agent, sender, data);
					activeContext = (BLBehaviourLibraryByrds.ContextType) ref8.ActiveContext;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: Reset8(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure: Reset8(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					}

					return Behave.Runtime.BehaveResult.Running;

		}

		/// <summary>
		/// Forwards the reset to ref8 when Tick8 has been ticked.
		/// </summary>
		void Reset8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst8) { return; }

			ref8.Reset(agent, sender, data);
			rst8 = false;

		}

		/// <summary>
		/// Decorator with id 22 and parameter 0.1f guarding the action in Tick10. Reset9 passes the
		/// same id and value to ResetAgent.
		/// </summary>
		Behave.Runtime.BehaveResult Tick9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst9 = true;
					SetActiveComponent(9);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 22, init9, sender, string.Empty, 0.1f, data);
					sender.LastTickedDecorator = 22;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: {
							switch (Tick10(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: Reset9(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
								case Behave.Runtime.BehaveResult.Failure: Reset9(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
								default: init9 = false; return Behave.Runtime.BehaveResult.Running;
							}
						}
						case Behave.Runtime.BehaveResult.Failure: {
							Reset9(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						}
						default: {
							switch (Tick10(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success:
								// If the action ends while the decorator is still running, only
								// the action is reset, so it is started afresh on the next call.
								case Behave.Runtime.BehaveResult.Failure: Reset10(agent, sender, data); break;
							}

							init9 = false; return Behave.Runtime.BehaveResult.Running;
						}

					}

		}

		/// <summary>
		/// Resets decorator 22 for this agent and then the action under it.
		/// </summary>
		void Reset9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst9) { return; }
			init9 = true;
			sender.ResetAgent(agent, 22, sender, string.Empty, 0.1f, data);
			Reset10( agent, sender, data);
			rst9 = false;

		}

		/// <summary>
		/// Leaf action with id 11, run through TickAgent with init10 telling a first call from a
		/// continuation. Its result is passed up directly. Tick13 calls the same action id 11 with
		/// its own init13 flag.
		/// </summary>
		Behave.Runtime.BehaveResult Tick10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst10 = true;
					SetActiveComponent(10);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 11, init10, sender, string.Empty, 0f, data);
					// An action records its id in LastTickedAction, not LastTickedDecorator.
					sender.LastTickedAction = 11;
					switch (result) {
						// Setting init10 to false is overwritten at once: Reset10 sees rst10 set
						// and puts init10 back to true. In effect a finished action is always
						// flagged as new on its next tick.
						case Behave.Runtime.BehaveResult.Success: init10 = false; Reset10(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure: init10 = false; Reset10(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					}

					// Still running: later calls pass false so the action carries on instead of
					// starting over.
					init10 = false; return Behave.Runtime.BehaveResult.Running;

		}

		/// <summary>
		/// Sets init10 back to true and asks the sender to reset action 11 for this agent.
		/// </summary>
		void Reset10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst10) { return; }
			init10 = true;
			sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
			rst10 = false;

		}

		/// <summary>
		/// Decorator with id 18 and parameter 10f around the two-step sequence Tick12. Its Failure
		/// again counts as Success for the parent sequence Tick2.
		/// </summary>
		Behave.Runtime.BehaveResult Tick11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst11 = true;
					SetActiveComponent(11);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 18, init11, sender, string.Empty, 10f, data);
					sender.LastTickedDecorator = 18;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: {
							switch (Tick12(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: Reset11(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
								case Behave.Runtime.BehaveResult.Failure: Reset11(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
								default: init11 = false; return Behave.Runtime.BehaveResult.Running;
							}
						}
						case Behave.Runtime.BehaveResult.Failure: {
							Reset11(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						}
						default: {
							switch (Tick12(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success:
								case Behave.Runtime.BehaveResult.Failure: Reset12(agent, sender, data); break;
							}

							init11 = false; return Behave.Runtime.BehaveResult.Running;
						}

					}

		}

		/// <summary>
		/// Resets decorator 18 for this agent, then the sequence under it.
		/// </summary>
		void Reset11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst11) { return; }
			init11 = true;
			sender.ResetAgent(agent, 18, sender, string.Empty, 10f, data);
			Reset12( agent, sender, data);
			rst11 = false;

		}

		/// <summary>
		/// Two-child sequence: the action in Tick13, then the decorated subtree in Tick14. idx12 is
		/// the cursor, and as in Tick0 each success between children costs one Running return.
		/// </summary>
		Behave.Runtime.BehaveResult Tick12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst12 = true;
					SetActiveComponent(12);
					switch (idx12) {
						case 0: {
							switch (Tick13(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: idx12++; if (idx12 >= 2) { Reset12( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset12( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}
						case 1: {
							switch (Tick14(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: idx12++; if (idx12 >= 2) { Reset12( agent, sender, data); return Behave.Runtime.BehaveResult.Success;} return Behave.Runtime.BehaveResult.Running;
								case Behave.Runtime.BehaveResult.Failure: Reset12( agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
									default: return Behave.Runtime.BehaveResult.Running;
							}
						}

					}

					Reset12(agent, sender, data); 
					return Behave.Runtime.BehaveResult.Success;

		}

		/// <summary>
		/// Returns idx12 to 0 and resets both children when this sequence has run.
		/// </summary>
		void Reset12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst12) { return; }
			idx12 = 0;
			Reset13( agent, sender, data);
			Reset14( agent, sender, data);
			rst12 = false;

		}

		/// <summary>
		/// Same action id 11 and 0f as Tick10, with its own init13 and rst13; after Success or
		/// Failure, Reset13 flags it as new again.
		/// </summary>
		Behave.Runtime.BehaveResult Tick13(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst13 = true;
					SetActiveComponent(13);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 11, init13, sender, string.Empty, 0f, data);
					sender.LastTickedAction = 11;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: init13 = false; Reset13(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure: init13 = false; Reset13(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					}

					init13 = false; return Behave.Runtime.BehaveResult.Running;

		}

		/// <summary>
		/// Sets init13 back to true and resets action 11 for this agent.
		/// </summary>
		void Reset13(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst13) { return; }
			init13 = true;
			sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
			rst13 = false;

		}

		/// <summary>
		/// Decorator id 20 again, here guarding ref15. Reset14 passes the same id and 0f to
		/// ResetAgent.
		/// </summary>
		Behave.Runtime.BehaveResult Tick14(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst14 = true;
					SetActiveComponent(14);
					Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 20, init14, sender, string.Empty, 0f, data);
					sender.LastTickedDecorator = 20;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: {
							switch (Tick15(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success: Reset14(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
								case Behave.Runtime.BehaveResult.Failure: Reset14(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
								default: init14 = false; return Behave.Runtime.BehaveResult.Running;
							}
						}
						case Behave.Runtime.BehaveResult.Failure: {
							Reset14(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						}
						default: {
							switch (Tick15(agent, sender, data)) {
								case Behave.Runtime.BehaveResult.Success:
								case Behave.Runtime.BehaveResult.Failure: Reset15(agent, sender, data); break;
							}

							init14 = false; return Behave.Runtime.BehaveResult.Running;
						}

					}

		}

		/// <summary>
		/// Resets decorator 20 for this agent, then the ref15 subtree.
		/// </summary>
		void Reset14(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst14) { return; }
			init14 = true;
			sender.ResetAgent(agent, 20, sender, string.Empty, 0f, data);
			Reset15( agent, sender, data);
			rst14 = false;

		}

		/// <summary>
		/// Ticks the referenced subtree ref15, copies its ActiveContext into activeContext, and
		/// resets ref15 once it finishes.
		/// </summary>
		Behave.Runtime.BehaveResult Tick15(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst15 = true;
					SetActiveComponent(15);
					Behave.Runtime.BehaveResult result = ref15.Tick(agent, sender, data);
					activeContext = (BLBehaviourLibraryByrds.ContextType) ref15.ActiveContext;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: Reset15(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure: Reset15(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					}

					return Behave.Runtime.BehaveResult.Running;

		}

		void Reset15(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst15) { return; }

			ref15.Reset(agent, sender, data);
			rst15 = false;

		}

		/// <summary>
		/// Second child of the root sequence, ticked only after Tick1 has succeeded; it forwards to
		/// ref16, and ref16's ActiveContext becomes activeContext.
		/// </summary>
		Behave.Runtime.BehaveResult Tick16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst16 = true;
					SetActiveComponent(16);
					Behave.Runtime.BehaveResult result = ref16.Tick(agent, sender, data);
					activeContext = (BLBehaviourLibraryByrds.ContextType) ref16.ActiveContext;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: Reset16(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure: Reset16(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					}

					return Behave.Runtime.BehaveResult.Running;

		}

		/// <summary>
		/// Forwards the reset to ref16 when Tick16 has run; Reset0 calls this.
		/// </summary>
		void Reset16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst16) { return; }

			ref16.Reset(agent, sender, data);
			rst16 = false;

		}

		/// <summary>
		/// Forwards the tick to ref17 and copies its ActiveContext, the same way as the other
		/// referenced nodes. Tick0 to Tick16 never call it.
		/// </summary>
		Behave.Runtime.BehaveResult Tick17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
					rst17 = true;
					SetActiveComponent(17);
					Behave.Runtime.BehaveResult result = ref17.Tick(agent, sender, data);
					activeContext = (BLBehaviourLibraryByrds.ContextType) ref17.ActiveContext;
					switch (result) {
						case Behave.Runtime.BehaveResult.Success: Reset17(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure: Reset17(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					}

					return Behave.Runtime.BehaveResult.Running;

		}

		/// <summary>
		/// Forwards the reset to ref17 only if Tick17 set rst17.
		/// </summary>
		void Reset17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			if (!rst17) { return; }

			ref17.Reset(agent, sender, data);
			rst17 = false;

		}

	#endregion
}
