/*
 * Declares the game's Unity components as serializable MonoBehaviour classes: public fields are
 * set in the Inspector, and public static fields hold state that every script in the running
 * program shares. Unity calls the lifecycle methods by name: Awake before Start, Update each
 * frame, LateUpdate after every Update of that frame, FixedUpdate on each physics step, and OnGUI
 * once or more per frame for immediate-mode GUI events. In the bodies shown those methods are
 * empty, so the only code that runs is LevelControl.GoalSoundPlay, which plays the AudioSource
 * held in the static goalSound field. Every lifecycle method is virtual, so a subclass can
 * override it and Unity calls the override.
 */
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Unity serializes a MonoBehaviour's public fields with or without this attribute, so it does not
/// change what the Inspector shows.
/// </summary>
[System.Serializable]
public class Billboard : MonoBehaviour
{
	/// <summary>
	/// A GUIStyle only takes effect when passed to GUI calls, and those calls are valid only while
	/// OnGUI is running.
	/// </summary>
	public GUIStyle loadingText;

	public virtual void Update () {}

	/// <summary>
	/// OnGUI can run several times in one frame, once per layout, repaint or input event, so any
	/// state change placed here would repeat within a frame.
	/// </summary>
	public virtual void OnGUI () {}

	public virtual void Main () {}
}

[System.Serializable]
public class EditorCamera : MonoBehaviour
{
	public Transform target;
	public float distance;
	public float constDegrees;
	public float camSpeed;
	/// <summary>
	/// Static fields are shared by all EditorCamera instances, are not serialized, and keep their
	/// values across scene loads; GameCamera declares its own separate x and y.
	/// </summary>
	public static float x;
	public static float y;
	/// <summary>
	/// Private fields without SerializeField are not saved by Unity, so each new instance starts at
	/// the C# default: 0, false or null.
	/// </summary>
	private float deltaDegrees;
	private bool turnRight;
	private float prevx;
	private float prevy;
	private float prevd;
	private Transform myTransform;
	private int state;
	/// <summary>
	/// A default Quaternion is all zeros, not Quaternion.identity, so rotation and origRot are not
	/// valid rotations until something assigns them.
	/// </summary>
	private Quaternion rotation;
	private Quaternion origRot;
	private float timer;
	private float offsetTime;
	private float sign;
	private float startX;
	private float xVal;
	private float maxDist;
	private GameObject[] objArray;
	private bool hasFixed;
	private bool isTargetMoving;
	private float zLim;
	private float maxDistance;
	private float minDistance;
	private float minDistance2;
	private float prevMaxDistance;
	private float xFactor;
	private GameObject otherBall;
	private float middle1;
	private float middle2;
	private float zoomVal;
	private float angleVal;
	private float orbitVal;
	private Rect touchRect;
	private bool touchStarted;
	private float prevdistance;
	/// <summary>
	/// Public static flag, readable by any script as EditorCamera.selectingObjects, with no
	/// per-instance copy.
	/// </summary>
	public static bool selectingObjects;

	public virtual void Start () {}

	/// <summary>
	/// LateUpdate runs after every Update of the frame, so a camera placed here sees its target's
	/// final position for that frame.
	/// </summary>
	public virtual void LateUpdate () {}

	public virtual void ChangeTarget ( Transform nextTarget ) {}

	public virtual void Main () {}
}

[System.Serializable]
public class GUIAbout : MonoBehaviour
{
	public GUIStyle CustomText;
	public GUIStyle TitleText;
	public Texture2D quabeTixLogo;
	public Texture2D GameLogo;
	/// <summary>
	/// Static, so one value is shared program-wide and survives scene changes, but Unity does not
	/// save it between runs.
	/// </summary>
	public static bool unlocked;
	/// <summary>
	/// A string field defaults to null, not to an empty string, until it is assigned.
	/// </summary>
	private string theabouttext;
	private int seqstate;
	public GUISkin skinrest;

	public virtual void Start () {}

	public virtual void OnGUI () {}

	public virtual void Main () {}
}

