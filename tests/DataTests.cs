/*
 * Checks the data lookups directly, with no scene or frame: caption records by page key, the cut
 * between neighbouring pages, and the pages that show steam.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// The lookups that the viewer's jobs rest on: captions, transitions and effects by page.
public class DataTests
{
	[Fact]
	public void ReadTextDataGivesThePagesRecordOrNull()
	{
		Assert.Equal(new[] { "Page 1, line 1 of 2", "Page 1, line 2 of 2" }, TextManger.Instance.ReadTextData("1"));
		Assert.Equal("Page 194, line 1 of 3", TextManger.Instance.ReadTextData("198")[0]);
		Assert.Null(TextManger.Instance.ReadTextData("3"));
		// "01" finds nothing though "1" does, so the key is not read as a number.
		Assert.Null(TextManger.Instance.ReadTextData("01"));
		Assert.Null(TextManger.Instance.ReadTextData(null));
	}

	[Fact]
	public void CheckCutToAnswersEachPairInItsDirection()
	{
		CutToManger cutTo = new CutToManger();
		foreach (int lower in new[] { 21, 76, 84, 132, 150 })
		{
			// Each pair gives the same answer from its lower page with false and from its upper
			// page with true.
			Assert.Equal("BlinkBlack", cutTo.CheckCutTo(lower, false));
			Assert.Equal("BlinkBlack", cutTo.CheckCutTo(lower + 1, true));
		}
		foreach (int lower in new[] { 64, 111, 181, 202 })
		{
			Assert.Equal("Black", cutTo.CheckCutTo(lower, false));
			Assert.Equal("Black", cutTo.CheckCutTo(lower + 1, true));
		}
		Assert.Null(cutTo.CheckCutTo(23, true));
	}

	[Fact]
	public void CheckEffectShowsSteamFrom113To130()
	{
		// Both ends, 113 and 130, are inclusive.
		Assert.Null(EffectManger.Instance.CheckEffect(112));
		Assert.Equal("Steam", EffectManger.Instance.CheckEffect(113));
		Assert.Equal("Steam", EffectManger.Instance.CheckEffect(130));
		Assert.Null(EffectManger.Instance.CheckEffect(131));
	}
}
