// Stand-in for the behaviour-tree runtime's Tree, which no registry serves: the base of every
// generated tree, binding its forward fields to the agent and calling them by action or decorator id.
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Behave.Runtime
{
	public abstract class Tree
	{
		const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// A forward field's name: A action or D decorator; I init, T tick or R reset; F the full form,
		/// FS the short one, FP the property one; then the action's or decorator's name.
		/// </summary>
		static readonly Regex ForwardName = new Regex("^([AD])([ITR])F(S|P)?([A-Z]\\w*)$");

		public abstract int ActiveContext { get; }
		public abstract float Frequency { get; }
		public abstract int ActiveID { get; }
		public abstract int LastTicked { get; }
		public abstract int LastTickedAction { get; set; }
		public abstract int LastTickedDecorator { get; set; }
		public abstract float LastTickTime { get; }
		public abstract string Name { get; }
		public abstract int ActiveComponent { get; }
		public abstract bool TickInit { get; }
		public abstract int DataSize { get; }
		public abstract bool DebugAvailable { get; }
		public abstract object AssetData { get; }
		public abstract object ActiveAssetComponent { get; }
		public abstract object ActiveReferenceTree { get; }
		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
		public abstract void Reset(IAgent agent, Tree sender, object data);

		/// <summary>
		/// Unbinds every forward field of the tree.
		/// </summary>
		public virtual void ResetForwards()
		{
			foreach (FieldInfo field in GetType().GetFields(Fields))
				if (ForwardName.IsMatch(field.Name) && typeof(Delegate).IsAssignableFrom(field.FieldType)) field.SetValue(this, null);
		}

		protected void Init(IAgent agent)
		{
			ResetForwards();
		}

		/// <summary>
		/// Binds each forward field to the agent's public member of the matching name and signature:
		/// Init, Tick or Reset, then the name, then Action or Decorator. The tick property form binds
		/// the getter of the property named without the Tick. A member the agent lacks leaves the field null.
		/// </summary>
		protected void ReflectForwards(IAgent agent)
		{
			foreach (FieldInfo field in GetType().GetFields(Fields))
			{
				Match match = ForwardName.Match(field.Name);
				if (!match.Success || !typeof(Delegate).IsAssignableFrom(field.FieldType)) continue;
				string member = match.Groups[4].Value + (match.Groups[1].Value == "A" ? "Action" : "Decorator");
				MethodInfo method;
				if (match.Groups[2].Value == "T" && match.Groups[3].Value == "P")
					method = agent.GetType().GetProperty(member)?.GetGetMethod();
				else
				{
					string verb = match.Groups[2].Value == "I" ? "Init" : match.Groups[2].Value == "T" ? "Tick" : "Reset";
					ParameterInfo[] parameters = field.FieldType.GetMethod("Invoke").GetParameters();
					method = agent.GetType().GetMethod(verb + member, Array.ConvertAll(parameters, p => p.ParameterType));
				}
				if (method != null) field.SetValue(this, Delegate.CreateDelegate(field.FieldType, agent, method, false));
			}
		}

		/// <summary>
		/// Runs the forwards bound for the action or decorator with this id: its init forward first
		/// when init is set, whose Failure ends the tick, then its tick forward. With no tick forward
		/// bound the node fails.
		/// </summary>
		public BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
		{
			string name = NodeName(id);
			if (init && (Forward<TickForward>(name, "IF")?.Invoke(sender, stringParameter, floatParameter, agent, data)
				?? Forward<TickForwardShort>(name, "IFS")?.Invoke(sender)) == BehaveResult.Failure) return BehaveResult.Failure;
			return Forward<TickForward>(name, "TF")?.Invoke(sender, stringParameter, floatParameter, agent, data)
				?? Forward<TickForwardShort>(name, "TFS")?.Invoke(sender)
				?? Forward<TickForwardProperty>(name, "TFP")?.Invoke()
				?? BehaveResult.Failure;
		}

		/// <summary>
		/// Runs the reset forward bound for the action or decorator with this id, if there is one.
		/// </summary>
		public void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
		{
			string name = NodeName(id);
			ResetForward full = Forward<ResetForward>(name, "RF");
			ResetForwardShort shortForm = Forward<ResetForwardShort>(name, "RFS");
			if (full != null) full(sender, stringParameter, floatParameter, agent, data);
			else if (shortForm != null) shortForm(sender);
			else Forward<ResetForwardProperty>(name, "RFP")?.Invoke();
		}

		/// <summary>
		/// The id as the A or D of a forward name and the action's or decorator's name, read off the
		/// enum types of the tree's lastTickedAction and lastTickedDecorator fields.
		/// </summary>
		string NodeName(int id)
		{
			Type action = GetType().GetField("lastTickedAction", Fields).FieldType;
			if (Enum.IsDefined(action, id)) return "A" + Enum.GetName(action, id);
			Type decorator = GetType().GetField("lastTickedDecorator", Fields).FieldType;
			return "D" + Enum.GetName(decorator, id);
		}

		T Forward<T>(string name, string form) where T : Delegate
		{
			return (T)GetType().GetField(name.Substring(0, 1) + form + name.Substring(1), Fields)?.GetValue(this);
		}
	}
}
