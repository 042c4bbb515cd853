using UnityEngine;

public class MetaData : SingeltonBase<MetaData>
{

    #region Meta data

    //Game Amount is in App purchases index
    public int[] inappPackegesAmount = {200, 500, 800, 1000, 2000};

    public const string GAME_NAME = "City Taxi Driver 3D";
    public const string PACKAGE = "com.fenlemex.citytaxidriver3d";
    /// <summary>
    /// Must equal the length of inappPackegesAmount, inappPackagesPrices and PACKAGE_KEYS. The
    /// three arrays are read by the same index, so index 0 pairs 200 with "0.99" and the first key.
    /// </summary>
    public const int TOTALPACKAGES = 5;
    /// <summary>
    /// The remove-ads product is kept out of PACKAGE_KEYS, so TOTALPACKAGES does not count it.
    /// </summary>
    public const string REMOVE_AD_KEY = "com.jallefen.climbup.pkg0";
    /// <summary>
    /// Float here, while the package prices are kept as strings.
    /// </summary>
    public const float REMOVE_AD_PRICE = 0.99f;
    //google+ stuff-------------------------------
    public const string LEADERBOARD_NAME = "Couple Escape Free"; //leader board name @google+ service
    public const string GIFT_ID = ""; //gitf achivement id in google+ games service
    public const string LEADERBOARD_ID = "YOUR_LEADERBOARD_ID"; //leaderboard id in google+ service
    public const string INCREMENTAL_ACHIEVEMENT_ID = ""; //unlock 3 achivements once id in google+ service

    //Config-------------
    
    public const string GOOGLE_PROJECT_NUMBER = "YOUR_GOOGLE_PROJECT_NUMBER";
   

   

    public const string ONE_SIGNAL_APP_ID = "YOUR_ONE_SIGNAL_APP_ID";

    //--INHOUSE ads section------------------------
    public const string TAPDAQ_APP_ID = "YOUR_TAPDAQ_APP_ID";    //tapdaq-app-id
    public const string TAPDAQ_CLIENT_KEY = "YOUR_TAPDAQ_CLIENT_KEY";

    //Websites links-----------------
    public const string SERVERLINK = "http://promo.example/?pkg=com.fenlemex.citytaxidriver3d";
    public const string CROSS_PERMOTE_IMAGE_LINK = "http://promo.example/?pkg=com.fenlemex.citytaxidriver3d&img=YES";
    public const string ANDROID_RATEUS_LINK = "market://details?id=com.fenlemex.citytaxidriver3d";
    public const string MORE_GAMES = "market://search?q=pub:Example%20Studio";



    //--ADMOB Section
    public static string BANNERS_AD_UNIT_ID = "YOUR_BANNER_AD_UNIT_ID"; //banner unit id
    /// <summary>
    /// These ids are static rather than const, so they can be replaced at runtime.
    /// </summary>
    public static string INTERSTISIALS_AD_UNIT_ID = "YOUR_INTERSTITIAL_AD_UNIT_ID";   //interstialsads unit id

    //---UNITY Video Ad--------
    public static string UNITY_VIDEO_AD_ID = "YOUR_UNITY_ADS_GAME_ID";
    public static string UNITY_VIDEO_AD_ZONE = "video";

    //GOOGLE ANALYTICS  CONFIG -----------

    public static string TRACKING_ID = "YOUR_TRACKING_ID"; //Id of Your Property

    // In  app purchase currency type
    public static string CURRENCY_TYPE = "$";

    /* IN APP PACKAGES INFO */
    public static string[] inappPackagesPrices = {
        "0.99",
        "1.49",
        "1.99",
        "2.49",
        "2.99"
    };





    //IN APP BILLING SKU(Stock Keeping Units) KEYS FOR IN GAME PACKAGES{
    public static string[] PACKAGE_KEYS = {
        "com.jallefen.climbup.pkg1",
        "com.jallefen.climbup.pkg2",
        "com.jallefen.climbup.pkg3",
        "com.jallefen.climbup.pkg4",
        "com.jallefen.climbup.pkg5"

    };


    #endregion


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