[System.Serializable]
public class GUIEditor : MonoBehaviour
{
	public GUISkin editorSkinGeneral;
	public GUISkin editorSkinLeft;
	public GUISkin editorSkinRight;
	public GUISkin editorSkinCenter;
	public GUISkin editorSkinAlone;
	/// <summary>
	/// For a serialized public array, the Inspector sets the length, and Unity gives an unassigned
	/// one an empty array rather than null.
	/// </summary>
	public GUISkin[] trasparentEditor;
	public GUISkin[] trasparentTableSelector;
	public GUISkin leftArrow;
	public GUISkin rightArrow;
	/// <summary>
	/// menuTooltips, menuImages, objectsImages and objectsIntances are separate arrays; nothing
	/// here keeps their lengths equal, so code that uses one index across them must check each
	/// length.
	/// </summary>
	public string[] menuTooltips;
	public Texture2D[] menuImages;
	public Texture2D[] objectsImages;
	public GameObject[] objectsIntances;
	public int numOfInstances;
	public Transform mainTable;
	public GameObject floorFiller;
	public GameObject mainLight;
	public GameObject secondaryLight;
	public GameObject theBall;
	public TextAsset template;
	/// <summary>
	/// Typed as DecalControl, so the Inspector accepts only an object that carries that component.
	/// </summary>
	public DecalControl decalControl;
	public Texture2D loadingThumb;
	public Material[] sets;
	private Transform obstacleParent;
	private GameObject ballInstance;
	private bool isWindows;
	private Transform myTransform;
	private Transform camTransform;
	private Rect objectsWindowRect;
	private int imageSideSize;
	private GameObject tempObj;
	private GameObject[] objArray;
	private int i;
	private int j;
	private float newz;
	private GameObject ob;
	private int numOfObjects;
	private Rect tableListRect;
	private Rect saveTableRect;
	private Rect helpRect;
	private Rect loadErrorRect;
	private Rect uploadRect;
	private bool isUploading;
	private bool isUploaded;
	private string uploadMessage;
	private string uploadLink;
	private Rect decalRect;
	private string tableName;
	private string tableAuthor;
	private bool isTableSaved;
	private int tableType;
	private int numOfElements;
	private string[] thisTableList;
	private float labelLowerLimit;
	private bool isReadyToPlay;
	private float decalSliderValue;
	private int decalIndex;
	private float prevSliderVal;
	private Texture2D thumb;
	private bool isShiftPressed;
	/// <summary>
	/// References the TableControl class declared below, which has no members of its own; its use
	/// is as a component to find and reference.
	/// </summary>
	private TableControl tableControl;
	private GameObject[] theLights;
	private char[] invalidChars;
	private System.Type tableColIndex;
	private Transform tableCol;
	private int scrollID;
	/// <summary>
	/// The same three public tuning values and private factor also appear in TouchControl; each
	/// class keeps its own copy, set separately in the Inspector.
	/// </summary>
	public float accelerometerUpdateInterval;
	public float lowPassKernelWidthInSeconds;
	public float shakeDetectionThreshold;
	private float lowPassFilterFactor;

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void OnGUI () {}

	public virtual void ResetTable () {}

	public virtual void InstanceObjectAt ( int elementNum ) {}

	public virtual void DisplayLoadDecalWindow ( int windowID ) {}

	public virtual void DisplayHelpWindow ( int windowID ) {}

	public virtual void DisplaySaveTableWindow ( int windowID ) {}

	public virtual void DisplayTableListWindow ( int windowID ) {}

	public virtual void DisplayLoadingErrorWindow ( int windowID ) {}

	public virtual void DisplayUploadingWindow ( int windowID ) {}

	public virtual void LoadTemplate () {}

	public virtual void LoadTableList () {}

	public virtual void RearrangeLights () {}

	public virtual void Main () {}
}

[System.Serializable]
public class GUIGame : MonoBehaviour
{
	/// <summary>
	/// A long, so the score holds 64-bit values; it is static and shared, so it persists across
	/// scene loads until code resets it.
	/// </summary>
	public static long currentScore;
	public static Array obstaclesIDs;
	public static int goalNumber;
	public static bool isTilt;
	public AudioClip[] voices;
	public AudioClip gameOverSnd;
	public AudioClip extraBallSnd;
	public AudioClip tiltSound;
	public GUIStyle scoreText;
	public GUIStyle completeText;
	public GUIStyle messageText;
	public GUIStyle tiltText;
	public GUISkin skinrest;
	public GUISkin emptySkin;
	public Texture2D[] stars;
	public Texture2D emptystar;
	public Texture2D halfstar;
	public Texture2D fullstar;
	public Texture2D instructionsImage;
	public GameObject mainLight;
	private Rect endGameRect;
	public static float percentage;
	private float nextPercentage;
	private AudioSource myAudio;
	private int index;
	/// <summary>
	/// Static game-over flag that any script can read through GUIGame.isGameOver without holding a
	/// reference.
	/// </summary>
	public static bool isGameOver;
	private bool extraBallOut;
	private bool canContinue;
	private long highScore;
	private int i;
	private string[] strArr;
	private int iter;
	private bool highScoreCleared;
	private string bestonline;
	private bool scorecheck;
	private bool rated;
	private float rating;
	private bool displayTilt;
	private float timer;
	private float offsetTime;
	private bool isInstructionsGone;

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void OnGUI () {}

