using System.Collections.Generic;

namespace solletix.Pemis.Entities.Validation
{
	/// <summary>
	/// The validation rules of one entity, and the ones it broke when it was last validated.
	/// </summary>
	public class ValidationRules
	{
		#region Variable Declarations
		private System.Object target;
		private List<KeyValuePair<ValidationRuleHandler, RuleArgs>> rules = new List<KeyValuePair<ValidationRuleHandler, RuleArgs>>();
		private List<RuleArgs> brokenRules = new List<RuleArgs>();
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationRules"/> class.
		/// </summary>
		/// <param name="target">The object the rules check.</param>
		public ValidationRules(System.Object target)
		{
			this.target = target;
		}

		#region AddRule
		/// <summary>
		/// Adds a rule on the named property.
		/// </summary>
		/// <param name="handler">The rule.</param>
		/// <param name="propertyName">The name of the property the rule checks.</param>
		public void AddRule(ValidationRuleHandler handler, System.String propertyName)
		{
			this.AddRule(handler, new RuleArgs(propertyName));
		}

		/// <summary>
		/// Adds a rule with its arguments.
		/// </summary>
		/// <param name="handler">The rule.</param>
		/// <param name="args">The arguments of the rule.</param>
		public void AddRule(ValidationRuleHandler handler, RuleArgs args)
		{
			this.rules.Add(new KeyValuePair<ValidationRuleHandler, RuleArgs>(handler, args));
		}
		#endregion

		#region Validate
		/// <summary>
		/// Gets the rules broken when the target was last validated.
		/// </summary>
		public List<RuleArgs> BrokenRules
		{
			get { return this.brokenRules; }
		}

		/// <summary>
		/// Runs every rule against the target and keeps the broken ones.
		/// </summary>
		/// <returns>True if every rule holds; otherwise false.</returns>
		public System.Boolean Validate()
		{
			this.brokenRules.Clear();
			foreach (KeyValuePair<ValidationRuleHandler, RuleArgs> rule in this.rules)
			{
				if (!rule.Key(this.target, rule.Value))
					this.brokenRules.Add(rule.Value);
			}
			return this.brokenRules.Count == 0;
		}
		#endregion
	} // End Class
} // end namespace
