using System;
using System.Globalization;
using Behave.Runtime;

// Does the engine's part: makes the named bird's tree with the bird as its agent and ticks it as
// its own sender, moving the game clock on by one tick before each.
string[] birds = { "Raven", "Wren", "Eagle" };
int bird = args.Length >= 3 ? Array.IndexOf(birds, args[0]) : -1;
int diesAt = 0;
if (bird < 0 || !int.TryParse(args[1], out int ticks) || !float.TryParse(args[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float distance)
	|| (args.Length > 3 && !int.TryParse(args[3], out diesAt)))
{
	Console.Error.WriteLine("usage: dotnet run --project example -- <Raven|Wren|Eagle> <ticks> <player distance> [<tick the bird dies at>]");
	return 2;
}

var agent = new BirdAgent { PlayerDistance = distance };
Tree tree = bird == 0 ? new BTBehaviourLibraryByrdsC0T0(agent) : bird == 1 ? new BTBehaviourLibraryByrdsC0T5(agent) : new BTBehaviourLibraryByrdsC0T9(agent);
for (int tick = 1; tick <= ticks; tick++)
{
	agent.Time += 1f / tree.Frequency;
	if (tick == diesAt) agent.Alive = false;
	agent.Line.Clear();
	BehaveResult result = tree.Tick(agent, tree, null);
	Console.WriteLine($"{tick}: {string.Join(", ", agent.Line)} -> {result} at {tree.ActiveAssetComponent}");
	if (result != BehaveResult.Running) break;
}
return 0;