	public virtual void GetHighScore () {}

	public virtual void RatingToStars () {}

	public virtual void Main () {}
}

[System.Serializable]
public class GUINavegation : MonoBehaviour
{
	public GUISkin skinleft;
	public GUISkin skincenter;
	public GUISkin skinright;
	public GUISkin skinalone;
	private bool loading;
	public static bool gotoGame;
	public GUIStyle CustomText;

	public virtual void Update () {}

	public virtual void OnGUI () {}

	public virtual void OnApplicationQuit () {}

	public virtual void Main () {}
}

[System.Serializable]
public class GUISettingss : MonoBehaviour
{
	/// <summary>
	/// The static fields from here to volumeBG act as program-wide settings and session state; none
	/// is serialized, and all keep their values across scene loads.
	/// </summary>
	public static int[] floorMatrix;
	public static bool isCameraReady;
	public static bool isPlayStarted;
	public static string[] originalTableList;
	public static string[] onlineTableList;
	public static string[] customTableList;
	public static bool isTableOfNewVersion;
	public static int currentTotalWeight;
	public static float rotationAngle;
	public static int elementType;
	public static int numOfTypes;
	public static int maxNumOfBalls;
	/// <summary>
	/// After the referenced GameObject is destroyed, for example when its scene unloads, this field
	/// compares equal to null under Unity's overloaded equality even though the reference remains.
	/// </summary>
	public static GameObject activeBall;
	public static int numActiveBalls;
	public static bool isDecalCalculating;
	public static bool isDecalLoading;
	public static bool isOnlineTableLoaded;
	public static int tableIndex;
	public static bool startNewGame;
	public static bool showControls;
	public static bool relaxMode;
	public static bool showInstructions;
	public static bool isObjectInstanced;
	public static Array selectedObjects;
	public static bool isLoading;
	public static bool isLoadingFiles;
	public static bool isSaving;
	public static bool isHelping;
	public static bool isLoadingDecal;
	public static bool isTakingImage;
	public static int pipeLevel;
	/// <summary>
	/// A static bool array starts as null, so it must be allocated before any element is read or
	/// written.
	/// </summary>
	public static bool[] levelsFilled;
	public static int maxNumberOfElements;
	public static string tableName;
	public static int tableType;
	public static int ballsAvailable;
	public static int maxBalls;
	public static Array tableScores;
	public static int listIndex;
	public static Array ratedTables;
	public static float volumeFX;
	public static float volumeBG;
	public GUISkin skintop;
	public GUISkin skinmiddle;
	public GUISkin skinbottom;
	public GUISkin skinrest;
	public GUISkin skinleft;
	public GUISkin skincenter;
	public GUISkin skinright;
	public GUISkin skinImage;
	public GUISkin skinArrowLeft;
	public GUISkin skinArrowRight;
	public GUISkin emptySkin;
	public Texture2D loadingImage;
	public Texture2D checkedImage;
	public bool isDownloadingRating;
	public Texture2D[] stars;
	public Texture2D emptystar;
	public Texture2D halfstar;
	public Texture2D fullstar;
	private Texture2D tableImage;
	private string[] tableTypes;
	private string[] tableList;
	private string[] longOnlineTableList;
	private string tableAuthor;
	private string pair;
	private float tableSliderPos;
	private float tableSliderMaxPos;
	private float prevTableSliderPos;
	private int previousTableType;
	private int i;
	private int j;
	private bool isTableFound;
	private bool isImageLoaded;
	private bool isButtonPressed;
	private bool isOnlineListLoaded;
	private int prevTableType;
	private float rating;
	private string trackRanking;
	private string hash;
	/// <summary>
	/// A WWW request runs asynchronously; its text, texture and error are valid only once isDone is
	/// true.
	/// </summary>
	private WWW getrating;

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void OnGUI () {}

	public virtual void LoadTableList () {}

	public virtual void UpdateTempTableImage () {}

	public virtual void ResetCompletedTable () {}

