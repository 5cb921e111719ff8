/*
 * Keeps two static counters, stars and nos, cached in memory and mirrored to PlayerPrefs under the
 * key strings declared below. initailze must run first: it loads both counts from PlayerPrefs,
 * grants a one-time bonus of 3 nos, and pushes the nos count to the race UI. The Add and Minus
 * methods change the cache, write it straight back to PlayerPrefs, and refresh the UI text where
 * they call setNosText.
 */
using UnityEngine;

public class GameConstant : MonoBehaviour
{
    private static int _totalStars=0;
    private static int _totalnos = 0;
    public static string availablestars = "Availablestars";
    public static string selectedChapter = "SelectedChapter";
    public static string episode = "Episode";
    public static string chapter = "Chapter";
    public static string star = "Star";
    public static string selectedEpisode = "SelectedEpisode";
    public static string onceSet = "OnceSet";
    public static string previousSetedStars = "PreviousSetedStars";
    public static string previousRanked = "PreviousRanked";
    public static string unlockEpisode = "UnlockEpisode";
    public static string avialableNos = "AvialableNos";
    public static string showLevelCardsAds = "ShowLevelCardsAds";
   public static GameConstant _instance;

    public GameConstant()
    {

    }
    /// <summary>
    /// Calling it again creates no second instance but reloads both counts from PlayerPrefs each
    /// time.
    /// </summary>
    public static void initailze()
    {
     
        if(_instance==null)
        {
            Debug.Log("Gameconstatnt intailzied..");
            _instance = new GameConstant();
        }
        setinitailValue();
    }
    public static void setinitailValue()
    {
        TotalStars = PlayerPrefs.GetInt (availablestars,0);
        Totalnos =  PlayerPrefs.GetInt (avialableNos);
        // The flag is set to "Yes" before the grant, so the 3-nos bonus happens only once per
        // saved profile; on a fresh install the count goes from 0 to 3 and is saved.
        if (PlayerPrefs.GetString ("FirstTimeNos", "No") == "No") {
			PlayerPrefs.SetString ("FirstTimeNos", "Yes");
			AddNos (3);
		} 
        setNosText();
    }
    public static int TotalStars
    {
        set
        {
            _totalStars = value;
            
        }
        get
        {
            return _totalStars;
        }
    }
    public static int Totalnos
    {
        set
        {
            _totalnos = value;

        }
        get
        {
            return _totalnos;
        }
    }
    public static void AddNos(int amount)
    {
        Totalnos += amount;
        PlayerPrefs.SetInt(avialableNos, Totalnos);
        setNosText();
    }
    public static void MinusNos(int amount)
    {
        Totalnos = System.Math.Max(Totalnos - amount, 0);
        // The count is floored at zero: holding 2 and spending 5 leaves and stores 0.
        if(Totalnos>0)
            PlayerPrefs.SetInt(avialableNos, Totalnos);
        else
            PlayerPrefs.SetInt(avialableNos, 0);
        
        setNosText();
    }
    public static void AddStar(int amount)
    {
        TotalStars += amount;
        PlayerPrefs.SetInt (availablestars, TotalStars);
        setNosText();
    }
    public static void MinusStar(int amount)
    {
        TotalStars = System.Math.Max(TotalStars - amount, 0);
        if(TotalStars>0)
            PlayerPrefs.SetInt(availablestars, TotalStars);
        else
            PlayerPrefs.SetInt(availablestars,0);
    }
    /// <summary>
    /// Reads PlayerPrefs directly rather than the cached TotalStars, so it returns the last saved
    /// value.
    /// </summary>
    public static int ReturnTotalStar()
    {
        return PlayerPrefs.GetInt(availablestars);
    }
    public static int ReturnTotalNos()
    {
        return PlayerPrefs.GetInt(avialableNos,0);
    }
    public static void setNosText()
    {
        // Needs RGSK.RaceUI.instance and its vehicleUI to be assigned when called, which includes
        // every call to initailze.
        RGSK.RaceUI.instance.vehicleUI.Noscounter.text = Totalnos.ToString();
    }
}
