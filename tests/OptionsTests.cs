using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class OptionsTests
{
	[Fact]
	public void TapCreditsPutsTheCreditsScreenOnScreen()
	{
		Options options = (Options)Host.Start("Options");
		Engine.Run(1);
		Host.Do(options, "TapCredits");
		Assert.Equal("Credits", options.creditsText.text);
		Assert.Equal("CreditsPrefab(Clone)", options.CurrentScreen.name);
		Assert.NotNull(options.CurrentScreen.GetComponent<OptionsCredits>());
		Assert.Same(options.transform, options.CurrentScreen.transform.parent);
	}
}