	public virtual void GetIndexFromName () {}

	public virtual void RatingToStars () {}

	public virtual void Main () {}
}

/// <summary>
/// Declares the same fields as EditorCamera except minDistance2, orbitVal and selectingObjects; the
/// two classes are separate, so a change to one does not reach the other.
/// </summary>
[System.Serializable]
public class GameCamera : MonoBehaviour
{
	public Transform target;
	public float distance;
	public float constDegrees;
	public float camSpeed;
	public static float x;
	public static float y;
	private float deltaDegrees;
	private bool turnRight;
	private float prevx;
	private float prevy;
	private float prevd;
	private Transform myTransform;
	private int state;
	private Quaternion rotation;
	private Quaternion origRot;
	private float timer;
	private float offsetTime;
	private float sign;
	private float startX;
	private float xVal;
	private float maxDist;
	private GameObject[] objArray;
	private bool hasFixed;
	private bool isTargetMoving;
	private float zLim;
	private float maxDistance;
	private float minDistance;
	private float prevMaxDistance;
	private float xFactor;
	private GameObject otherBall;
	private float middle1;
	private float middle2;
	private float zoomVal;
	private float angleVal;
	private Rect touchRect;
	private bool touchStarted;
	private float prevdistance;

	public virtual void Start () {}

	public virtual void LateUpdate () {}

	public virtual void ChangeTarget ( Transform nextTarget ) {}

	public virtual void Main () {}
}

[System.Serializable]
public class Instructions : MonoBehaviour
{
	/// <summary>
	/// Static text shared with every script through Instructions.guideText.
	/// </summary>
	public static string guideText;

	public virtual void Main () {}
}

[System.Serializable]
public class LevelControl : MonoBehaviour
{
	public GameObject[] objectsIntances;
	public int numOfInstances;
	public Transform mainTable;
	public GameObject floorFiller;
	public GameObject mainLight;
	public GameObject secondaryLight;
	public GameObject theBall;
	public DecalControl decalControl;
	public Texture2D loadingThumb;
	public Material[] sets;
	public GameObject lifeBall;
	private TableControl tableControl;
	private int numOfObjects;
	private int decalIndex;
	private int i;
	private int j;
	private bool isWindows;
	private Transform myTransform;
	private Transform camTransform;
	private Transform obstacleParent;
	private GameObject tempObj;
	private GameObject ballInstance;
	private Rect loadErrorRect;
	private Array lifeBalls;
	private GameObject ballIndex;
	private GameObject[] theLights;
	/// <summary>
	/// Static and therefore program-wide; this is separate from GUIEditor's private instance field
	/// of the same name.
	/// </summary>
	public static bool isReadyToPlay;
	/// <summary>
	/// Static AudioClip and AudioSource fields are not serialized and cannot be assigned in the
	/// Inspector, so code has to set them before anything plays them.
	/// </summary>
	public static AudioClip ball_onRedHoopSound;
	public static AudioClip ball_onBlueHoopSound;
	public static AudioClip ball_onRampSound;
	public static AudioClip ball_onPlayerHitSound;
	public static AudioClip ball_onOtherSound;
	public static AudioClip ball_bounce;
	public static AudioClip ball_ballCollision;
	public static AudioClip scoreSound;
	public static AudioSource ruleBreakSound;
	public static AudioSource goalSound;
	public static GameObject indicator;
	public static GameObject indicator_hand;
	/// <summary>
	/// A Vector3 field defaults to (0, 0, 0), so the first checkpoint reads as the world origin
	/// until it is assigned.
	/// </summary>
	public static Vector3 lastCheckPoint;
	public static int currentCheckPoint;
	public static float mod;

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void OnGUI () {}

	public virtual void DisplayLoadingErrorWindow ( int windowID ) {}

	public virtual void LoadTableList () {}

	public virtual void RearrangeLights () {}

	public virtual void UniteMeshes () {}

	public virtual void GetIndexFromName () {}

	/// <summary>
	/// Being static, callers play the sound through LevelControl.GoalSoundPlay() without a
	/// LevelControl reference. goalSound must already hold an AudioSource: if null it throws
	/// NullReferenceException, and if its object was destroyed Unity throws
	/// MissingReferenceException. AudioSource.Play restarts the clip from its start if it is
	/// already playing.
	/// </summary>
	public static void GoalSoundPlay () {
		goalSound.Play();
	}

	public virtual void Main () {}
}

