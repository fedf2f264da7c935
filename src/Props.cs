using UnityEngine;

/// <summary>
/// const members are copied into every use at compile time, while static readonly ones are read at
/// runtime. The readonly arrays and colors fix only the reference, so array elements can still be
/// changed, and fields without readonly can be reassigned.
/// </summary>
public static class Props
{
    //------------------
    // CONST
    //------------------

    //! Use Terrain mesh or OBJ roads?
    public const bool USE_TERRAIN_MESH = false;
    //! This is the assumed width of the road (the road is itself built of multiple lanes. If the lane width is not matched with this value, you will not being shown a correct lane width when fixing lanes with the fix lane tool)
    public const float ROAD_LANE_WIDTH = 6f;
    //! number of ticks until saving takes place
    public const int CFG_AUTOSAVE_TICK = 8;
    public const int CFG_AUTOBACKUP_TICK = 5;
    //! time in seconds until game gets periodically auto saved (so that playtime is substracted from metric)
    public const int CFG_AUTOSAVE_TICK_INTERVAL = 120;

    public const float CFG_BLEND_STRETCH = 0.83f;

    public const float CFG_NOTRESPASS_DISTANCE = 235f;

    public const bool CFG_FULL_ENERGY_TO_GOOGLE_ANALYTICS = true;

    public const int CFG_NEWJOB_COOLDOWN = 8;

    public const string CFG_BACKUP_FILE_POSTFIX_EXT = "backup";

    public const float CFG_MIN_TIMESCALE = 0f;

    public const float CFG_MAX_TIMESCALE = 1f;

    public const string SCENE_APPRELOAD = "AppReload";
    public const string SCENE_APPSTART = "AppStart";
    public const string SCENE_TITLE_MENU = "TitleMenu";
    public const string SCENE_STREETMAP_VIEWER = "StreetmapViewer";
    public const string SCENE_DRIVING_MODE = "DrivingMode";

    public enum AUDIO_PRIORITIES
    {
        DEFAULT = 0,
        SFX_PRIORITY_MUSIC = 10,
        SFX_PRIORITY_GUI = 25,
        SFX_PRIORITY_TRUCK = 50,
        SFX_PRIORITY_TRAILER = 75,
        SFX_PRIORITY_NPC = 125,
        SFX_PRIORITY_AMBIENT = 175,
    }

	/// <summary>
	/// Unity layer numbers must stay within 0 to 31. Layer 4 is Unity's built-in Water layer.
	/// </summary>
	public const int CAR_LAYER = 8;
	public const int TERRAIN_LAYER = 9;
	public const int ROAD_LAYER = 10;
	public const int WATER_LAYER = 4;
	public const int TERRAIN_TUNNEL_LAYER = 16;
	public const int TERRAIN_BRIDGE_LAYER = 17;
	public const int TERRAIN_HEAP_LAYER = 18;

    public const int SPLINED_CAR_MOVING_LAYER = 12;

    public const int SPLINED_CAR_CRASHED_LAYER = 13;
        
    public const float NTROAD_ROAD_WIDTH = 12f;
    public const float NTROAD_SPLINE_FIX_DIST_FAR = 30f;
    public const float NTROAD_SPLINE_FIX_DIST_NEAR = 10f;
    public const float NTROAD_GEO_RESOLUTION = 5f;
    public const int NTROAD_LAYER_AFTER_FINISHING = ROAD_LAYER;
	
	/// <summary>
	/// 1536 = (1&lt;&lt;9)|(1&lt;&lt;10), the TERRAIN_LAYER and ROAD_LAYER bits; keep it in step if
	/// those layers are renumbered.
	/// </summary>
	public const int CAR_AI_RAYCAST_LAYERMASK = 1536;
	/// <summary>
	/// 13824 = (1&lt;&lt;9)|(1&lt;&lt;10)|(1&lt;&lt;12)|(1&lt;&lt;13): the terrain, road,
	/// splined-car-moving and splined-car-crashed layers. Renumbering any of those layers requires
	/// updating this literal.
	/// </summary>
	public const int WHEEL_LAYER_MASK = 13824;
	public const int TRUCK_LAYER = 15;
	/// <summary>
	/// Evaluates to 32768, a mask of layer 15 alone.
	/// </summary>
	public const int TRUCK_LAYER_MASK = 1 << TRUCK_LAYER;
	
	//! Start Bank Account Amount
	public static readonly int GD_PLAYER_STARTMONEY = 999999999;
	//! Tutorial Experience Reward
	public static readonly int GD_PLAYER_TUTORIAL_XP = 400;
	
	public static readonly float GD_FINE_CANCEL_JOB_FACTOR = 0.2f;	
	//! Fine that must be paid when resetting the truck's position
	public static readonly int GD_FINE_RESET_POSITION = 50;
	//! When resetting the truck's position within a city limit (excluding whole city mode), this fine needs to be paid
	public static readonly int GD_FINE_RESET_TO_CITY = 50;
	//! When resetting the truck's position within a garage, this fine needs to be paid
	public static readonly int GD_FINE_RESET_TO_GARAGE = 50;
	//! Fine for running red traffic light
	public static readonly int GD_FINE_REDTRAFFIC = 300;
	//! Speed limit fine
	public static readonly int GD_FINE_SPEEDLIMIT = 300;
	//! Crashing the truck fine
	public static readonly int GD_FINE_CRASH = 50;
	//! Truck carrying damaged fine
	public static readonly int GD_FINE_CARGODAMAGED = 50;
	//! Factor to multiply with when determining amount of fining when reset happens within a driving job (excluding specific cases)
	public static readonly float GD_FINE_RESET_FACTOR = 2f;
	
