/*
 * Tests entity validation at three levels: rules registered on entities, the static common rules
 * called directly, and a standalone rule set re-run as values change. Each test builds Cvdang
 * objects and checks validity flags, error texts and broken-rule lists.
 */
using solletix.Pemis.Entities.Validation;
using Xunit;

namespace solletix.Pemis.Entities.Tests
{
	public class ValidationTests
	{
		[Fact]
		public void EntitiesValidateTheirRegisteredRules()
		{
			Cvdang cvdang = new Cvdang();
			Assert.False(cvdang.IsValid);
			Assert.Equal("Macvdang is required.", cvdang.Error);
			cvdang.Macvdang = "01";
			Assert.True(cvdang.IsValid);
			Assert.Equal("", cvdang.Error);

			Assert.False(new Images().IsValid);
			Assert.Contains("Shcc", new Images().Error);
			// A fresh Qluong is expected to pass, unlike Cvdang and Images.
			Assert.True(new Qluong().IsValid);
		}

		[Fact]
		public void CommonRulesBreakOnNullAndOverLongValues()
		{
			Cvdang cvdang = CvdangBase.CreateCvdang("01", "Name");
			CommonRules.MaxLengthRuleArgs shorter = new CommonRules.MaxLengthRuleArgs("T_cvdang", 3);
			// "Name" has four characters, so a limit of 3 breaks and fills the args' Description,
			// while 4 passes.
			Assert.False(CommonRules.StringMaxLength(cvdang, shorter));
			Assert.Equal("T_cvdang can not exceed 3 characters.", shorter.Description);
			Assert.True(CommonRules.StringMaxLength(cvdang, new CommonRules.MaxLengthRuleArgs("T_cvdang", 4)));
			Assert.True(CommonRules.NotNull(cvdang, new RuleArgs("T_cvdang")));

			cvdang.T_cvdang = null;
			// A null value passes any max length; only NotNull catches it.
			Assert.True(CommonRules.StringMaxLength(cvdang, shorter));
			Assert.False(CommonRules.NotNull(cvdang, new RuleArgs("T_cvdang")));
		}

		[Fact]
		public void ValidationRulesKeepOnlyTheRulesBrokenInTheLastRun()
		{
			Cvdang cvdang = CvdangBase.CreateCvdang("01", "Name");
			ValidationRules rules = new ValidationRules(cvdang);
			rules.AddRule(CommonRules.NotNull, "T_cvdang");
			rules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("T_cvdang", 2));
			Assert.False(rules.Validate());
			// "Name" is non-null but longer than 2, so only the length rule breaks.
			Assert.Single(rules.BrokenRules);
			cvdang.T_cvdang = null;
			Assert.False(rules.Validate());
			// Now only NotNull breaks, so the earlier length break was cleared rather than kept.
			Assert.Equal("T_cvdang is required.", Assert.Single(rules.BrokenRules).Description);
			cvdang.T_cvdang = "A";
			Assert.True(rules.Validate());
			Assert.Empty(rules.BrokenRules);
		}
	}
}
