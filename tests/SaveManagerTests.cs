/*
 * Checks SaveManager against the in-memory PlayerPrefs after CreateAndLoadData: seeding and
 * reloading the best level, keeping a higher rank, and counting rank 3 but not rank 2. The
 * PlayerPrefs dictionary is static, so values carry over between tests in a run.
 */
using UnityEngine;
using Xunit;

public class SaveManagerTests
{
    [Fact]
    public void StartSeedsRanksAndLoadsSavedBestLevel()
    {
        SaveManager.CreateAndLoadData();
        Assert.True(PlayerPrefs.HasKey("rank14"));
        SaveManager.levelcleared = 7;
        SaveManager.SetBestLevel();
        // Zeroing the field first means the later 7 can only come from the reload.
        SaveManager.levelcleared = 0;
        SaveManager.CreateAndLoadData();
        Assert.Equal(7, SaveManager.levelcleared);
    }

    [Fact]
    public void RankOnlyRises()
    {
        SaveManager.CreateAndLoadData();
        SaveManager.SetRank(5, 4);
        SaveManager.SetRank(5, 2);
        Assert.Equal(4, SaveManager.GetRank(5));
    }

    [Fact]
    public void CountRankACountsThreeOrMoreNotTwo()
    {
        SaveManager.CreateAndLoadData();
        SaveManager.SetRank(10, 3);
        SaveManager.SetRank(11, 2);
        // Comparing before and after keeps the check independent of ranks other tests left in the
        // shared store.
        int before = SaveManager.count_rank_a();
        SaveManager.SetRank(11, 3);
        Assert.Equal(before + 1, SaveManager.count_rank_a());
    }
}