	/// <summary>
	/// Five entries, so an index lookup covers only 0 to 4.
	/// </summary>
	public static readonly float[] GD_JOB_MAX_DIST_PER_LEVEL = { 150f, 200f, 300f, 500f, 1000f };
	public static readonly float GD_JOB_START_DEST_MAX_DIST = 60f;
	public static readonly int GD_JOB_GENERATE_NEW_JOBS_FEE = 150;
	public static readonly int GD_JOB_ACCIDENT_COST = 30;
	public static readonly int GD_JOB_MAX_ACCIDENT_COST = 500;
	public static readonly float GD_JOB_ACCIDENT_COST_PAYMENT_RELATIVE_FACTOR = 0.3f;
	public static readonly float GD_JOB_FUEL_COST_PER_KM = 0.5f;
	public static readonly float GD_JOB_SECURE_DRIVING_BONUS = 500f;
	public static readonly float GD_JOB_URGENCY_MINSPEED = 30f;
	public static readonly float GD_JOB_URGENCY_MAXSPEED = 50f;
	public static readonly float GD_JOB_MIN_TIMEBONUS = 100f;
	public static readonly float GD_JOB_MAX_TIMEBONUS = 1000f;

	public static readonly float GD_JOB_SALARY_FACTOR = 0.3556f;
	public static readonly float GD_JOB_EXP_FACTOR = 0.423f;
	
	public static readonly int GD_MAX_GARAGES = 5;
	public static readonly int GD_GARAGE_COUNT_TO_LEVEL_OFFSET = 2; //First Garage Level #2.
	public static readonly int GD_GARAGE_BUILD_COST = 10000;
    public static readonly int[] GD_GARAGE_UPGRADE_COSTS = { 2500, 5000, 7500 };
	public static readonly int GD_GARAGE_MOVE_COST = 10000;
	//! Selling a garage will return 50% of its value
	public static readonly float GD_GARAGE_SELL_FACTOR = 0.5f;
	
	public static readonly int GD_EXPERIENCE_METER_TO_DRIVE = 10000;
	public static readonly int GD_EXPERIENCE_AMOUNT = 10;
	public static readonly int GD_EXPERIENCE_AMOUNT_STEP = 5;
	public static readonly int GD_EXPERIENCE_AMOUNT_MAX = 50;

    /// <summary>
    /// Ten thresholds, each larger than the one before, ending with a jump from 3652 to 12000.
    /// </summary>
    public static readonly int[] GD_LEVELUP_XP = { 396, 523, 690, 911, 1203, 1588, 2096, 2767, 3652, 12000 };
	
	//! Levelup Experience for driver XP
	public static readonly int[] GD_DRIVER_LEVELUP_XP = { 500, 800, 1280, 2048, 3277, 5000, 6000, 7000, 8000 };
	
	public static float MILES_PER_KM = 0.621f;
	public static float KM_PER_MILES = 1.609f;
	public static float GPS_KM_FACTOR = 0.028f; // 28 meters per kilometer of virtual trip line
	
	public static float METERS_PER_SPEED = 21.39f;

    public static readonly int GD_MAX_DRIVER_LEVEL_DESCR = 6;

	public static readonly float GD_DRIVER_REALTIME_SPEED = 140;  
	public static readonly float GD_DRIVER_OFFLINE_QUOTIENT = 36;
	public static readonly float GD_DRIVER_COST_FACTOR = 0.7f;
	public static readonly float GD_DRIVER_XP_FACTOR = 0.435f;
	//! cost for the repair and refill
	public static readonly int GD_DRIVER_REPAIR_COST = 1000;
	public static readonly int GD_DRIVER_SENDTOGARAGE_COST = 500;	
	//! cost for hiring each driver
	public static readonly int[] GD_DRIVER_HIRE_COST = { 5000, 10000, 17000, 40000, 70000, 100000};
    public static readonly Color[] COLOR_GRADIENT = new Color[]{
		Color.cyan,
		Color.blue,
		Color.green,
		Color.yellow,
		Color.red,
	};

    /// <summary>
    /// The three-argument Color sets alpha to 1, so this is opaque dark grey.
    /// </summary>
    public static readonly Color COLOR_BUTTON_DISABLED = new Color(0.2f, 0.2f, 0.2f);

    public static readonly Color COLOR_BUTTON_CLICKED = Color.gray;

    //! The interval between bill checks
    public static readonly float GD_WEEKLYBILL_INTERVAL = 720f;
    //! The cost of each garage per bill
    public static readonly int GD_WEEKLYBILL_GARAGECOST = 1000;
    //! The cost of each unpaid Driver loan per bill
    public static readonly int GD_WEEKLYBILL_DRIVERLOAN = 500;

    //!When players amount of money shrinks under this amount there will be warnings on UI 
    public static readonly int GD_LOW_MONEY_THRESHOLD = 500;

    public static float NEW_JOB_RADIUS_FACTOR = 0.02f;
    /// <summary>
    /// A squared distance: 9 corresponds to a plain distance of 3 units, which lets comparisons
    /// skip a square root.
    /// </summary>
    public static float MINIMAL_SQRDIST_BETWEEN_NODES = 9f;

}