[System.Serializable]
public class PlayIntroSound : MonoBehaviour
{
	public GUIStyle CustomText;
	/// <summary>
	/// Static string shared program-wide through PlayIntroSound.gameversion.
	/// </summary>
	public static string gameversion;
	public Texture2D MyLogo;

	public virtual void Start () {}

	public virtual void OnGUI () {}

	public virtual void Main () {}
}

[System.Serializable]
public class MusicPlayer : MonoBehaviour
{
	/// <summary>
	/// Fields typed object are late-bound, so their members cannot be used without a cast.
	/// </summary>
	private object song;
	private float duration;
	private string status;
	private Array playedSongs;
	private WWW www;
	private string songfilename;
	private string songspath;
	private string separator;
	private object offline;
	private string songs;
	private object theurl;

	/// <summary>
	/// Awake runs when the component loads, before any Start and even while the component is
	/// disabled, provided its GameObject is active.
	/// </summary>
	public virtual void Awake () {}

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void Main () {}
}

/// <summary>
/// Shell declares no fields and only Main, so adding it to an object adds no settings.
/// </summary>
[System.Serializable]
public class Shell : MonoBehaviour
{
	public virtual void Main () {}
}

/// <summary>
/// TableControl declares no members, yet it can still be added to objects and found with
/// GetComponent, as GUIEditor and LevelControl reference it.
/// </summary>
[System.Serializable]
public class TableControl : MonoBehaviour
{
}

/// <summary>
/// TileControl has no members; FloorControl and HoleControl hold references of this type.
/// </summary>
[System.Serializable]
public class TileControl : MonoBehaviour
{
}

[System.Serializable]
public class TouchControl : MonoBehaviour
{
	public Texture2D buttonImg;
	private Rect leftRect;
	private Rect rightRect;
	private Rect middleRect;
	private int leftID;
	private int rightID;
	private int middleID;
	/// <summary>
	/// These static flags expose button and shake state to any script by class name, so each value
	/// is shared by all TouchControl instances.
	/// </summary>
	public static bool leftbutton;
	public static bool rightbutton;
	public static bool middlebutton;
	public static bool shakedevice;
	public float accelerometerUpdateInterval;
	public float lowPassKernelWidthInSeconds;
	public float shakeDetectionThreshold;
	private float lowPassFilterFactor;
	public GUISkin skinrest;

	public virtual void Start () {}

	/// <summary>
	/// FixedUpdate runs on the physics timestep, so it can run zero, one or several times in a
	/// single rendered frame.
	/// </summary>
	public virtual void FixedUpdate () {}

	public virtual void OnGUI () {}

	public virtual void Main () {}
}

[System.Serializable]
public class TrialControl : MonoBehaviour
{
	private bool checkTrial;
	public AudioClip gameOverSnd;
	private AudioSource myAudio;

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void Main () {}
}

[System.Serializable]
[AddComponentMenu("Elements/General/BallPusher")]
public class BallPusher : MonoBehaviour
{
	public float expulsionForce;
	private Rigidbody theBall;
	public Array balls;
	private int i;
	private Transform myTransform;
	private GameObject ballInGame;
	private MeshCollider myCollider;
	private bool hasBall;
	private bool isToClear;
	private float minSpeed;
	/// <summary>
	/// Declared long, matching GUIGame.currentScore, so a score is carried at 64-bit width.
	/// </summary>
	private long myScore;

	public virtual void Start () {}

	public virtual void FixedUpdate () {}

	/// <summary>
	/// Unity sends OnCollisionEnter only when at least one of the two colliders belongs to a
	/// non-kinematic Rigidbody.
	/// </summary>
	public virtual void OnCollisionEnter ( Collision collisionInfo ) {}

	public virtual void Main () {}
}

[System.Serializable]
[AddComponentMenu("Elements/General/DecalControl")]
public class DecalControl : MonoBehaviour
{
	public Texture2D[] holes;
	public Texture2D decalImg;
	public Texture2D baseImg;
	private Texture2D myTexture;
	private Renderer myRenderer;
	private int i;
	private int j;
	private int k;
	/// <summary>
	/// Unity objects such as Texture2D and Renderer may only be used from the main thread, so any
	/// work run on this thread must not call Unity APIs directly.
	/// </summary>
	private System.Threading.Thread myThread;
	private string manager;
	private bool enableDecal;

	public virtual void Awake () {}

	public virtual void Update () {}

	public virtual void ResetTexture () {}

