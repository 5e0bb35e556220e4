namespace solletix.Pemis.Entities.Validation
{
	#region ValidationRuleHandler
	/// <summary>
	/// A validation rule.
	/// </summary>
	/// <param name="target">The object the rule checks.</param>
	/// <param name="e">The arguments of the rule; a broken rule leaves its description there.</param>
	/// <returns>True if the rule holds; otherwise false.</returns>
	public delegate System.Boolean ValidationRuleHandler(System.Object target, RuleArgs e);
	#endregion

	#region RuleArgs
	/// <summary>
	/// The arguments of a validation rule.
	/// </summary>
	public class RuleArgs
	{
		private System.String propertyName;
		private System.String description;

		/// <summary>
		/// Initializes a new instance of the <see cref="RuleArgs"/> class.
		/// </summary>
		/// <param name="propertyName">The name of the property the rule checks.</param>
		public RuleArgs(System.String propertyName)
		{
			this.propertyName = propertyName;
		}

		/// <summary>
		/// Gets the name of the property the rule checks.
		/// </summary>
		public System.String PropertyName
		{
			get { return this.propertyName; }
		}

		/// <summary>
		/// Gets or sets the description that a broken rule leaves.
		/// </summary>
		public System.String Description
		{
			get { return this.description; }
			set { this.description = value; }
		}
	} // End Class
	#endregion
} // end namespace
