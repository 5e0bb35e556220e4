namespace solletix.Pemis.Entities.Validation
{
	/// <summary>
	/// The common validation rules.
	/// </summary>
	public static class CommonRules
	{
		#region NotNull
		/// <summary>
		/// Broken when the named property's value is null.
		/// </summary>
		/// <param name="target">The object the rule checks.</param>
		/// <param name="e">The arguments of the rule.</param>
		/// <returns>True if the value is not null; otherwise false.</returns>
		public static System.Boolean NotNull(System.Object target, RuleArgs e)
		{
			if (EntityHelper.GetPropertyValue(target, e.PropertyName) != null)
				return true;
			e.Description = e.PropertyName + " is required.";
			return false;
		}
		#endregion

		#region StringMaxLength
		/// <summary>
		/// The arguments of <see cref="StringMaxLength"/>.
		/// </summary>
		public class MaxLengthRuleArgs : RuleArgs
		{
			private System.Int32 maxLength;

			/// <summary>
			/// Initializes a new instance of the <see cref="MaxLengthRuleArgs"/> class.
			/// </summary>
			/// <param name="propertyName">The name of the property the rule checks.</param>
			/// <param name="maxLength">The greatest length allowed.</param>
			public MaxLengthRuleArgs(System.String propertyName, System.Int32 maxLength) : base(propertyName)
			{
				this.maxLength = maxLength;
			}

			/// <summary>
			/// Gets the greatest length allowed.
			/// </summary>
			public System.Int32 MaxLength
			{
				get { return this.maxLength; }
			}
		}

		/// <summary>
		/// Broken when the named property's string is longer than the maximum; null passes.
		/// </summary>
		/// <param name="target">The object the rule checks.</param>
		/// <param name="e">A <see cref="MaxLengthRuleArgs"/>.</param>
		/// <returns>True if the string is null or not too long; otherwise false.</returns>
		public static System.Boolean StringMaxLength(System.Object target, RuleArgs e)
		{
			System.Int32 maxLength = ((MaxLengthRuleArgs)e).MaxLength;
			System.String value = (System.String)EntityHelper.GetPropertyValue(target, e.PropertyName);
			if (value == null || value.Length <= maxLength)
				return true;
			e.Description = e.PropertyName + " can not exceed " + maxLength + " characters.";
			return false;
		}
		#endregion
	} // End Class
} // end namespace
