using System.Collections.Generic;

/// <summary>
/// The library the trees of collection 0, FLYING, are generated from: the ids of its actions,
/// decorators and contexts, and each tree's asset.
/// </summary>
public static class BLBehaviourLibraryByrds
{
	public enum ActionType { Unknown = 0, DieEffect = 1, NotifyDeath = 2, AdjustExperience = 3, Wait = 4, Destroy = 5, StartAnimation = 6, WalkRandomDir = 7, FlyRandomDir = 8, StopFlying = 9, EvadePlayer = 10, Stop = 11, Fly = 12, RandomRotate = 13 }

	public enum DecoratorType { Unknown = 0, WhileAlive = 15, WhilePlayerNotInRange = 16, Duration = 17, WhilePlayerInRange = 18, IfNotFlying = 19, IfGrounded = 20, IfFlying = 21, IfRandom = 22 }

	public enum ContextType { Unknown = 0 }

	static readonly string[] Walking = { "Sequence", "WalkRandomDir", "Duration 2", "Wait" };
	static readonly string[] Flying = { "Sequence", "Fly", "IfFlying", "EvadePlayer", "FlyRandomDir", "StopFlying" };
	static readonly string[] Animation = { "Sequence", "StartAnimation", "RandomRotate" };

	/// <summary>
	/// Each tree's components, indexed by tree and then by component id: a sequence, an action or
	/// decorator with its float parameter, or the name of the tree a reference node runs.
	/// </summary>
	static readonly string[][] Components =
	{
		new[] { "Stop", "Sequence", "FLYING.SummonerAI", "Sequence", "WhileAlive", "FLYING.OrganismAI", "WhilePlayerNotInRange 12", "Sequence", "IfNotFlying", "IfRandom 0.2", "FLYING.OrganismAI", "FLYING.RavenWalkingAI", "IfGrounded", "Stop", "WhilePlayerInRange 12", "Sequence", "FLYING.RavenFlyingAI", "IfGrounded" },
		new[] { "Sequence", "DieEffect", "NotifyDeath", "AdjustExperience", "Destroy" },
		new[] { "StartAnimation" },
		Walking,
		Flying,
		new[] { "Sequence", "WhileAlive", "Sequence", "WhilePlayerNotInRange 8", "Sequence", "IfNotFlying", "FLYING.WrenAnimationAI", "IfGrounded", "FLYING.WrenWalkingAI", "IfRandom 0.3", "Stop", "WhilePlayerInRange 8", "Sequence", "Stop", "IfGrounded", "FLYING.WrenFlyingAI", "FLYING.SummonerAI", "FLYING.OrganismAI" },
		Flying,
		Animation,
		Walking,
		new[] { "Sequence", "WhileAlive", "Sequence", "WhilePlayerNotInRange 10", "Sequence", "IfNotFlying", "FLYING.EagleAnimationAI", "IfGrounded", "FLYING.EagleWalkingAI", "IfRandom 0.1", "Stop", "WhilePlayerInRange 10", "Sequence", "Stop", "IfGrounded", "FLYING.EagleFlyingAI", "FLYING.SummonerAI", "FLYING.OrganismAI" },
		Flying,
		Animation,
		Walking,
	};

	static readonly Behave.Assets.Tree[] assets = new Behave.Assets.Tree[Components.Length];

	/// <summary>
	/// The asset of tree <paramref name="tree"/> of collection 0, made on first use and kept.
	/// </summary>
	public static object TreeAssetData(int collection, int tree, Behave.Runtime.Tree instance)
	{
		if (assets[tree] == null)
		{
			var asset = new Behave.Assets.Tree();
			foreach (string description in Components[tree]) asset.Components.Add(new Behave.Assets.Component(description));
			assets[tree] = asset;
		}
		return assets[tree];
	}
}
