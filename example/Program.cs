// The game's part: start, then one finished level per argument "level:remain".
SaveManager.CreateAndLoadData();
// Each argument is split at the colon, so "5:3" gives level 5 and value 3; a missing part throws
// IndexOutOfRangeException, and a non-number throws FormatException.
foreach (var arg in args)
{
    var p = arg.Split(':');
    int level = int.Parse(p[0]);
    SaveManager.SetRank(level, int.Parse(p[1]));
    // Only a higher level raises levelcleared, so the arguments 7:2 then 3:1 leave it at 7.
    if (level > SaveManager.levelcleared)
    {
        SaveManager.levelcleared = level;
        SaveManager.SetBestLevel();
    }
}
for (int i = 1; i <= SaveManager.totallevel; i++)
    System.Console.WriteLine($"level {i}: rank {SaveManager.GetRank(i)}");
System.Console.WriteLine($"best level: {SaveManager.levelcleared}");
System.Console.WriteLine($"ranks of 3 or more: {SaveManager.count_rank_a()}");
