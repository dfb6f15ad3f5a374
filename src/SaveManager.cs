/*
 * Stores player progress in Unity PlayerPrefs as a highest-cleared-level value and a per-level
 * rank under keys "rank1" to "rank"+totallevel. CreateAndLoadData seeds missing keys and loads
 * levelcleared, and callers change levelcleared and then call SetBestLevel to save it.
 */
using UnityEngine;


public static class SaveManager
{
    public static bool splash=false;

    public static int hp;

    public static int totallevel = 14;

    public static int levelcleared;

    public static int cannonpos;

    public static int weapon_threshold_rank_1 = 5;
    public static int weapon_threshold_rank_2 = 9;

    public static void CreateAndLoadData()
    {
        
        
        // Only "rank1" is checked, so if it exists no other rank key is touched and saved ranks
        // survive.
        if (PlayerPrefs.HasKey("rank1") == false)
        {
            for (int i = 1; i <= totallevel; i++)
            {
                PlayerPrefs.SetInt("rank" + i, 0);
            }
            PlayerPrefs.Save();
        }

        


        if(PlayerPrefs.HasKey("levelcleared"))
        {
            LoadData();
        }
        else
        {
            CreateData();       
        }
    }

    public static void CreateData()
    {
        levelcleared = 0;
        PlayerPrefs.SetInt("levelcleared", 0);
        PlayerPrefs.Save();
    }

    private static void LoadData()
    {
        levelcleared =  PlayerPrefs.GetInt("levelcleared");
    }

    public static void SetBestLevel()
    {
        // Writes levelcleared as it is, without comparing it to the stored value.
        PlayerPrefs.SetInt("levelcleared",levelcleared);
        PlayerPrefs.Save();
    }



    public static int count_rank_a()
    {
        var c = 0;
        for (int i = 1; i <= totallevel; i++) 
        {
          // For example, ranks 3, 0 and 4 on levels 1 to 3 add 2 to the count.
          if( PlayerPrefs.GetInt("rank" + i) >= 3)
              c++;
        }

        return c;
    }

    public static int GetRank(int level)
    {
        return PlayerPrefs.GetInt("rank" + level);
    }


    public static void SetRank(int level,int remain)
    {
        // A missing key reads as 0, so a stored 2 stays 2 for remain 1 and becomes 3 for remain 3.
        if(PlayerPrefs.GetInt("rank"+level ) < remain)
        {
            PlayerPrefs.SetInt("rank" + level, remain);
            PlayerPrefs.Save();
        }
    }






    
}
