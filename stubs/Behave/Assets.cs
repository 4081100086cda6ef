// Stand-in for the behaviour-tree runtime's asset types, which no registry serves.
using System.Collections.Generic;

namespace Behave.Assets
{
	public class Tree
	{
		/// <summary>
		/// The tree's nodes, indexed by component id.
		/// </summary>
		public List<Component> Components { get; } = new List<Component>();
	}

	public class Component
	{
		readonly string description;

		public Component(string description) { this.description = description; }

		public override string ToString() { return description; }
	}
}