	public virtual void SetDecalImage ( Texture2D decImage ) {}

	public virtual void Main () {}
}

[System.Serializable]
[AddComponentMenu("Elements/General/FloorControl")]
public class FloorControl : MonoBehaviour
{
	public int obstacleWeight;
	public bool isCreated;
	public bool isConnecting;
	public float leftOffset;
	public float rightOffset;
	public float topOffset;
	public float bottomOffset;
	public bool isMoving;
	public int modifierType;
	public float minimumDistance;
	/// <summary>
	/// meshes and myFilters are separate arrays whose lengths the Inspector sets independently.
	/// </summary>
	public Mesh[] meshes;
	public MeshFilter[] myFilters;
	public GameObject altObstacle;
	public int myType;
	public Renderer[] renderers;
	public int order;
	public Material[] otherMaterials;
	
	private LineRenderer myLine;
	private Transform myTransform;
	private float newz;
	private float diffX;
	private float diffY;
	private TileControl replacedFloorData;
	private int tempTileID;
	private int[] tempTileIDs;
	private Transform mainTable;
	private bool isSelected;
	private Transform innerCube;
	private GameObject iterGameOb;
	private int index;
	private bool isReady;
	private Quaternion origRot;
	private bool isInGame;
	private bool isInList;
	private int i;
	private Transform[] refLimits;
	private float leftX;
	private float rightX;
	private float topZ;
	private float bottomZ;
	private GameObject childGO;
	private GameObject parentGO;
	private string parentOrigName;
	private bool hasObstacle;
	private bool isFirstRelease;
	private DecalControl decalControl;
	private Renderer capRenderer;
	private Transform theTable;
	private bool hasActivated;
	private bool hasBigName;
	private bool targetSelected;
	private string goName;
	private bool isGrabbing;

	public virtual void Awake () {}

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void LateUpdate () {}

	/// <summary>
	/// The mouse handlers are sent only if this GameObject has a Collider. OnMouseDrag repeats
	/// every frame while the button stays held after OnMouseDown, and OnMouseUp fires even when the
	/// release happens off the object.
	/// </summary>
	public virtual void OnMouseDown () {}

	public virtual void OnMouseDrag () {}

	public virtual void OnMouseUp () {}

	public virtual void MoveObject () {}

	public virtual void ReleaseObject () {}

	public virtual void FixObjectInSpace () {}

	public virtual void FixObjectIntoGrid ( bool isMultiple ) {}

	/// <summary>
	/// OnDestroy runs when the object is destroyed or its scene unloads, so it also runs when play
	/// stops in the editor.
	/// </summary>
	public virtual void OnDestroy () {}

	public virtual void DestroyMe () {}

	public virtual void Activate () {}

	public virtual void CalculateOffsets () {}

	public virtual void ChangeCurve () {}

	public virtual void ChangeTheme () {}

	public virtual void ChangeTexture () {}

	public virtual void Main () {}
}

[System.Serializable]
[AddComponentMenu("Elements/General/GenericControl")]
public class GenericControl : MonoBehaviour
{
	private Rigidbody myRigidbody;
	private Transform myTransform;
	private Quaternion origRot;

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void Main () {}
}

[System.Serializable]
[AddComponentMenu("Elements/General/HoleControl")]
public class HoleControl : MonoBehaviour
{
	public bool isToDelete;
	public bool modifiesFloor;
	public int holeType;
	private Transform myTransform;
	public int tempTileID;
	private Transform mainTable;
	private TileControl replacedFloorData;

	public virtual void Awake () {}

	public virtual void Update () {}

	public virtual void OnDestroy () {}

	public virtual void Main () {}
}

[System.Serializable]
[AddComponentMenu("Elements/General/MultipleObjectsControl")]
public class MultipleObjectsControl : MonoBehaviour
{
	private Transform myTransform;
	private Transform leftX;
	private float leftOffset;
	private Transform rightX;
	private float rightOffset;
	private Transform topZ;
	private float topOffset;
	private Transform bottomZ;
	private float bottomOffset;
	private float newz;
	private int i;
	private int prevLength;
	private bool canMove;
	private bool hasModifier;
	/// <summary>
	/// Static, so a single flag covers every MultipleObjectsControl instance at once.
	/// </summary>
	public static bool multipleActive;

	public virtual void Start () {}

	public virtual void Update () {}

	public virtual void MoveObject () {}

	public virtual void FixObjectIntoGrid () {}

	public virtual void Main () {}
}
