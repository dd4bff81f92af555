using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;
using System.IO;



/// <summary>
/// Unity calls Start once, Update every frame and OnGUI for each IMGUI event, so anything driven
/// from OnGUI or the window callback runs several times per frame and counts GUI passes, not
/// frames. Scene parts are reached by name under mGORoot ("Skeletal", "Muscular", "Circulatory",
/// "Digestive", "Nervous", "Respiratory", "Urogenital", "ear", "eye"), so renaming any of those
/// nodes breaks lookups throughout the class.
/// </summary>
public class AppRoot : MonoBehaviour
{
    /// <summary>
    /// Tint for picked objects that are not faded. Start never loads it, so it must be assigned on
    /// the component in the Inspector.
    /// </summary>
    public Material HighlightedMat = null;
    /// <summary>
    /// Hidden at the end of Start and again in ExittoMainUI; together with MenuCanvas it switches
    /// between the menu and this view.
    /// </summary>
    public GameObject mainUIObj = null;
    public GameObject MenuCanvas = null;
    /// <summary>
    /// Loaded in Start from Resources. It is used instead of HighlightedMat when the picked object
    /// is in the faded list, so a faded selection stays see-through.
    /// </summary>
    private Material TransSelectMat = null;
    /// <summary>
    /// Public, but Start overwrites any Inspector value with the Resources asset of the same name.
    /// It is the material a faded object keeps after it is deselected.
    /// </summary>
    public Material Transparency = null;
    /// <summary>
    /// Painted on the wrong pick after a quiz answer is checked; ClearQuizObjects puts oldMats
    /// back.
    /// </summary>
    private Material RedMat = null;

    /// <summary>
    /// Materials of mSelectedObject as read before it was tinted. Deselection, toggling and quiz
    /// clearing undo the highlight by restoring this array, and FadeObject and ShowObject rewrite
    /// its entries so the next restore lands on the right material.
    /// </summary>
    private Material[] oldMats = null;
    /// <summary>
    /// Index i holds the material mSelectedObjectArray[i] had before the group highlight; the two
    /// arrays are created together with the same length.
    /// </summary>
    private Material[] MatArray = null;

    /// <summary>
    /// Created in Start. It is updated each frame with screenFactor for rotate and zoom, and is
    /// also asked to reset, aim, zoom, save and load the camera state.
    /// </summary>
    public TransformObject mTransform;
    private Translate mTranslate;

    /// <summary>
    /// Each info table holds parallel names and details arrays, so a match at names[j] reads its
    /// text from details[j].
    /// </summary>
    private BoneData boneinfo;
    private MuscleData muscleinfo;
    private OrganData organinfo;
    private SearchData searchinfo;
    private QuizData quizinfo;
    private LangData langinfo;

    public GameObject mGORoot = null;

    /// <summary>
    /// GameObject.Find returns only active objects, so this root must exist and be active when
    /// Start runs, or the lines after the lookup fail.
    /// </summary>
    private const string cGONameRoot = "Anatomy";

    /// <summary>
    /// Root rotation right after Start's setup; the loaders put the root back to it before
    /// parenting a new prefab.
    /// </summary>
    private Quaternion originalRotation;

    /// <summary>
    /// Placeholder texts, shown until a pick or a window page sets real values.
    /// </summary>
    private string mObjName = "Name is here!";
    private string mObjUpName1 = "Up name one";
    private string mObjUpName2 = "Up name two";
    private string mdetail = "Please select an object first!";
    private string mBoxTitle = "Title";
    private GameObject mSelectedObject;  // normally clicked
    /// <summary>
    /// Filled by the parent buttons and by a wrong quiz answer; MatArray keeps the original
    /// material for each entry.
    /// </summary>
    private GameObject[] mSelectedObjectArray;  // selected through info box

    /// <summary>
    /// Height of the content inside the current page's scroll view; every page recomputes it before
    /// calling BeginScrollView.
    /// </summary>
    private float mInfoHeight = 1.0f;
    /// <summary>
    /// One scroll offset is shared by every window page and is also moved by the touch drag in
    /// Update. DisplayInfo and the translate helpers reset it to the top when new text arrives.
    /// </summary>
    private Vector2 scrollPosition = Vector2.zero;

    /// <summary>
    /// Visibility of the three top-bar buttons: the picked name, its parent and its grandparent.
    /// </summary>
    private bool mShowName = false;
    private bool mShowUpName1 = false;
    private bool mShowUpName2 = false;
    /// <summary>
    /// Shows the bottom-half window. While it is true, touches in the lower half scroll the window
    /// instead of picking, and ESC clears it only when no load is running.
    /// </summary>
    public bool mShowBox = false;
    /// <summary>
    /// Page shown in the window: 0 info text, 1 system list, 2 settings and save slots, 3 search, 4
    /// quiz setup, 5 help, 6 language. The close button sets -1, which draws no page.
    /// </summary>
    public int mInfoMode = 0;
 
    /// <summary>
    /// -1 means idle; otherwise it counts the passes of a running load from 0 up to mMaxIndex*10,
    /// and a prefab is handled whenever the count is a multiple of 10. For the nine muscle files
    /// the counter runs 0..90: passes 0, 10, ..., 80 load the nine groups, pass 90 marks the
    /// muscles as loaded, and the count then drops to -1.
    /// </summary>
    public int mLoadIndex = -1;
    /// <summary>
    /// Number of files of the system being loaded, taken from the matching filenames array.
    /// </summary>
    public int mMaxIndex = -1;
    public bool mGender = true;   // male true, female false

    /// <summary>
    /// Screen position where the current touch began. Update uses it both to decide which half of
    /// the screen a drag belongs to and to measure how far a tap moved.
    /// </summary>
    Vector2 PrevPt;

    /// <summary>
    /// Checkbox state of each optional system. It is set when a load starts, cleared when the
    /// system is unloaded, and written into save files.
    /// </summary>
    public bool mMuscleSystemLoad = false;
    public bool mCirSystemLoad = false;
    public bool mDigSystemLoad = false;
    public bool mNevSystemLoad = false;
    public bool mResSystemLoad = false;
    public bool mUroSystemLoad = false;

    /// <summary>
    /// Loaded from Resources in Start; an asset that is absent leaves its field null.
    /// </summary>
    Texture2D mUnCheckedIcon;
    Texture2D mCheckedIcon;
    Texture2D mHelpTouchIcon;

    Sprite mEnglishIcon;
    Sprite mFrenchIcon;
    Sprite mSpanishIcon;
    Sprite mGermanIcon;

    Texture2D mSearchIcon = null;
    Texture2D mMoreIcon = null;
    Texture2D mOptionIcon = null;
    Texture2D mInfoIcon = null;
    Texture2D mQuizIcon = null;
    Texture2D mBackIcon = null;
    Texture2D mSolidIcon = null;
    Texture2D mTransHalfIcon = null;
    Texture2D mTransIcon = null;
    Texture2D mExitIcon = null;
    Texture2D mHelpIcon = null;
    Texture2D mSoundIcon = null;
    Texture2D mCloseIcon = null;

    Texture2D mFontInIcon = null;
    Texture2D mFontDeIcon = null;

    /// <summary>
    /// One-pixel textures built in Start: grey progress background, green progress fill, and
    /// half-transparent black behind the quiz text boxes.
    /// </summary>
    Texture2D texBack;
    Texture2D texFront;
    Texture2D TransBoxTex;

    /// <summary>
    /// Besides the listed values, the code uses 6 for respiratory, 7 for urogenital and -1 after
    /// the window is closed; every loop over systems skips 5. UnLoadObjects and LoadObjects read
    /// this field to pick their scene node, so it must be set before calling them.
    /// </summary>
    public int whichSystem = 1; // 1:muscular 2:circulatory 3:digest 4:nervous
    /// <summary>
    /// Buttons from the scene. Start resizes them, shifts them from their editor positions and
    /// wires their click handlers.
    /// </summary>
    public Button ExitBut;	
    public Button ResetBut;	
    public Button ShowBut;	
    public Button FadeBut;	
    public Button HideBut;	
    public Button SoundBut;	
    public Button HelpBut;	
    public Button LangBut;	
    public Button SearchBut;	
    public Button LayerBut;	
    public Button SettingBut;	
    public Button InfoBut;	
    public Button QuizBut;	

    /// <summary>
    /// Mirrors the PlayerPrefs keys USECount and RATEStatus; they are read in Start and
    /// GetUserCount and written by SaveUserData.
    /// </summary>
    public int UseCount = 0;
    public int rateStatus = 0;

    /// <summary>
    /// Becomes true once every muscle prefab has been created. Later muscle loads then re-enable
    /// the existing children instead of creating new ones.
    /// </summary>
    private bool mMuscleLoaded = false;
    
    /// <summary>
    /// Each filenames array lists Resources prefab paths, and its groupnames partner gives the name
    /// each instance receives. The two must keep the same length and order, because one load index
    /// picks from both, and save files and lookups match on those names.
    /// </summary>
    public string[] musclefilenames;

    public string[] musclegroupnames;

    public string[] digestfilenames;
    public string[] digestgroupnames;

    public string[] circufilenames;
    public string[] circugroupnames;

    public string[] nervousfilenames;
    public string[] nervousgroupnames;

    public string[] respfilenames;
    public string[] respgroupnames;

    public string[] urompfilenames;
    public string[] urompgroupnames;

    public string[] urofpfilenames;
    public string[] urofpgroupnames;

    /// <summary>
    /// Screen dpi divided by 100, never below 1, and passed to mTransform.Update. A 326 dpi screen
    /// gives 3.26; a device that reports 0 dpi gets 1.
    /// </summary>
    private float screenFactor = 1.0f;

    /// <summary>
    /// Starts at three characters, the minimum the search page needs before it queries, so results
    /// appear as soon as the page opens.
    /// </summary>
    private string searchText = "sem";
    /// <summary>
    /// Parallel lists rebuilt by SearchFunc: a matched name and its system tag (S., M., C., D., N.,
    /// R. or U.).
    /// </summary>
    private List<string> searchResults;
    private List<string> searchType;
    private int ViewSelectedID = -1;   // save view of slots
    /// <summary>
    /// Contents of the text field on the settings page; while a slot is selected, this text is
    /// written back into saveNames on every pass.
    /// </summary>
    private string FileNameText = string.Empty;
    /// <summary>
    /// Index of the result whose "go to" started a system load. When that load ends on the search
    /// page, the result is focused; More() clears it.
    /// </summary>
    private int SearchSelectedID = -1;

    /// <summary>
    /// Parallel lists of faded objects and the material each had before fading. ResetObject writes
    /// those materials back, and ClearTransObj drops the entries of systems about to be unloaded.
    /// </summary>
    public List<GameObject> TransObjArr;
    public List<Material> TransMatArr;

    private int numofSlots = 10;
    /// <summary>
    /// Display name of each of the numofSlots slots, stored one per line in index.dat; a slot that
    /// was never saved keeps its default name "emptyN".
    /// </summary>
    string[] saveNames;
    private string saveDir;

    /// <summary>
    /// Queue of system IDs still to load before a slot can be replayed. The head is the system
    /// loading now and is removed when its load finishes.
    /// </summary>
    public List<int> LoadSystemIDs;

    /// <summary>
    /// Marks a urogenital reload caused by a gender switch, so that its completion ends the load
    /// without popping LoadSystemIDs.
    /// </summary>
    private bool GenderSwapped = false;

    /// <summary>
    /// QuizMode is on during a quiz. QuizStep is true while the player is picking and false while
    /// the answer is shown; QuizBoxInfo shows the instruction box and QuizResultBox the final
    /// score.
    /// </summary>
    private bool QuizMode = false;
    private bool QuizStep = false;
    private bool QuizBoxInfo = false;
    private bool QuizResultBox = false;
    /// <summary>
    /// QuizCount indexes QuizNames for the current question, QuizNum is QuizNames.Length, and
    /// QuizCorrCount counts correct answers.
    /// </summary>
    private int QuizCount = 0;
    private int QuizCorrCount = 0;
    /// <summary>
    /// Indexes into the strSys array of the quiz page and into the region list of that system; -1
    /// means not yet chosen.
    /// </summary>
    private int QuizSystemID = -1;
    private int QuizRegionID = -1;
    private int QuizNum = 0;
    /// <summary>
    /// -1 means not checked yet, 1 correct, 0 wrong; the value also picks the name-bar color.
    /// </summary>
    private int QuizResult = -1;
    private string ResultString = "Result";
    private string QuizFinalString = "Well Done!";
    private string[] QuizNames;

    private int mCurSysID = -1;    // 0: skeletal, 1: muscle, >1: organ, -1 not assigned

    /// <summary>
    /// 0 English, 1 French, 2 Spanish, 3 German, following the language page. It indexes every
    /// langinfo array and is saved under the LANGUAGE key.
    /// </summary>
    public int mLang;

    /// <summary>
    /// While true, the window's close button is hidden; ExittoMainUI clears it.
    /// </summary>
    public bool  Loading = false;

    /// <summary>
    /// Multiplies the info text size. The font buttons scale it by 1.2 per press, and it is stored
    /// under FONTZOOM.
    /// </summary>
    public float mFontZoom = 1.0f;

    public void Start()
    {
        // save highlight material

        TransSelectMat = Resources.Load("TransSelectMat", typeof(Material)) as Material;
        // Replaces any Inspector value of this public field.
        Transparency = Resources.Load("Transparency", typeof(Material)) as Material;
        RedMat = Resources.Load("RedMat", typeof(Material)) as Material;

        // Everything below depends on this node. The 180-degree Y rotation is applied before the
        // rotation helper is set up.
        mGORoot = GameObject.Find(cGONameRoot);
        mGORoot.transform.eulerAngles = new Vector3(0f, 180f, 0f);

        mTransform = new TransformObject();
        mTranslate = new Translate();

        boneinfo = new BoneData();
        muscleinfo = new MuscleData();
        organinfo = new OrganData();
        searchinfo = new SearchData();
        quizinfo = new QuizData();
        langinfo = new LangData();

        mTransform.SetTransformRotateAround(mGORoot.transform);

        // Captured after SetTransformRotateAround, so it includes whatever that call leaves on the
        // root.
        originalRotation = mGORoot.transform.rotation;

        mUnCheckedIcon = Resources.Load("unCheckedIcon", typeof(Texture2D)) as Texture2D;
        mCheckedIcon = Resources.Load("CheckedIcon", typeof(Texture2D)) as Texture2D;
	    mHelpTouchIcon = Resources.Load("touchcontrols", typeof(Texture2D)) as Texture2D;

        mEnglishIcon = Resources.Load<Sprite>("english");
        mFrenchIcon = Resources.Load<Sprite>("french");
        mSpanishIcon = Resources.Load<Sprite>("spanish");
        mGermanIcon = Resources.Load<Sprite>("german");

        mSearchIcon = Resources.Load("search", typeof(Texture2D)) as Texture2D;
        mMoreIcon = Resources.Load("layer", typeof(Texture2D)) as Texture2D;
        mOptionIcon = Resources.Load("option", typeof(Texture2D)) as Texture2D;
        mInfoIcon = Resources.Load("info", typeof(Texture2D)) as Texture2D;
        mQuizIcon = Resources.Load("quiz", typeof(Texture2D)) as Texture2D;
        mBackIcon = Resources.Load("back", typeof(Texture2D)) as Texture2D;
        mSolidIcon = Resources.Load("solid", typeof(Texture2D)) as Texture2D;
        mTransHalfIcon = Resources.Load("transhalf", typeof(Texture2D)) as Texture2D;
        mTransIcon = Resources.Load("trans", typeof(Texture2D)) as Texture2D;
        mExitIcon = Resources.Load("close", typeof(Texture2D)) as Texture2D;
        mHelpIcon = Resources.Load("help", typeof(Texture2D)) as Texture2D;
        mSoundIcon = Resources.Load("sound", typeof(Texture2D)) as Texture2D;
        mCloseIcon = Resources.Load("closewide", typeof(Texture2D)) as Texture2D;

        mFontInIcon = Resources.Load("increasefont", typeof(Texture2D)) as Texture2D;
        mFontDeIcon = Resources.Load("decreasefont", typeof(Texture2D)) as Texture2D;

        // Each texture needs Apply before the SetPixel change reaches the GPU copy used for
        // drawing.
        texBack = new Texture2D(1, 1);
        texBack.SetPixel(0, 0, Color.grey);
        texBack.Apply();
        texFront = new Texture2D(1, 1);
        texFront.SetPixel(0, 0, Color.green);
        texFront.Apply();
        TransBoxTex = new Texture2D(1, 1);
        TransBoxTex.SetPixel(0, 0, new Color(0f, 0f, 0f, 0.5f));
        TransBoxTex.Apply();

        // Array order is the load order. For muscles it is also the child order that
        // EnableMuscleObject relies on when it reaches children by index.
        musclefilenames = new string[] { "Muscle/abdomen", "Muscle/back", "Muscle/head", "Muscle/hip", "Muscle/leg", "Muscle/shoulder girdle", "Muscle/upperlimb", "Muscle/neck", "Muscle/thorax" };
        musclegroupnames = new string[] { "abdomen", "back", "head", "hip", "leg", "shoulder girdle", "upper limb", "neck", "thorax" };

        digestfilenames = new string[] { "Digestive/canal", "Digestive/mouth", "Digestive/organ" };
        digestgroupnames = new string[] { "canal", "mouth", "d. organ" };

        circufilenames = new string[] { "Circulation/head & neck", "Circulation/lower limb", "Circulation/thorax", "Circulation/upper limb", "Circulation/heart" };
        circugroupnames = new string[] { "head & neck", "c. lower limb", "c. thorax", "c. upper limb", "heart" };

        nervousfilenames = new string[] { "Nervous/central", "Nervous/peripheral" };
        nervousgroupnames = new string[] { "central", "peripheral" };

        respfilenames = new string[] { "Respiratory/lung", "Respiratory/laryngeal", "Respiratory/trachea & bronchi", "Respiratory/glands" };
        respgroupnames = new string[] { "lung", "laryngeal", "trachea & bronchi", "glands"};

        urompfilenames = new string[] { "Urogenital/penis", "Urogenital/internal genitalia", "Urogenital/urinary" };
        urompgroupnames = new string[] { "penis", "internal genitalia", "urinary" };

        // Used instead of the urompfilenames list when mGender is false; both the loader and
        // mMaxIndex choose between the two lists on that flag.
        urofpfilenames = new string[] { "Urogenital/f_vulva", "Urogenital/f_internalgenitalia", "Urogenital/f_urinary", "Urogenital/f_breast" };
        urofpgroupnames = new string[] { "vulva", "internal genitalia", "urinary", "breast" };

        searchResults = new List<string>();
        searchType = new List<string>();
        TransObjArr = new List<GameObject>();
        TransMatArr = new List<Material>();
        LoadSystemIDs = new List<int>();

        GenderSwapped = false;

        FileNameText = string.Empty;

        numofSlots = 10;
        // Default names run from "empty0" to "empty9". SaveData recognises an unnamed slot by
        // comparing with exactly this text.
        saveNames = new string[numofSlots];
        for (int i = 0; i < numofSlots; i++)
        {
            string s = "empty" + i;
            saveNames[i] = s;
        }
        string tempS = "empty";
        saveDir = Application.persistentDataPath;
        // index.dat holds one slot name per line, stored into saveNames by position, so the file
        // can hold at most numofSlots lines.
        FileInfo fileInfo = new FileInfo(saveDir + "//" + "index.dat");
        if (fileInfo.Exists)
        {
            StreamReader sr = new StreamReader(saveDir + "//" + "index.dat");
            int j = 0;
            while ((tempS = sr.ReadLine()) != null)
            {
                saveNames[j] = tempS;
                j++;
            }
            sr.Close();
        }

        // Missing keys fall back to English, a use count of zero, rate status 0 and unscaled
        // fonts.
        mLang = PlayerPrefs.GetInt("LANGUAGE", 0);
        UseCount = PlayerPrefs.GetInt("USECount", 0);
        rateStatus = PlayerPrefs.GetInt("RATEStatus", 0);

        mFontZoom = PlayerPrefs.GetFloat("FONTZOOM", 1.0f);

        // Screen.dpi is 0 when the device does not report it; the clamp below turns that into 1.
        float dpi = Screen.dpi;
        screenFactor = (float)(dpi / 100.0);
        if (screenFactor < 1.0f) screenFactor = 1.0f;

        mainUIObj.SetActive(false);
        int ButWidth;
        int yspace;
        int xspace;

        // Four size tiers, keyed on the larger screen side crossing 2000, 1400 or 850 pixels.
        // OnGUI and DoMyWindow use the same thresholds for their fonts.
        if( Screen.width > 2000 || Screen.height > 2000) {
            yspace = 120;
            xspace = 120;
            ButWidth = 220;
        }
        else if (Screen.width > 1400 || Screen.height > 1400) {
            yspace = 80;
            xspace = 80;
            ButWidth = 150;
        }
        else if (Screen.width > 850 || Screen.height > 850) {
            yspace = 50;
            xspace = 50;
            ButWidth = 100;
        }
        else {
            yspace = 50;
            xspace = 50;
            ButWidth = 70;
        }

// ExitBut;		
        int iconWidth = ButWidth * 3/4;
        // Icons are three quarters of the tier width in integer math: 220 gives 165, 150 gives
        // 112, 100 gives 75 and 70 gives 52. Each offset is added to the button's editor position
        // with +=, so this layout must run only once per scene load.
        int xpos = iconWidth/2 - 50 + 10;
        int ypos = iconWidth/2 - 50 + 10;
        ExitBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        ExitBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        ExitBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	ExitBut.onClick.AddListener(() => { ExittoMainUI(); });

 // ResetBut;		
        xpos = 50 - iconWidth/2 - 10;
        // This column uses xpos = 50 - iconWidth/2 - 10, and each row sits ButWidth lower than the
        // last. With ButWidth 100 and yspace 50, reset, show, fade, hide and sound move by -57,
        // -157, -257, -357 and -457 in y.
        ypos = 50 - iconWidth/2 - (yspace + 20);
        ResetBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        ResetBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        ResetBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	ResetBut.onClick.AddListener(() => { ResetObject(); });

// ShowBut;	
        xpos = 50 - iconWidth/2 - 10;
        ypos = 50 - iconWidth/2 - (ButWidth + yspace + 20);
        ShowBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        ShowBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        ShowBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	ShowBut.onClick.AddListener(() => { ShowObject(); });

// FadeBut
        xpos = 50 - iconWidth/2 - 10;
        ypos = 50 - iconWidth/2 - (ButWidth*2 + yspace + 20);
        FadeBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        FadeBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        FadeBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	FadeBut.onClick.AddListener(() => { FadeObject(); });

// HideBut;	
        xpos = 50 - iconWidth/2 - 10;
        ypos = 50 - iconWidth/2 - (ButWidth*3 + yspace + 20);
        HideBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        HideBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        HideBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	HideBut.onClick.AddListener(() => { HideObject(); });


// Sound
        xpos = 50 - iconWidth/2 - 10;
        ypos = 50 - iconWidth/2 - (ButWidth*4 + yspace + 20);
        SoundBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        SoundBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        SoundBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	SoundBut.onClick.AddListener(() => { PlaySound(); });

 // Help		
        xpos = 50 - iconWidth/2 - 10;
        // Help and language share the reset column but move up instead of down; with iconWidth 75
        // they shift by -3 and +100 in y.
        ypos = iconWidth/2 - 50 + 10;
        HelpBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        HelpBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        HelpBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	HelpBut.onClick.AddListener(() => { Help(); });

// Lang		
        xpos = 50 - iconWidth/2 - 10;
        ypos = iconWidth*2 - 50;
        LangBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        LangBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        LangBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	LangBut.onClick.AddListener(() => { Lang(); });

 // SearchBut;		
        xpos = iconWidth/2 - 50 + 10;
        // The other column uses xpos = iconWidth/2 - 40, mirroring the first, and its rows start
        // at the same heights as reset, show, fade, hide and sound.
        ypos = 50 - iconWidth/2 - (yspace + 20);
        SearchBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        SearchBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        SearchBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	// Each handler only switches state; the window page it opens is drawn by DoMyWindow on the
	// following GUI passes.
	SearchBut.onClick.AddListener(() => { Search(); });

 // More		
        xpos = iconWidth/2 - 50 + 10;
        ypos = 50 - iconWidth/2 - (ButWidth + yspace + 20);
        LayerBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        LayerBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        LayerBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	LayerBut.onClick.AddListener(() => { More(); });

// Setting		
        xpos = iconWidth/2 - 50 + 10;
        ypos = 50 - iconWidth/2 - (ButWidth*2 + yspace + 20);
        SettingBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        SettingBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        SettingBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	SettingBut.onClick.AddListener(() => { Setting(); });

// Info		
        xpos = iconWidth/2 - 50 + 10;
        ypos = 50 - iconWidth/2 - (ButWidth*3 + yspace + 20);
        InfoBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        InfoBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        InfoBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	InfoBut.onClick.AddListener(() => { ShowInfo(); });


// Quiz		
        xpos = iconWidth/2 - 50 + 10;
        ypos = 50 - iconWidth/2 - (ButWidth*4 + yspace + 20);
        QuizBut.transform.localPosition += new Vector3(xpos, ypos, 0);
        QuizBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, iconWidth);
        QuizBut.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Horizontal, iconWidth);
	QuizBut.onClick.AddListener(() => { QuizSelection(); });

    }

    /// <summary>
    /// Writes both counters and flushes them with Save, so they persist even if the app is not
    /// closed normally.
    /// </summary>
    public void SaveUserData(int useCount, int rate) {
	PlayerPrefs.SetInt("USECount", useCount);
	PlayerPrefs.SetInt("RATEStatus", rate);
	PlayerPrefs.Save();
    }

    /// <summary>
    /// Refreshes both fields from PlayerPrefs and returns the use count; rateStatus is updated as a
    /// side effect.
    /// </summary>
    public int GetUserCount() {
	UseCount = PlayerPrefs.GetInt("USECount", 0);
	rateStatus = PlayerPrefs.GetInt("RATEStatus", 0);
	return UseCount;
    }

    public void SaveCurrentDate() {
	// Stored as the decimal text of DateTime.ToBinary, which packs the ticks and the kind.
	// LoadLICDate returns that raw long, so a reader needs DateTime.FromBinary to turn it back
	// into a date.
	PlayerPrefs.SetString("LICVerDate", DateTime.Now.ToBinary().ToString());
    }

    public long LoadLICDate() {
	// A missing key yields 0; text that is not a number makes Convert.ToInt64 throw.
	long lic_date = Convert.ToInt64(PlayerPrefs.GetString("LICVerDate", "0"));
	return lic_date;
    }

    public void Update()
    {
        float dx = 0f, dy = 0f;
        float mag;

        // With the window open, the screen is split. Touches that began in the lower half scroll
        // the window, and the camera rotates and zooms only while the last touch began in the
        // upper half. Touch coordinates start at the bottom of the screen, so y below
        // Screen.height/2 is the lower half, where the window sits.
        if (mShowBox)
        {
            if (Input.touchCount == 1)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    PrevPt = Input.GetTouch(0).position;

                }
                if (Input.GetTouch(0).phase == TouchPhase.Moved )
                {
                    // The drag distance is doubled into the scroll offset, which the window reads
                    // on its next pass.
                    if( PrevPt.y < Screen.height/2)
                        scrollPosition.y += Input.GetTouch(0).deltaPosition.y * 2;
                }
            }
            // PrevPt keeps its value between touches, so after a lower-half touch the camera stays
            // still until a new touch begins in the upper half.
            if( PrevPt.y >= Screen.height/2)
                mTransform.Update(screenFactor);  // rotate and zoom 
        }
        else
        {
            mTransform.Update(screenFactor);  // rotate and zoom 
        }

        // hotControl 0 means no IMGUI control owns the touch, so a tap on a GUI button does not
        // also pick a model part.
        if ( (Input.touchCount == 1) && (GUIUtility.hotControl == 0) ) // for selecting
        {
            if (mShowBox && Input.GetTouch(0).position.y < Screen.height / 2)
            {
                // The lower half belongs to the window, so taps there never select anything.
                return;
            }
            // While a checked answer is on show, touches below the top 50 pixels only raise the
            // instruction box, so the player has to press Next.
            if (QuizMode && !QuizStep && (Input.GetTouch(0).position.y < (Screen.height - 50)))
            {
                QuizBoxInfo = true;
                return;
            }
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                PrevPt = Input.GetTouch(0).position;

            }
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                dx = PrevPt.x - Input.GetTouch(0).position.x;
                dy = PrevPt.y - Input.GetTouch(0).position.y;
                // A tap counts as a pick when the summed x and y movement is under 10 pixels.
                // Began at (100,200) and ended at (104,205) gives 9 and selects; ending at
                // (106,205) gives 11 and is treated as a drag.
                mag = Mathf.Abs(dx) + Mathf.Abs(dy);
                if (mag < 10)
                {
                    SelectObjectByTouchPos();
                }
            }

        }
        // Loads only advance while the window is drawn, so ESC cannot close it while mLoadIndex is
        // 0 or more.
        if (Input.GetKey("escape") && (mLoadIndex < 0))
            mShowBox = false;
    }

    public void OnGUI()
    {
        // Styles are rebuilt on every GUI pass from the current skin, with font sizes following
        // the same screen tiers as Start.
        GUIStyle butstyle = new GUIStyle(GUI.skin.button);
        if (Screen.width > 2000 || Screen.height > 2000) {
            butstyle.fontSize = 60;
        }
        else if (Screen.width > 1400 || Screen.height > 1400) {
            butstyle.fontSize = 45;
        }
        else if (Screen.width > 850 || Screen.height > 850) {
            butstyle.fontSize = 30;
        }
        else {
            butstyle.fontSize = 20;
        }

        GUIStyle upbutstyle = new GUIStyle(GUI.skin.button);

        // wid and hei size the top-bar buttons, ht the bottom quiz row, and iconWidth the quiz
        // buttons.
        int wid, hei, ht, iconWidth;
        if (Screen.width > 2000 || Screen.height > 2000) {
            wid = 350;
            hei = 120;
            ht = 120;
            upbutstyle.fontSize = 40;
            iconWidth = 220;
        }
        else if (Screen.width > 1400 || Screen.height > 1400) {
            wid = 240;
            hei = 80;
            ht = 80;
            upbutstyle.fontSize = 30;
            iconWidth = 150;
        }
        else if (Screen.width > 850 || Screen.height > 850) {
            wid = 140;
            hei = 50;
            ht = 50;
            upbutstyle.fontSize = 20;
            iconWidth = 100;
        }
        else {
            wid = 140;
            hei = 50;
            ht = 50;
            upbutstyle.fontSize = 15;
            iconWidth = 70;
        }

        // Top bar, left to right: grandparent name, parent name, then the picked name across the
        // rest. Pressing a parent name turns the whole group under it into the selection.
        if (mShowUpName2)
        {
            if (GUI.Button(new Rect(0, 0, wid, hei), mObjUpName2, upbutstyle)) {
                SelectUpObjTwo();
            }
        }
        if (mShowUpName1)
        {
            if (GUI.Button(new Rect(wid, 0, wid, hei), mObjUpName1, upbutstyle)) {
                SelectUpObjOne();
            }
        }

        if (mShowName)
        {
            // In a quiz, the name bar shows the target: yellow before the check, green when right
            // and red when wrong. GUI.color is reset after the button so later controls are not
            // tinted.
            if (QuizMode)
            {
                if (QuizResult == -1) GUI.color = Color.yellow;
                if (QuizResult == 1)
                {
                    GUI.color = Color.green;
                    ResultString = "Correct";
                }
                if (QuizResult == 0)
                {
                    GUI.color = Color.red;
                    ResultString = "Wrong";
                }
            }
            // This button has no action; it serves as a label in the same style as the top bar.
            if (GUI.Button(new Rect(wid * 2, 0, Screen.width - wid * 2, hei), mObjName, upbutstyle))
            {
            }
            if (QuizMode) GUI.color = Color.white;
        }

        // Sound is offered only in English and outside quizzes.
        if ((mLang == 0) && (!QuizMode)) {
            SoundBut.gameObject.SetActive(true);
        } else {
            SoundBut.gameObject.SetActive(false);
        }

        Sprite icon;
        if( mLang == 1) {
            icon = mFrenchIcon;
        } else if(mLang == 2) {
            icon = mSpanishIcon;
        } else if(mLang == 3) {
            icon = mGermanIcon;
        } else {
            icon = mEnglishIcon;
        }
        // The language, exit and help buttons are hidden while the window is open; exit and help
        // are also hidden during a quiz.
        if (!mShowBox)
        {
            LangBut.image.sprite = icon;
            LangBut.gameObject.SetActive(true);
        }
        else
        {
            LangBut.gameObject.SetActive(false);
        }

        if (!QuizMode && !mShowBox) {
	    ExitBut.gameObject.SetActive(true);
        } else {
	    ExitBut.gameObject.SetActive(false);
        }

        if (!QuizMode && !mShowBox) {
	    HelpBut.gameObject.SetActive(true);
        } else {
	    HelpBut.gameObject.SetActive(false);
        }

        if (mShowBox)
        {
            // Make a background box
            Rect boxrect = new Rect(0, Screen.height / 2, Screen.width, Screen.height / 2);
            // Window 0 covers the lower half of the screen; DoMyWindow draws its content for the
            // current mInfoMode.
            boxrect = GUI.Window(0, boxrect, DoMyWindow, " ");
        }

        if( QuizMode) {
           	// Shows "Done" while picking and "Next" after a check, except on the last question,
           	// where both phases read "Finish".
           	string QuizButString = "Done";
            if (QuizStep) QuizButString = "Done";
            else QuizButString = "Next";

            if (QuizCount == (QuizNum - 1)) QuizButString = "Finish";

            if (GUI.Button(new Rect(Screen.width / 2 - (2 * iconWidth), Screen.height - ht, iconWidth, ht), QuizButString, butstyle))
            {
                // Done checks the pick and switches to review. Next moves to the following name,
                // clears the red and highlight tints and hides the instruction box.
                if (QuizStep)
                {
                    QuizStep = false;
                    QuizResult = CheckQuizResult();
                }
                else
                {
                    if (QuizCount < (QuizNum - 1))
                    {
                        QuizStep = true;
                        QuizCount++;
                        if( mLang == 0) {
                            mObjName = QuizNames[QuizCount];
                        } else {
                            // Outside English, the target name is translated and also placed in
                            // mBoxTitle.
                            mObjName = TranslateQuizName(QuizNames[QuizCount]);
                        }
                        QuizResult = -1;

                        ResultString = "Quiz "+(QuizCount + 1) + "/" + QuizNum;

                        ClearQuizObjects();
                        QuizBoxInfo = false;
                    }
                    else {
                        // The score is compared as a ratio: 9 of 10 gives the green well-done
                        // text, 7 of 10 the yellow pass text and 5 of 10 the red fail text. The
                        // texts come from langinfo in the current language, with the score and
                        // total appended.
                        float ratio = (float)QuizCorrCount / QuizNum;
                        if( ratio > 0.8) {
                            QuizFinalString = "<color=#00ff00ff>"+langinfo.welldonenames[mLang]
                                +"</color>"+langinfo.youscorenames[mLang]+ QuizCorrCount +
                                langinfo.outofnames[mLang]+QuizNum;
                        } else if( (ratio < 0.8) && (ratio > 0.6)) {
                            QuizFinalString = "<color=#ffff00ff>"+langinfo.passnames[mLang]
                                +"</color>"+langinfo.youscorenames[mLang]+ QuizCorrCount +
                                langinfo.outofnames[mLang]+QuizNum;
                        } else {
                            QuizFinalString = "<color=#ff0000ff>"+langinfo.failnames[mLang]
                                +"</color>"+langinfo.youscorenames[mLang]+ QuizCorrCount +
                                langinfo.outofnames[mLang]+QuizNum;
                        }
                        // Final box text; QuizResultBox stays up until Leave is pressed.
                        QuizFinalString = QuizFinalString + "\n Press Leave button to leave quiz.";
                        QuizResultBox = true;
                        QuizBoxInfo = false;
                    }
                }
            }

            GUIStyle QuizBox = new GUIStyle(GUI.skin.box);
            if( Screen.width > 2000 || Screen.height > 2000) {
                QuizBox.fontSize = 60;
            }
            else if (Screen.width > 1400 || Screen.height > 1400) {
                QuizBox.fontSize = 45;
            }
            else if (Screen.width > 850 || Screen.height > 850) {
                QuizBox.fontSize = 30;
            }
            else {
                QuizBox.fontSize = 25;
            }
            QuizBox.normal.textColor = Color.white;
            QuizBox.alignment = TextAnchor.MiddleCenter;
            QuizBox.wordWrap = true;
            QuizBox.richText = true;

            // Changes the shared skin, so every later GUI.Box in any call draws on the dark
            // texture until another background is set; the progress bars set their own background
            // each time.
            GUI.skin.box.normal.background = TransBoxTex;
            // The instruction box appears only after a touch during review (see Update) and is
            // never drawn over the final score.
            if (QuizBoxInfo && !QuizResultBox)
            {
                if (Screen.width > 1400 || Screen.height > 1400) {
                    GUI.Box(new Rect(Screen.width / 2 - 300, Screen.height / 2 - (ht), 600, ht * 2), langinfo.quizinstrnames[mLang], QuizBox);
                } else {
                    GUI.Box(new Rect(Screen.width / 2 - 200, Screen.height / 2 - (ht), 400, ht * 2), langinfo.quizinstrnames[mLang], QuizBox);
                }
            }
            if (QuizResultBox) {
                if( Screen.width > 1400 || Screen.height > 1400) {
                    GUI.Box(new Rect(Screen.width / 2 - 350, Screen.height / 2 - 80, 700, ht * 3), QuizFinalString, QuizBox);
                } else {
                    GUI.Box(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 80, 400, ht * 3), QuizFinalString, QuizBox);
                }
            } 
            // The centre of the bottom row shows "Quiz n/N", or "Correct"/"Wrong" after a check.
            GUI.Box(new Rect(Screen.width / 2 - iconWidth + 10, Screen.height - ht, iconWidth * 2, ht), ResultString, QuizBox);

            // Leave first restores the quiz tints, then ResetObject restores faded materials,
            // re-shows the loaded systems and resets the camera.
            if (GUI.Button(new Rect(Screen.width / 2 + iconWidth + 20, Screen.height - ht, iconWidth, ht), "Leave", butstyle))
            {
                ClearQuizObjects();
                QuizMode = false;
                ResetObject();
                mShowName = false;
            }
        }
    }

    /// <summary>
    /// Window callback, run by Unity for each GUI event while mShowBox is true, with coordinates
    /// relative to the window's top-left corner. Every page that can drive a load draws its own
    /// progress bar and advances mLoadIndex here.
    /// </summary>
    private void DoMyWindow(int windowID)
    {
        int iconWidth;
        int ht;
        GUIStyle ButStyle = new GUIStyle(GUI.skin.button);
        if (Screen.width > 2000 || Screen.height > 2000) {
            ButStyle.fontSize = 45;
            iconWidth = 220;
            ht = 80;
        }
        else if (Screen.width > 1400 || Screen.height > 1400) {
            ButStyle.fontSize = 30;
            iconWidth = 200;
            ht = 70;
        }
        else if (Screen.width > 850 || Screen.height > 850) {
            ButStyle.fontSize = 25;
            iconWidth = 120;
            ht = 50;
        }
        else {
            ButStyle.fontSize = 20;
            iconWidth = 90;
            ht = 40;
        }

        GUIStyle InfoStyle = new GUIStyle(GUI.skin.label);
        if (Screen.width > 2000 || Screen.height > 2000) {
            // Font sizes scale with mFontZoom and are truncated to int: 48 at zoom 1.44 gives 69.
            InfoStyle.fontSize = (int)(48 * mFontZoom);
        }
        else if (Screen.width > 1400 || Screen.height > 1400) {
            InfoStyle.fontSize = (int)(38 * mFontZoom);
        }
        else if (Screen.width > 850 || Screen.height > 850) {
            InfoStyle.fontSize = (int)(32 * mFontZoom);
        }
        else {
            InfoStyle.fontSize = (int)(30 * mFontZoom);
        }
        InfoStyle.alignment = TextAnchor.UpperLeft;
        InfoStyle.wordWrap = true;
        InfoStyle.normal.textColor = Color.white;
        InfoStyle.richText = true;

        GUIStyle TitleStyle = new GUIStyle(GUI.skin.label);
        if (Screen.width > 2000 || Screen.height > 2000) {
            TitleStyle.fontSize = 55;
        }
        else if (Screen.width > 1400 || Screen.height > 1400) {
            TitleStyle.fontSize = 45;
        }
        else if (Screen.width > 850 || Screen.height > 850) {
            TitleStyle.fontSize = 30;
        }
        else {
            TitleStyle.fontSize = 25;
        }
        TitleStyle.normal.textColor = Color.yellow;
        TitleStyle.alignment = TextAnchor.MiddleCenter;

        // Close button
        if( !Loading && GUI.Button(new Rect(Screen.width - (iconWidth), 5, iconWidth, ht), mCloseIcon, "label")) {
            mInfoMode = -1;
            mShowBox = false;
            whichSystem = -1;
        }

        GUI.Label(new Rect(40, 0, Screen.width-80, ht), mBoxTitle, TitleStyle);

        float infowidth = Screen.width - 19;
        if (mInfoMode == 0 ) { // information

            // Each press changes the zoom by a factor of 1.2 (1.0 becomes 1.2, then 1.44 on
            // increase), and each step is saved at once.
            if (GUI.Button(new Rect(5, 5, ht, ht), mFontInIcon, "label")) {
                mFontZoom = mFontZoom * 1.2f;
                PlayerPrefs.SetFloat("FONTZOOM", mFontZoom);
                PlayerPrefs.Save();
            }
            if (GUI.Button(new Rect(5+2*ht, 5, ht, ht), mFontDeIcon, "label")) {
                mFontZoom = mFontZoom / 1.2f;
                PlayerPrefs.SetFloat("FONTZOOM", mFontZoom);
                PlayerPrefs.Save();
            }

            GUIContent lbl = new GUIContent(mdetail);
            // The content is at least as tall as the visible area, so short texts still fill the
            // view while longer ones scroll.
            mInfoHeight = InfoStyle.CalcHeight(lbl, infowidth);
            if (mInfoHeight < Screen.height / 2 - 35)
                mInfoHeight = Screen.height / 2 - 35;

            Rect infoRect = new Rect(0, 0, infowidth, mInfoHeight);
            scrollPosition = GUI.BeginScrollView(new Rect(2, ht+5, Screen.width, Screen.height / 2 - (ht+5)), scrollPosition, infoRect);

            GUI.Label(new Rect(0, 0, infowidth, mInfoHeight), mdetail, InfoStyle);

            GUI.EndScrollView();
        }
        else if (mInfoMode == 1)
        { // more
            // System list: each checkbox flips its system's flag. Checking starts an incremental
            // load; unchecking removes the system at once.
            Texture2D icon;
            int mainind = 67;
            int indlen;
            int width;
            int width1;

	    if( Screen.width > 1400 || Screen.height > 1400) {
		indlen = 110;
		width = 100;
		width1 = 10;
	    } else if (Screen.width > 850 || Screen.height > 850) {
		indlen = 70;
		width = 60;
		width1 = 0;
	    } else {
		indlen = 70;
		width = 60;
		width1 = 0;
	    }

            mBoxTitle = langinfo.systemnames[mLang];

            GUIStyle mainlabelstyle = new GUIStyle(GUI.skin.label);
            mainlabelstyle.alignment = TextAnchor.MiddleLeft;
            mainlabelstyle.fontSize = 30;

            // One header row plus five more rows of indlen pixels.
            mInfoHeight = indlen + 10 +indlen*5;
            Rect scrollRect = new Rect(0, 0, infowidth, mInfoHeight);
            scrollPosition = GUI.BeginScrollView(new Rect(2, mainind, Screen.width, Screen.height / 2 - (mainind)), scrollPosition, scrollRect);

            // Rows are placed in scroll-view coordinates, starting 45 pixels above the first
            // value.
            mainind = mainind - 45;
            if (!mMuscleSystemLoad) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon;}
            GUI.Label(new Rect(50 + width, mainind+width1, 300, 45), langinfo.musclesysnames[mLang], mainlabelstyle);
            if (GUI.Button(new Rect(50, mainind - 10, width, width), icon, "label"))
            {
                whichSystem = 1;
                // On uncheck, muscles are only deactivated; UnLoadMuscleObjects keeps the
                // instances for the next load to re-enable.
                mMuscleSystemLoad = !mMuscleSystemLoad;
                if (mMuscleSystemLoad) {
                    mLoadIndex = 0;
                    mMaxIndex = musclefilenames.Length;
                }
                else {
                    UnLoadMuscleObjects();
                }
            }

            if (!mCirSystemLoad) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon; }
            GUI.Label(new Rect(50 + width, mainind +width1 + indlen, 300, 45), langinfo.cirsysnames[mLang], mainlabelstyle);
            if (GUI.Button(new Rect(50, mainind - 10 + indlen, width, width), icon, "label"))
            {
                whichSystem = 2;
                mCirSystemLoad = !mCirSystemLoad;
                if (mCirSystemLoad) {
                    mLoadIndex = 0;
                    mMaxIndex = circufilenames.Length;
                }
                else {
                    // The system's faded entries are dropped first, so TransObjArr does not refer
                    // to objects that UnLoadObjects is about to destroy.
                    ClearTransObj("Circulatory");
                    UnLoadObjects();
                }
            }

            if (!mDigSystemLoad) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon; }
            GUI.Label(new Rect(50 + width, mainind +width1 + indlen * 2, 300, 45), langinfo.digsysnames[mLang], mainlabelstyle);
            if (GUI.Button(new Rect(50, mainind + indlen * 2 - 10, width, width), icon, "label"))
            {
                whichSystem = 3;
                mDigSystemLoad = !mDigSystemLoad;
                if (mDigSystemLoad) {
                    mLoadIndex = 0;
                    mMaxIndex = digestfilenames.Length;
                }
                else {
                    ClearTransObj("Digestive");
                    UnLoadObjects();
                }
            }

            if (!mNevSystemLoad) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon; }
            GUI.Label(new Rect(50 + width, mainind +width1 + indlen * 3, 300, 45), langinfo.nersysnames[mLang], mainlabelstyle);
            if (GUI.Button(new Rect(50, mainind + indlen * 3 - 10, width, width), icon, "label"))
            {
                whichSystem = 4;
                mNevSystemLoad = !mNevSystemLoad;
                if (mNevSystemLoad) {
                    mLoadIndex = 0;
                    mMaxIndex = nervousfilenames.Length;
                }
                else {
                    ClearTransObj("Nervous");
                    UnLoadObjects();
                }
            }

            if (!mResSystemLoad) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon; }
            GUI.Label(new Rect(50 + width, mainind +width1 + indlen * 4, 300, 45), langinfo.ressysnames[mLang], mainlabelstyle);
            if (GUI.Button(new Rect(50, mainind + indlen * 4 - 10, width, width), icon, "label"))
            {
                whichSystem = 6;
                mResSystemLoad = !mResSystemLoad;
                if (mResSystemLoad) {
                    mLoadIndex = 0;
                    mMaxIndex = respfilenames.Length;
                }
                else {
                    ClearTransObj("Respiratory");
                    UnLoadObjects();
                }
            }

            if (!mUroSystemLoad) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon; }
            GUI.Label(new Rect(50 + width, mainind +width1 + indlen * 5, 300, 45), langinfo.urosysnames[mLang], mainlabelstyle);
            if (GUI.Button(new Rect(50, mainind + indlen * 5 - 10, width, width), icon, "label"))
            {
                whichSystem = 7;
                mUroSystemLoad = !mUroSystemLoad;
                if (mUroSystemLoad) {
                    mLoadIndex = 0;
                    // Gender chooses which urogenital file list drives the load.
                    if (mGender)
                        mMaxIndex = urompfilenames.Length;
                    else
                        mMaxIndex = urofpfilenames.Length;
                }
                else {
                    // An explicit uncheck clears any pending gender-reload marker.
                    GenderSwapped = false;
                    ClearTransObj("Urogenital");
                    UnLoadObjects();
                }
            }

            GUI.EndScrollView();

            if (mLoadIndex >= 0 && whichSystem == 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, ht+5, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                // The progress fraction is mLoadIndex over mMaxIndex*10: for five circulatory
                // files, pass 25 of 50 fills half the bar.
                GUI.Box(new Rect(50, ht+5, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                // The first muscle load creates the groups; later loads re-enable the same
                // children over the same passes.
                if (mMuscleLoaded) EnableMuscleObject();
                else LoadMuscleObjects();

                mLoadIndex++;
                // The load ends after the pass equal to mMaxIndex*10, which is the pass where
                // LoadMuscleObjects flags completion.
                if (mLoadIndex > mMaxIndex * 10)
                    mLoadIndex = -1;
            }
            if (mLoadIndex >= 0 && whichSystem > 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, ht + 5, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                GUI.Box(new Rect(50, ht + 5, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                // LoadObjects reads whichSystem and mGender to pick the file list and the target
                // node.
                LoadObjects();

                mLoadIndex++;
                if (mLoadIndex > mMaxIndex * 10)
                    mLoadIndex = -1;
            }
        }
        else if (mInfoMode == 2)
        {
            // Settings page: gender choice, save and load buttons, the file name field and the
            // slot list. It also drives the queued loads started by loading a slot.
            Texture2D icon;
            int mainind = 74;
            int indlen;
            int width1;
            mBoxTitle = langinfo.settingnames[mLang];

            GUIStyle mainlabelstyle = new GUIStyle(GUI.skin.label);
            mainlabelstyle.alignment = TextAnchor.MiddleLeft;
            mainlabelstyle.fontSize = 30;

            GUIStyle mlabelstyle = new GUIStyle(GUI.skin.label);
            mlabelstyle.alignment = TextAnchor.MiddleLeft;
            mlabelstyle.normal.textColor = Color.green;
            mlabelstyle.fontSize = 25;

	    if( Screen.width > 1400 || Screen.height > 1400) {
		indlen = 100;
		mainlabelstyle.fontSize = 40;
		width1 = 50;
		mlabelstyle.fontSize = 30;
	    } else if (Screen.width > 850 || Screen.height > 850) {
		indlen = 60;
		mainlabelstyle.fontSize = 30;
		width1 = 0;
		mlabelstyle.fontSize = 25;
	    } else {
		indlen = 60;
		mainlabelstyle.fontSize = 30;
		width1 = 0;
		mlabelstyle.fontSize = 25;
	    }
            GUI.Label(new Rect(50, mainind, 200, 30 + width1), langinfo.gendernames[mLang], mlabelstyle);

            if (!mGender) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon; }
            GUI.Label(new Rect(110+width1, mainind+40+width1, 300, 45), langinfo.malenames[mLang], mainlabelstyle);

            // Only a change of gender acts. If the urogenital system is loaded, it is destroyed
            // and reloaded from the other list, flagged by GenderSwapped.
            if (GUI.Button(new Rect(50, mainind + 30 + width1, indlen, indlen), icon, "label") && !mGender)
            {
                whichSystem = 7;
                mGender = true;
                if (mUroSystemLoad)
                {
                    GenderSwapped = true;
                    ClearTransObj("Urogenital");
                    UnLoadObjects();

                    mLoadIndex = 0;
                    mMaxIndex = urompfilenames.Length;
                }
            }

            if (mGender) { icon = mUnCheckedIcon; } else { icon = mCheckedIcon; }
            GUI.Label(new Rect(310 + width1*3, mainind + 40 + width1, 300, 45), langinfo.femalenames[mLang], mainlabelstyle);

            if (GUI.Button(new Rect(250+width1*2, mainind + 30 + width1, indlen, indlen), icon, "label") && mGender)
            {
                whichSystem = 7;
                mGender = false;
                if (mUroSystemLoad)
                {
                    GenderSwapped = true;
                    ClearTransObj("Urogenital");
                    UnLoadObjects();

                    mLoadIndex = 0;
                    mMaxIndex = urofpfilenames.Length;
                }
            }

            GUIStyle saveButstyle = new GUIStyle(GUI.skin.button);
            saveButstyle.fontSize = 25;

            GUI.Label(new Rect(50, mainind + 85+ 2*width1, 400, 35 + width1), langinfo.loadsavenames[mLang], mlabelstyle);

            // SaveData needs a selected slot and writes both index.dat and that slot's file.
            if (GUI.Button(new Rect(290, mainind + 120 + 3*width1, 180 + 4 * width1, 50), langinfo.savenames[mLang], saveButstyle))
            {
                SaveData();
            }

            if (GUI.Button(new Rect(290, mainind + 120+60 + 4 * width1, 180 + 4 * width1, 50), langinfo.loadnames[mLang], saveButstyle))
            {
                // CheckLoadSystems brings the loaded systems in line with the slot. When nothing
                // needs loading the slot is applied now; otherwise LoadData runs after the last
                // queued load finishes below.
                CheckLoadSystems();
                if( LoadSystemIDs.Count == 0) {
                    LoadData();
                }
            }


            GUI.Label(new Rect(290, mainind+120+80+5*width1, 180, indlen), "Filename", mainlabelstyle);

            GUIStyle TextFieldstyle = new GUIStyle(GUI.skin.textField);
            TextFieldstyle.fontSize = 25;

            // Up to 25 characters. While a slot is selected, the field renames it on every pass,
            // and the name is persisted at the next save.
            FileNameText = GUI.TextField(new Rect(290, mainind + 120 + 160 + 5 * width1, 180+4* width1, indlen), FileNameText, 25, TextFieldstyle);
            if (ViewSelectedID >= 0) saveNames[ViewSelectedID] = FileNameText;


            mainind = mainind + 120;
            mInfoHeight = (indlen+20) * 10;
            Rect scrollRect = new Rect(0, 0, 240, mInfoHeight);
            scrollPosition = GUI.BeginScrollView(new Rect(2,
                mainind + 3*width1, 270, Screen.height / 2 - (mainind)), scrollPosition, scrollRect);
            for (int i = 0; i < numofSlots; i++)
            {
                // The selected slot is tinted yellow and the others grey.
                if (ViewSelectedID == i) GUI.color = Color.yellow;
                else GUI.color = Color.gray;
                if (GUI.Button(new Rect(10, (indlen+5)*i, 230, indlen), saveNames[i], saveButstyle))
                {
                    ViewSelectedID = i;
                    FileNameText = saveNames[ViewSelectedID];
                }
            }
            GUI.EndScrollView();

            if (mLoadIndex >= 0 && whichSystem == 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, 45, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                GUI.Box(new Rect(50, 45, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                if (mMuscleLoaded) EnableMuscleObject();
                else LoadMuscleObjects();

                mLoadIndex++;
                // A load with an empty queue, started elsewhere, simply ends. Otherwise the
                // finished system is popped, and either the next one starts or the slot is
                // applied.
                if (mLoadIndex > mMaxIndex * 10 && LoadSystemIDs.Count == 0) mLoadIndex = -1;
                if (mLoadIndex > mMaxIndex * 10) {
                        LoadSystemIDs.RemoveAt(0);
                        if( LoadSystemIDs.Count == 0) {
                            mLoadIndex = -1;
                            LoadData();
                        } else {
                            setLoadSystems();
                        }
                }
            }
            if (mLoadIndex >= 0 && whichSystem > 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, 45, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                GUI.Box(new Rect(50, 45, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                LoadObjects();

                mLoadIndex++;
                if (mLoadIndex > mMaxIndex * 10) {
                    // A gender reload, or a load with an empty queue, ends here; otherwise the
                    // queue advances as for muscles.
                    if (GenderSwapped || LoadSystemIDs.Count == 0) {
                        mLoadIndex = -1;
                        GenderSwapped = false;
                    } else {
                        LoadSystemIDs.RemoveAt(0);
                        if( LoadSystemIDs.Count == 0) {
                            mLoadIndex = -1;
                            LoadData();
                        } else {
                            setLoadSystems();
                        }
                    }
                }
            }
        }
        else if (mInfoMode == 3)
        {
            // Search page: with at least three characters typed, it lists matches with a "go to"
            // button. A result whose system is absent starts that system's load, and the result is
            // focused when the load finishes.
            int mainind = 77;
            int width;
            int width1;
            mBoxTitle = "Search";

            int iconWidth1;

            GUIStyle textFieldstyle = new GUIStyle(GUI.skin.textField);

	    if( Screen.width > 1400 || Screen.height > 1400) {
		textFieldstyle.fontSize = 45;
		iconWidth1 = 60;
	    } else if (Screen.width > 850 || Screen.height > 850) {
		textFieldstyle.fontSize = 35;
		iconWidth1 = 50;
	    } else {
		textFieldstyle.fontSize = 30;
		iconWidth1 = 40;
	    }

            // Limited to 25 characters.
            searchText = GUI.TextField(new Rect(10, mainind, 500, iconWidth1), searchText, 25, textFieldstyle);

            GUIStyle mainlabelstyle = new GUIStyle(GUI.skin.label);
            mainlabelstyle.alignment = TextAnchor.MiddleLeft;
            mainlabelstyle.normal.textColor = Color.white;
            mainlabelstyle.fontSize = 25;

            GUIStyle labelstyle = new GUIStyle(GUI.skin.label);
            labelstyle.alignment = TextAnchor.MiddleLeft;
            labelstyle.normal.textColor = Color.green;
            labelstyle.fontSize = 25;

            GUIStyle buttonstyle = new GUIStyle(GUI.skin.button);
            buttonstyle.fontSize = 25;

	    if( Screen.width > 2000 || Screen.height > 2000) {
		width = 100;
		width1 = 50;
		labelstyle.fontSize = 45;
		buttonstyle.fontSize = 45;
		mainlabelstyle.fontSize = 45;
	    } else if( Screen.width > 1400 || Screen.height > 1400) {
		width = 100;
		width1 = 20;
		labelstyle.fontSize = 35;
		buttonstyle.fontSize = 35;
		mainlabelstyle.fontSize = 35;
	    } else if (Screen.width > 850 || Screen.height > 850) {
		width = 100;
		width1 = 0;
		labelstyle.fontSize = 25;
		buttonstyle.fontSize = 25;
		mainlabelstyle.fontSize = 25;
	    } else {
		width = 100;
		width1 = 0;
		labelstyle.fontSize = 25;
		buttonstyle.fontSize = 25;
		mainlabelstyle.fontSize = 25;
	    }

            // The search reruns on every GUI pass while the page is open, scanning all name
            // tables.
            if (searchText.Length >= 3)
            {
                SearchFunc(searchText);
                int numofResults = searchResults.Count;
                if (numofResults > 0) {
                    // 55 pixels per result, plus one spare row.
                    mInfoHeight = (numofResults+1) * 55;
                    Rect scrollRect = new Rect(0, 0, Screen.width - 50, mInfoHeight);
                    scrollPosition = GUI.BeginScrollView(new Rect(2, mainind + 40 + width1,
                                            Screen.width, Screen.height / 2 - (mainind + width1)), scrollPosition, scrollRect);

                    for (int k = 0; k < numofResults; k++)
                    {
                        GUI.Label(new Rect(width+width1, 10 + (55 + width1) * k, Screen.width - 50, 55 + width1), searchType[k], labelstyle);
                        GUI.Label(new Rect(width+40 + width1, 10 + (55+width1) * k, Screen.width - 50, 55 + width1), searchResults[k], mainlabelstyle);
                        if (GUI.Button(new Rect(5, 10 + (55+width1) * k, 90+width1, 50+width1), "go to", buttonstyle))
                        {
                            SearchSelectedID = k;
                            // SelectByName either focuses the result now or starts a load;
                            // SearchSelectedID lets the completion code below finish the job.
                            SelectByName(searchResults[k], searchType[k]);
                        }
                    }
                    GUI.EndScrollView();
                }
            }
            if (mLoadIndex >= 0 && whichSystem == 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, 45, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                GUI.Box(new Rect(50, 45, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                if (mMuscleLoaded) EnableMuscleObject();
                else LoadMuscleObjects();

                mLoadIndex++;
                if (mLoadIndex > mMaxIndex * 10) {
                    mLoadIndex = -1;
                    // Focuses the remembered result once the load completes; -1 skips this step.
                    if (SearchSelectedID >= 0) SetSearchObject(searchResults[SearchSelectedID], searchType[SearchSelectedID]);
                }
            }
            if (mLoadIndex >= 0 && whichSystem > 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, 45, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                GUI.Box(new Rect(50, 45, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                LoadObjects();

                mLoadIndex++;
                if (mLoadIndex > mMaxIndex * 10) {
                    mLoadIndex = -1;
                    if (SearchSelectedID >= 0) SetSearchObject(searchResults[SearchSelectedID], searchType[SearchSelectedID]);
                }
            }
        }
        else if (mInfoMode == 4)
        {
            // Quiz setup page. The order of strSys fixes the meaning of QuizSystemID, which
            // quizinfo arrays are used per system, and the scene node names handed to
            // SetSystemQuiz and StartQuiz.
            string[] strSys = new string[] 
            { "Skeletal", "Muscular", "Circulatory"  , "Nervous" };
            mBoxTitle = langinfo.quizselectnames[mLang];

            int numofObjs;
            int mainind = 65;
            int width1;

            GUIStyle mainlabelstyle = new GUIStyle(GUI.skin.label);
            mainlabelstyle.alignment = TextAnchor.MiddleLeft;
            mainlabelstyle.fontSize = 30;

            GUIStyle mlabelstyle = new GUIStyle(GUI.skin.label);
            mlabelstyle.alignment = TextAnchor.MiddleLeft;
            mlabelstyle.normal.textColor = Color.green;
            mlabelstyle.fontSize = 25;

            GUIStyle buttonstyle = new GUIStyle(GUI.skin.button);
            buttonstyle.fontSize = 25;

	    if( Screen.width > 1400 || Screen.height > 1400) {
		width1 = 20;
		buttonstyle.fontSize = 35;
		mlabelstyle.fontSize = 35;
	    } else if (Screen.width > 850 || Screen.height > 850) {
		width1 = 0;
		buttonstyle.fontSize = 25;
		mlabelstyle.fontSize = 25;
	    } else {
		width1 = 0;
		buttonstyle.fontSize = 25;
		mlabelstyle.fontSize = 25;
	    }

            GUI.Label(new Rect(60, mainind+20, 150, 35 + width1), langinfo.sysnames[mLang], mlabelstyle);
            GUI.Label(new Rect(310, mainind+20, 200, 35 + width1), langinfo.regionnames[mLang], mlabelstyle);

            // Start is tinted green only when both a system and a region are chosen.
            if (QuizSystemID >= 0 && QuizRegionID >= 0) GUI.color = Color.green;
            if (GUI.Button(new Rect(10, mainind + width1 + 60 + (55 + width1 * 3) * 4, 440 + width1 * 8, 50), langinfo.startnames[mLang], buttonstyle))
            {
                if ((QuizSystemID >= 0) && (QuizRegionID >= 0))
                {
                    // SetSystemQuiz unloads every optional system and starts loading the chosen
                    // one. It returns false only for the skeleton, which needs no load, so the
                    // quiz starts at once; otherwise StartQuiz runs when the load completes below.
                    if( !SetSystemQuiz(strSys[QuizSystemID])) {
                        StartQuiz(strSys[QuizSystemID]);
                    }
                }
            }

            for (int i = 0; i < strSys.Length; i++)
            {
                if (QuizSystemID == i) GUI.color = Color.yellow;
                else GUI.color = Color.gray;
                if (GUI.Button(new Rect(10, mainind + width1 + 60 + (55 + width1) * i, 190 + width1 * 4, 50 + width1), strSys[i], buttonstyle))
                {
                    // Changing system clears the region, since region indexes differ per system.
                    if (QuizSystemID != i) QuizRegionID = -1;
                    QuizSystemID = i;
                }
            }

	    string[] m_Arr;

            if (QuizSystemID == 0) {
                numofObjs = quizinfo.skeletalName.Length;
		m_Arr = quizinfo.skeletalName;
	    }
            else if (QuizSystemID == 1) {
                numofObjs = quizinfo.muscularName.Length;
		m_Arr = quizinfo.muscularName;
	    }
            else if (QuizSystemID == 2) {
                numofObjs = quizinfo.CirculatoryName.Length;
		m_Arr = quizinfo.CirculatoryName;
	    }
            else if (QuizSystemID == 3) {
                numofObjs = quizinfo.NervousName.Length;
		m_Arr = quizinfo.NervousName;
	    }
            else {
                // Placeholder rows, shown until a system is chosen.
                numofObjs = 5;
		m_Arr = new string[] {"empty", "empty", "empty", "empty", "empty"};
	    }

            mainind = mainind + 50;
            mInfoHeight = 60 * numofObjs;
            Rect scrollRect = new Rect(0, 0, 240, mInfoHeight);

            scrollPosition = GUI.BeginScrollView(
                new Rect(210 + width1 * 4, mainind + 10 + width1, 270 + width1 * 4, 220 + 10 * width1), scrollPosition, scrollRect);

            for (int i = 0; i < numofObjs; i++)
            {
                if (QuizRegionID == i) GUI.color = Color.yellow;
                else GUI.color = Color.gray;
                if (GUI.Button(new Rect(10, (55 + width1) * i, 230 + width1 * 4, 50 + width1), m_Arr[i], buttonstyle))
                {
                    QuizRegionID = i;
                }
            }
            GUI.EndScrollView();

            if (mLoadIndex >= 0 && whichSystem == 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, 45, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                GUI.Box(new Rect(50, 45, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                if (mMuscleLoaded) EnableMuscleObject();
                else LoadMuscleObjects();

                mLoadIndex++;
                if (mLoadIndex > mMaxIndex * 10) {
                    mLoadIndex = -1;
                    // Starts the quiz once the system it needs is in the scene.
                    if (QuizSystemID >= 0 && QuizRegionID >= 0) StartQuiz(strSys[QuizSystemID]);
                }
            }
            if (mLoadIndex >= 0 && whichSystem > 1)
            {
                GUI.skin.box.normal.background = texBack;
                GUI.Box(new Rect(50, 45, Screen.width - 100, 30), GUIContent.none);
                GUI.skin.box.normal.background = texFront;
                GUI.Box(new Rect(50, 45, (Screen.width - 100) * (float)(mLoadIndex / ((double)mMaxIndex * 10)), 30), GUIContent.none);

                LoadObjects();

                mLoadIndex++;
                if (mLoadIndex > mMaxIndex * 10) {
                    mLoadIndex = -1;
                    if (QuizSystemID >= 0 && QuizRegionID >= 0) StartQuiz(strSys[QuizSystemID]);
                }
            }
        }
        else if (mInfoMode == 5)
        { // help
            // Help page: a fixed layout in scroll coordinates, with icons beside translated
            // descriptions.
            mBoxTitle = "Help";

            int width, width1;

            GUIStyle buttonstyle = new GUIStyle(GUI.skin.label);
            buttonstyle.alignment = TextAnchor.MiddleCenter;
            buttonstyle.normal.textColor = Color.white;
            buttonstyle.normal.background = texBack;

            if (Screen.width > 1400 || Screen.height > 1400) {
                buttonstyle.fontSize = 35;
                width = 45;
                width1 = 20;
            } else if (Screen.width < 850 || Screen.height < 850) {
                buttonstyle.fontSize = 25;
                width = 35;
                width1 = 0;
            }
	    else {
                buttonstyle.fontSize = 30;
                width = 45;
                width1 = 10;
            }

	    GUIStyle labelstyle = new GUIStyle(GUI.skin.label);
            labelstyle.alignment = TextAnchor.MiddleLeft;
            labelstyle.normal.textColor = Color.white;
	    if (Screen.width > 1400 || Screen.height > 1400) {
		labelstyle.fontSize = 40;
            } else if (Screen.width < 850 || Screen.height < 850) {
		labelstyle.fontSize = 28;
            } else {
		labelstyle.fontSize = 32;
            }

	    GUIStyle labelstyle1 = new GUIStyle(GUI.skin.label);
            labelstyle1.alignment = TextAnchor.UpperLeft;
            labelstyle1.normal.textColor = Color.white;
	    labelstyle1.richText = true;
	    if (Screen.width > 1400 || Screen.height > 1400) {
		labelstyle1.fontSize = 35;
            } else if (Screen.width < 850 || Screen.height < 850) {
		labelstyle1.fontSize = 22;
            } else {
		labelstyle1.fontSize = 28;
            }

	    GUIStyle labelstyle2 = new GUIStyle(GUI.skin.label);
            labelstyle2.alignment = TextAnchor.MiddleCenter;
            labelstyle2.normal.textColor = Color.blue;
            labelstyle2.normal.background = texBack;
	    if (Screen.width > 1400 || Screen.height > 1400) {
		labelstyle2.fontSize = 35;
            } else if (Screen.width < 850 || Screen.height < 850) {
		labelstyle2.fontSize = 25;
            } else {
		labelstyle2.fontSize = 30;
            }
            infowidth = Screen.width - 20;
            // Content height matches the last label at 1445 plus its 150-pixel block.
            mInfoHeight = 1540 + width1*2;
            Rect scrollRect = new Rect(0, 0, infowidth, mInfoHeight);
            scrollPosition = GUI.BeginScrollView(new Rect(2, 45+width1, Screen.width, Screen.height / 2 - (45+width1)), scrollPosition, scrollRect);

            GUI.Label(new Rect(10, 5, infowidth, width), langinfo.touchnames[mLang], buttonstyle);
            GUI.Box(new Rect(10, 45, 150, 360), mHelpTouchIcon, "label");
            GUI.Label(new Rect(180, 45+10, Screen.width - 200, 45), langinfo.selectnames[mLang], labelstyle);
            GUI.Label(new Rect(180, 125+10, Screen.width - 200, 45), langinfo.rotatenames[mLang], labelstyle);
            GUI.Label(new Rect(180, 205+10, Screen.width - 200, 45), langinfo.zoomnames[mLang], labelstyle);
            GUI.Label(new Rect(180, 285+10, Screen.width - 200, 45), langinfo.pannames[mLang], labelstyle);

            GUI.Label(new Rect(10, 345, infowidth, width), langinfo.sidenames[mLang], buttonstyle);
            GUI.Label(new Rect(10, 395, 45, 45), mBackIcon, "label");
            GUI.Label(new Rect(10, 445, 45, 45), mSolidIcon, "label");
            GUI.Label(new Rect(10, 495, 45, 45), mTransHalfIcon, "label");
            GUI.Label(new Rect(10, 545, 45, 45), mTransIcon, "label");
            GUI.Label(new Rect(80, 395, Screen.width - 100, 45), langinfo.resetnames[mLang], labelstyle);
            GUI.Label(new Rect(80, 445, Screen.width - 100, 45), langinfo.shownames[mLang], labelstyle);
            GUI.Label(new Rect(80, 495, Screen.width - 100, 45), langinfo.fadenames[mLang], labelstyle);
            GUI.Label(new Rect(80, 545, Screen.width - 100, 45), langinfo.hidenames[mLang], labelstyle);

            GUI.Label(new Rect(10, 610, 45, 45), mSearchIcon, "label");
            GUI.Label(new Rect(10, 660, 45, 45), mMoreIcon, "label");
            GUI.Label(new Rect(10, 710, 45, 45), mOptionIcon, "label");
            GUI.Label(new Rect(10, 760, 45, 45), mInfoIcon, "label");
            GUI.Label(new Rect(10, 810, 45, 45), mQuizIcon, "label");

            GUI.Label(new Rect(80, 610, Screen.width - 100, 70), langinfo.searchnames[mLang], labelstyle1);
            GUI.Label(new Rect(80, 660, Screen.width - 100, 70), langinfo.morenames[mLang], labelstyle1);
            GUI.Label(new Rect(80, 710, Screen.width - 100, 70), langinfo.optionnames[mLang], labelstyle1);
            GUI.Label(new Rect(80, 760, Screen.width - 100, 70), langinfo.infonames[mLang], labelstyle1);
            GUI.Label(new Rect(80, 810, Screen.width - 100, 70), langinfo.quizdesnames[mLang], labelstyle1);

            GUI.Label(new Rect(10, 870, infowidth, width), langinfo.loadsavenames[mLang], buttonstyle);
            GUI.Label(new Rect(10, 910, Screen.width - 40, 170), langinfo.loadsavedesnames[mLang], labelstyle1);

            GUI.Label(new Rect(10, 1090, infowidth, width), langinfo.quiznames[mLang], buttonstyle);
            GUI.Label(new Rect(10, 1130, Screen.width - 40, 260 + width1*2), langinfo.quizlongnames[mLang], labelstyle1);

            GUI.Label(new Rect(10, 1400, infowidth, width), langinfo.groupnames[mLang], buttonstyle);
            GUI.Label(new Rect(10, 1445 + width1, Screen.width - 40, 150), langinfo.groupdesnames[mLang], labelstyle1);
            GUI.EndScrollView();
        }
        else if( mInfoMode == 6) {
            // Language page: each checkbox sets mLang and saves it at once, and other texts pick
            // up the new index on their next pass.
            Texture2D icon;
            int mainind = 74;
            int indlen;
            int width1;
            mBoxTitle = "Choose your language";

            GUIStyle mainlabelstyle = new GUIStyle(GUI.skin.label);
            mainlabelstyle.alignment = TextAnchor.MiddleLeft;
            mainlabelstyle.fontSize = 30;

            GUIStyle mlabelstyle = new GUIStyle(GUI.skin.label);
            mlabelstyle.alignment = TextAnchor.MiddleLeft;
            mlabelstyle.normal.textColor = Color.green;
            mlabelstyle.fontSize = 25;

	    if( Screen.width > 1400 || Screen.height > 1400) {
		indlen = 100;
		mainlabelstyle.fontSize = 50;
		width1 = 20;
		mlabelstyle.fontSize = 40;
	    } else if (Screen.width > 850 || Screen.height > 850) {
		indlen = 60;
		mainlabelstyle.fontSize = 35;
		width1 = 10;
		mlabelstyle.fontSize = 25;
	    } else {
		indlen = 60;
		mainlabelstyle.fontSize = 30;
		width1 = 10;
		mlabelstyle.fontSize = 25;
	    }

            if (mLang == 0) { icon = mCheckedIcon; } else { icon = mUnCheckedIcon; }
            if (GUI.Button(new Rect(50, mainind , indlen, indlen), icon, "label"))
            {
                mLang = 0;
                PlayerPrefs.SetInt("LANGUAGE", mLang);
                PlayerPrefs.Save();
            }
            GUI.Label(new Rect(50+indlen, mainind+width1/2, 400, indlen-width1), "English", mainlabelstyle);

            if (mLang == 1) { icon = mCheckedIcon; } else { icon = mUnCheckedIcon; }
            if (GUI.Button(new Rect(50, mainind+width1+indlen , indlen, indlen), icon, "label"))
            {
                mLang = 1;
                PlayerPrefs.SetInt("LANGUAGE", mLang);
                PlayerPrefs.Save();
            }
            GUI.Label(new Rect(50+indlen, mainind+width1/2+width1+indlen, 400, indlen-width1), "Français", mainlabelstyle);

            if (mLang == 2) { icon = mCheckedIcon; } else { icon = mUnCheckedIcon; }
            if (GUI.Button(new Rect(50, mainind+width1*2+indlen*2, indlen, indlen), icon, "label"))
            {
                mLang = 2;
                PlayerPrefs.SetInt("LANGUAGE", mLang);
                PlayerPrefs.Save();
            }
            GUI.Label(new Rect(50+indlen, mainind+width1/2+width1*2+indlen*2, 400, indlen-width1), "Español", mainlabelstyle);

            if (mLang == 3) { icon = mCheckedIcon; } else { icon = mUnCheckedIcon; }
            if (GUI.Button(new Rect(50, mainind+width1*3+indlen*3 , indlen, indlen), icon, "label"))
            {
                mLang = 3;
                PlayerPrefs.SetInt("LANGUAGE", mLang);
                PlayerPrefs.Save();
            }
            GUI.Label(new Rect(50+indlen, mainind+width1/2+width1*3+indlen*3 , 400, indlen-width1), "Deutsch", mainlabelstyle);
        }

    }

    private void ExittoMainUI() {
        // Swaps back to the menu UI.
        MenuCanvas.SetActive(true);
        mainUIObj.SetActive(false);

        GameObject eartop = mGORoot.transform.Find("ear").gameObject;
        // The subtree is activated first and then only the top node is turned off. This leaves
        // every child active, so turning the top on later shows the whole ear or eye; after the
        // activation activeSelf is true, so the top is switched off.
        MySetActiveRecursively(eartop, true);
        if (eartop.activeSelf) {
            eartop.SetActive(false);
        }

        GameObject eyetop = mGORoot.transform.Find("eye").gameObject;
        MySetActiveRecursively(eyetop, true);
        if (eyetop.activeSelf) {
            eyetop.SetActive(false);
        }
        // The camera and the loading flag are reset for the next entry.
        mTransform.ResetAll();
        Loading = false;
    }

    private void PlaySound()
    {
        string soundpath;

        // CheckSoundName also sets mCurSysID, which picks the folder: Bones, Muscles or organs,
        // with Bones used for an unknown system.
        string soundName = CheckSoundName();
        if (soundName == "None") {
            // Without a recognised pick, a prompt clip is played instead.
            soundpath = "Audio/select object";
        } else {
            if( mCurSysID == 0) {
                soundpath = "Audio/Bones/"+ soundName;
            }
            else if( mCurSysID == 1) {
                soundpath = "Audio/Muscles/"+ soundName;
            }
            else if( mCurSysID  > 1) {
                soundpath = "Audio/organs/"+ soundName;
            } else {
                soundpath = "Audio/Bones/"+ soundName;
            }
        }

        AudioSource audio = gameObject.GetComponent<AudioSource>();
        // An AudioSource is added on first use and reused afterwards.
        if (audio == null) audio = gameObject.AddComponent<AudioSource>();
        audio.playOnAwake = false;
        audio.clip = (AudioClip)Resources.Load(soundpath);
        audio.volume = 1f;
        audio.Play();
    }
    private void More()
    {
        // Also clears SearchSelectedID, so a load that finishes later on the search page does not
        // jump to an old result.
        mShowBox = true;
        mInfoMode = 1;
        SearchSelectedID = -1;
    }
    private void QuizSelection()
    {
        mShowBox = true;
        mInfoMode = 4;
    }
    private void Help()
    {
        mShowBox = true;
        mInfoMode = 5;
    }
    private void Lang()
    {
        mShowBox = true;
        mInfoMode = 6;
    }
    private void Search()
    {
        mShowBox = true;
        mInfoMode = 3;
    }
    private void Setting() 
    {
        mShowBox = true;
        mInfoMode = 2;
    }

    private void WriteFile()
    {}

    private void SaveData() {
        int i;
        string tempS = string.Empty;

        // Needs a selected slot.
        if (ViewSelectedID < 0) return;

        FileInfo fileInfo = new FileInfo(saveDir + "//" + "index.dat");
        if (fileInfo.Exists)
        {
            fileInfo.Delete();
        }

        StreamWriter sw = new StreamWriter(saveDir + "//" + "index.dat");
        // A slot still carrying its default "emptyN" name is renamed "slotN" before index.dat is
        // rewritten with all ten names.
        string tempstr = "empty" + ViewSelectedID;
        if (saveNames[ViewSelectedID] == tempstr) {
            saveNames[ViewSelectedID] = "slot" + ViewSelectedID;
            FileNameText = saveNames[ViewSelectedID];
        }
        for (i = 0; i < numofSlots; i++)
        {
            sw.WriteLine(saveNames[i]);
        }
        sw.Close();

        // Slot contents go to a file named "Slot" plus the index, separate from the display name.
        tempS = "Slot" + ViewSelectedID;

        fileInfo = new FileInfo(saveDir + "//" + tempS);
        if (fileInfo.Exists)
        {
            fileInfo.Delete();
        }
        sw = new StreamWriter(saveDir + "//" + tempS);
        // File layout: the camera block written by mTransform (the readers expect it to start with
        // SCENE_SETTING and end with END); then "SystemLoaded" and one line per loaded system,
        // with Urogenital followed by Male or Female; then "END". After that come the Skeletal
        // block and one block per loaded system, each a header line, its renderer names and "END",
        // and finally an optional TRANS block of faded names.
        mTransform.SaveTransform(sw);
        sw.WriteLine("SystemLoaded");
        if (mMuscleSystemLoad) { sw.WriteLine("Muscular"); }
        if (mCirSystemLoad) { sw.WriteLine("Circulatory"); }
        if (mDigSystemLoad) { sw.WriteLine("Digestive"); }
        if (mNevSystemLoad) { sw.WriteLine("Nervous"); }
        if (mResSystemLoad) { sw.WriteLine("Respiratory"); }
        if (mUroSystemLoad)
        {
            sw.WriteLine("Urogenital");
            if (mGender) sw.WriteLine("Male");
            else sw.WriteLine("Female");
        }
        sw.WriteLine("END");

        sw.WriteLine("Skeletal");
        GameObject obj = mGORoot.transform.Find("Skeletal").gameObject;
        // SaveVisibleObj lists only the renderers that are active now, which LoadVisibleObj later
        // treats as the visible set.
        SaveVisibleObj(sw, obj);

        if (mMuscleSystemLoad)
        {
            obj = mGORoot.transform.Find("Muscular").gameObject;
            sw.WriteLine("Muscular");
            SaveVisibleObj(sw, obj);
        }
        if (mCirSystemLoad)
        {
            obj = mGORoot.transform.Find("Circulatory").gameObject;
            sw.WriteLine("Circulatory");
            SaveVisibleObj(sw, obj);
        }
        if (mDigSystemLoad)
        {
            obj = mGORoot.transform.Find("Digestive").gameObject;
            sw.WriteLine("Digestive");
            SaveVisibleObj(sw, obj);
        }
        if (mNevSystemLoad)
        {
            obj = mGORoot.transform.Find("Nervous").gameObject;
            sw.WriteLine("Nervous");
            SaveVisibleObj(sw, obj);
        }
        if (mResSystemLoad)
        {
            obj = mGORoot.transform.Find("Respiratory").gameObject;
            sw.WriteLine("Respiratory");
            SaveVisibleObj(sw, obj);
        }
        if (mUroSystemLoad)
        {
            obj = mGORoot.transform.Find("Urogenital").gameObject;
            sw.WriteLine("Urogenital");
            SaveVisibleObj(sw, obj);
        }

        SaveTransparentObj(sw);
        sw.Close();

    }

    private void CheckLoadSystems() {
        string tempS;

        bool bFound = false;
        List<int> curSysArr = null;

        // Needs a selected slot whose file exists and starts with SCENE_SETTING. Otherwise it
        // returns with an empty queue, and the caller calls LoadData, which repeats the same
        // checks.
        if (ViewSelectedID < 0) return;

        LoadSystemIDs.Clear();

        curSysArr = new List<int>();
        tempS = "Slot" + ViewSelectedID;

        FileInfo fileInfo = new FileInfo(saveDir + "//" + tempS);
        if (!fileInfo.Exists)
        {
            return;
        }

        StreamReader sr = new StreamReader(saveDir + "//" + tempS);
        tempS = sr.ReadLine();
        if (tempS != "SCENE_SETTING")
        {
            sr.Close();
            return;
        }

        // Skips the camera block; the file must contain an END line here.
        while (true)
        {
            tempS = sr.ReadLine();
            if (tempS == "END") break;
        }
        tempS = sr.ReadLine();
        if (tempS != "SystemLoaded")
        {
            sr.Close();
            return;
        }
        int numofNewSys = 0;
        while (true)
        {
            tempS = sr.ReadLine();
            if (tempS == "END") break;

            // Each saved system is recorded in curSysArr, and one that is not loaded yet is queued
            // in LoadSystemIDs.
            if (tempS == "Muscular")
            {
                curSysArr.Add(1);
                if (!mMuscleSystemLoad) LoadSystemIDs.Add(1);
                else numofNewSys++;
            }

            if (tempS == "Circulatory")
            {
                curSysArr.Add(2);
                if (!mCirSystemLoad) LoadSystemIDs.Add(2);
                else numofNewSys++;
            }

            if (tempS == "Digestive")
            {
                curSysArr.Add(3);
                if (!mDigSystemLoad) LoadSystemIDs.Add(3);
                else numofNewSys++;
            }

            if (tempS == "Nervous")
            {
                curSysArr.Add(4);
                if (!mNevSystemLoad) LoadSystemIDs.Add(4);
                else numofNewSys++;
            }

            if (tempS == "Respiratory")
            {
                curSysArr.Add(6);
                if (!mResSystemLoad) LoadSystemIDs.Add(6);
                else numofNewSys++;
            }

            if (tempS == "Urogenital")
            {
                // Urogenital is unloaded and queued again whenever the slot lists it, because the
                // saved gender may differ from the current one.
                string gender = sr.ReadLine();
                if (gender == "Male") mGender = true;
                if (gender == "Female") mGender = false;
                if (mUroSystemLoad) {
                    whichSystem = 7; 
                    ClearTransObj("Urogenital");
                    UnLoadObjects();
                    mUroSystemLoad = false;
                }
                LoadSystemIDs.Add(7);
            }
        }
        sr.Close();

        // Nothing to load: any loaded system the slot does not list is unloaded (all of them when
        // the slot lists none), and the caller then applies the slot right away.
        if (LoadSystemIDs.Count == 0) {
            if( curSysArr.Count == 0) {
                if (mMuscleSystemLoad) {
                    whichSystem = 1;
                    UnLoadMuscleObjects();
                    mMuscleSystemLoad = false;
                }
                if (mCirSystemLoad) {
                    whichSystem = 2; 
                    ClearTransObj("Circulatory");
                    UnLoadObjects();
                    mCirSystemLoad = false;
                }
                if (mDigSystemLoad) {
                    whichSystem = 3; 
                    ClearTransObj("Digestive");
                    UnLoadObjects();
                    mDigSystemLoad = false;
                }
                if (mNevSystemLoad) {
                    whichSystem = 4; 
                    ClearTransObj("Nervous");
                    UnLoadObjects();
                    mNevSystemLoad = false;
                }
                if (mResSystemLoad) {
                    whichSystem = 6; 
                    ClearTransObj("Respiratory");
                    UnLoadObjects();
                    mResSystemLoad = false;
                }
                if (mUroSystemLoad) {
                    whichSystem = 7; 
                    ClearTransObj("Urogenital");
                    UnLoadObjects();
                    mUroSystemLoad = false;
                }
            } else {
                for(int i=1; i < 8; i++) {
                    if( i == 5) continue;
                    // whichSystem is set before each unload because UnLoadObjects picks its scene
                    // node from it.
                    whichSystem = i;

                    bFound = false;
                    for(int j=0; j < curSysArr.Count; j++) {
                        if(whichSystem == curSysArr[j]) {
                            bFound = true;
                            break;
                        }
                    }

                    if (!bFound) {
                        if (whichSystem == 1) {
                            UnLoadMuscleObjects();
                            mMuscleSystemLoad = false;
                        }
                        if (whichSystem == 2) {
                            ClearTransObj("Circulatory");
                            UnLoadObjects();
                            mCirSystemLoad = false;
                        }
                        if (whichSystem == 3) {
                            ClearTransObj("Digestive");
                            UnLoadObjects();
                            mDigSystemLoad = false;
                        }
                        if (whichSystem == 4) {
                            ClearTransObj("Nervous");
                            UnLoadObjects();
                            mNevSystemLoad = false;
                        }
                        if (whichSystem == 6) {
                            ClearTransObj("Respiratory");
                            UnLoadObjects();
                            mResSystemLoad = false;
                        }
                        if (whichSystem == 7) {
                            ClearTransObj("Urogenital");
                            UnLoadObjects();
                            mUroSystemLoad = false;
                        }
                    }
                }
            }

            return;
        }

//		New systems need to load

        for(int i=1; i < 8; i++) {
            // Loads are queued: the same pruning removes systems the slot does not list before the
            // first queued load starts.
            if( i == 5) continue;
            whichSystem = i;

            bFound = false;
            for(int j=0; j < curSysArr.Count; j++) {
                if(whichSystem == curSysArr[j]) {
                    bFound = true;
                    break;
                }
            }

            if (!bFound) {
                if (whichSystem == 1) {
                    UnLoadMuscleObjects();
                    mMuscleSystemLoad = false;
                }
                if (whichSystem == 2) {
                    ClearTransObj("Circulatory");
                    UnLoadObjects();
                    mCirSystemLoad = false;
                }
                if (whichSystem == 3) {
                    ClearTransObj("Digestive");
                    UnLoadObjects();
                    mDigSystemLoad = false;
                }
                if (whichSystem == 4) {
                    ClearTransObj("Nervous");
                    UnLoadObjects();
                    mNevSystemLoad = false;
                }
                if (whichSystem == 6) {
                    ClearTransObj("Respiratory");
                    UnLoadObjects();
                    mResSystemLoad = false;
                }
                if (whichSystem == 7) {
                    ClearTransObj("Urogenital");
                    UnLoadObjects();
                    mUroSystemLoad = false;
                }
            }
        }

        // Starts the head of the queue. The settings page pops it on completion and calls
        // setLoadSystems for the rest.
        mLoadIndex = 0;
        whichSystem = LoadSystemIDs[0];
        if (LoadSystemIDs[0] == 1)
        {
            mMuscleSystemLoad = true;
            mMaxIndex = musclefilenames.Length;
        }
        if (LoadSystemIDs[0] == 2)
        {
            mCirSystemLoad = true;
            mMaxIndex = circufilenames.Length;
        }
        if (LoadSystemIDs[0] == 3)
        {
            mDigSystemLoad = true;
            mMaxIndex = digestfilenames.Length;
        }
        if (LoadSystemIDs[0] == 4)
        {
            mNevSystemLoad = true;
            mMaxIndex = nervousfilenames.Length;
        }
        if (LoadSystemIDs[0] == 6)
        {
            mResSystemLoad = true;
            mMaxIndex = respfilenames.Length;
        }
        if (LoadSystemIDs[0] == 7)
        {
            mUroSystemLoad = true;
            if (mGender)
                mMaxIndex = urompfilenames.Length;
            else
                mMaxIndex = urofpfilenames.Length;
        }
    }

    /// <summary>
    /// Starts the load of the current queue head, setting its flag and file count as
    /// CheckLoadSystems does; an empty queue leaves the state unchanged.
    /// </summary>
    private void setLoadSystems() {

        if( LoadSystemIDs.Count == 0) return;

        mLoadIndex = 0;
        whichSystem = LoadSystemIDs[0];
        if (LoadSystemIDs[0] == 1)
        {
            mMuscleSystemLoad = true;
            mMaxIndex = musclefilenames.Length;
        }
        if (LoadSystemIDs[0] == 2)
        {
            mCirSystemLoad = true;
            mMaxIndex = circufilenames.Length;
        }
        if (LoadSystemIDs[0] == 3)
        {
            mDigSystemLoad = true;
            mMaxIndex = digestfilenames.Length;
        }
        if (LoadSystemIDs[0] == 4)
        {
            mNevSystemLoad = true;
            mMaxIndex = nervousfilenames.Length;
        }
        if (LoadSystemIDs[0] == 6)
        {
            mResSystemLoad = true;
            mMaxIndex = respfilenames.Length;
        }
        if (LoadSystemIDs[0] == 7)
        {
            mUroSystemLoad = true;
            if (mGender)
                mMaxIndex = urompfilenames.Length;
            else
                mMaxIndex = urofpfilenames.Length;
        }
    }

    /// <summary>
    /// Replays a slot file onto the scene once its systems are loaded: camera first, then hidden
    /// parts per system, then faded parts.
    /// </summary>
    private void LoadData() {
        GameObject obj;

        string tempS;
        string sTmp;
        bool finished = false;

        if (ViewSelectedID < 0) return;
        tempS = "Slot" + ViewSelectedID;

        FileInfo fileInfo = new FileInfo(saveDir + "//" + tempS);
        if (!fileInfo.Exists) {
            return;
        }

        // ResetObject runs first, so every object is visible and untinted before the file's hidden
        // and faded lists are applied.
        ResetObject();
        StreamReader sr = new StreamReader(saveDir + "//" + tempS);

        sTmp = sr.ReadLine();
        if (sTmp != "SCENE_SETTING") {
            sr.Close();
            return;
        }

        // LoadTransform consumes the camera block and leaves the reader on the SystemLoaded line.
        mTransform.LoadTransform (sr);

        sTmp = sr.ReadLine();
        if (sTmp != "SystemLoaded") {
            sr.Close();
            return;
        }

        // The system list is skipped here; CheckLoadSystems has already acted on it.
        while (true) {
            sTmp = sr.ReadLine ();
            if (sTmp == "END")
                break;
        }

        // Each header names a child of the root, and its block hides the renderers it does not
        // list. The loop stops at end of file, at TRANS, or when a block ran out of lines.
        while (true) {
            sTmp = sr.ReadLine();
            if( sTmp == null) break;
            if( sTmp == "TRANS") break;
            obj = mGORoot.transform.Find (sTmp).gameObject;
            finished = LoadVisibleObj(sr, obj);
            if( finished) break;
        }
	    // Faded names are applied last, after visibility.
	    if( sTmp == "TRANS" ) LoadTransObj(sr);
        sr.Close();
    }

    /// <summary>
    /// Reads names up to END and returns true if the file ended first, so the caller stops. Every
    /// active renderer under parentObj whose name is not listed is deactivated; objects that are
    /// already inactive are not visited.
    /// </summary>
    private bool LoadVisibleObj(StreamReader sr, GameObject parentObj) { 
        int i, num;
        bool retVal = false;
        bool isThere = false;
        string tmpstr;
        List<string> tmpArr = null;
        tmpArr = new List<string>();

        while(true) {
            tmpstr = sr.ReadLine();
            if( tmpstr == null) {
                retVal = true;
                break;
            }
            if( tmpstr == "END") break;
            tmpArr.Add(tmpstr);
        }

        num = tmpArr.Count;
        Transform[] transforms = parentObj.GetComponentsInChildren<Transform>();
        foreach (Transform child in transforms) {
            if (child.gameObject.GetComponent<Renderer>() != null) {
                isThere = false;
                for(i=0; i < num; i++) {
                    if(child.gameObject.name == tmpArr[i]) {
                        isThere = true;
                        break;
                    }
                }
                if(!isThere) {
                    child.gameObject.SetActive(false);
	            }
            }
        }

        return retVal;
    }

    /// <summary>
    /// Every active renderer in the model whose name appears in the block gets the Transparency
    /// material and is added to the faded lists with its current material, as FadeObject would do.
    /// </summary>
    private void LoadTransObj(StreamReader sr) {
        int i;
        int num;
        bool isThere = false;

        string tmpstr;
        List<string> tmpArr = null;
        tmpArr = new List<string>();

        while (true) {
            tmpstr = sr.ReadLine ();
            if (tmpstr == null)
                break;
            if( tmpstr == "END") break;
            tmpArr.Add(tmpstr);
        }
        num = tmpArr.Count;

        Transform[] transforms = mGORoot.GetComponentsInChildren<Transform>();
        foreach (Transform child in transforms)
        {
            if (child.gameObject.GetComponent<Renderer>() != null)
            {
                isThere = false;
                for (i = 0; i < num; i++)
                {
                    if (child.gameObject.name == tmpArr[i])
                    {
                        isThere = true;
                        break;
                    }
                }
                if (isThere)
                {
                    TransObjArr.Add(child.gameObject);
                    TransMatArr.Add(child.gameObject.GetComponent<Renderer>().material);
                    child.gameObject.GetComponent<Renderer>().material = Transparency;
                }
            }
        }
    }

    /// <summary>
    /// Writes the names of the renderers under parentObj that are active now, then END. Inactive
    /// renderers are left out, which is how hidden parts are recorded.
    /// </summary>
    private void SaveVisibleObj(StreamWriter wr, GameObject parentObj)
    {
        Transform[] transforms = parentObj.GetComponentsInChildren<Transform>();
        foreach (Transform child in transforms)
        {
            if (child.gameObject.GetComponent<Renderer>() != null)
            {
                wr.WriteLine(child.gameObject.name);
            }
        }
        wr.WriteLine("END");

    }

    /// <summary>
    /// Writes nothing when no object is faded, so a TRANS block appears only when there is
    /// something to restore.
    /// </summary>
    private void SaveTransparentObj(StreamWriter wr)
    {
        int i;
        int num = TransObjArr.Count;

        if (num == 0) return;

        wr.WriteLine("TRANS");

        for (i = 0; i < num; i++)
        {
            wr.WriteLine(TransObjArr[i].name);
        }

        wr.WriteLine("END");

    }

    /// <summary>
    /// Only English builds the text here; for other languages the title and text were filled by
    /// TranslateName when the object was picked.
    /// </summary>
    private void ShowInfo()
    {
        mShowBox = true;
        mInfoMode = 0;
        if(mLang == 0)
            DisplayInfo();
    }

    /// <summary>
    /// Case-insensitive substring match of word against each name table, in system order S., M.,
    /// C., D., N., R., then the urogenital table for the current gender only. For example, "ART"
    /// matches every name containing "art" in any case.
    /// </summary>
    private void SearchFunc(string word)
    {
        int i, j, nums;
        string tWord;
        string txt1 = word.ToLower();
        searchResults.Clear();
        searchType.Clear();
        j = -1;

        nums = searchinfo.bonenames.Length;
        for (i = 0; i < nums; i++)
        {
            tWord = searchinfo.bonenames[i].ToLower();
            if (tWord.Contains(txt1))
            {
                searchResults.Add(searchinfo.bonenames[i]);
                searchType.Add("S.");
            }
        }
        nums = searchinfo.musclenames.Length;
        for (i = 0; i < nums; i++)
        {
            tWord = searchinfo.musclenames[i].ToLower();
            if (tWord.Contains(txt1))
            {
                searchResults.Add(searchinfo.musclenames[i]);
                searchType.Add("M.");
            }
        }
        nums = searchinfo.circunames.Length;
        for (i = 0; i < nums; i++)
        {
            tWord = searchinfo.circunames[i].ToLower();
            if (tWord.Contains(txt1))
            {
                searchResults.Add(searchinfo.circunames[i]);
                searchType.Add("C.");
            }
        }
        nums = searchinfo.digestnames.Length;
        for (i = 0; i < nums; i++)
        {
            tWord = searchinfo.digestnames[i].ToLower();
            if (tWord.Contains(txt1))
            {
                searchResults.Add(searchinfo.digestnames[i]);
                searchType.Add("D.");
            }
        }
        nums = searchinfo.nervnames.Length;
        for (i = 0; i < nums; i++)
        {
            tWord = searchinfo.nervnames[i].ToLower();
            if (tWord.Contains(txt1))
            {
                searchResults.Add(searchinfo.nervnames[i]);
                searchType.Add("N.");
            }
        }
        nums = searchinfo.respnames.Length;
        for (i = 0; i < nums; i++)
        {
            tWord = searchinfo.respnames[i].ToLower();
            if (tWord.Contains(txt1))
            {
                searchResults.Add(searchinfo.respnames[i]);
                searchType.Add("R.");
            }
        }
        if (mGender)
        {
            nums = searchinfo.murognames.Length;
            for (i = 0; i < nums; i++)
            {
                tWord = searchinfo.murognames[i].ToLower();
                if (tWord.Contains(txt1))
                {
                    searchResults.Add(searchinfo.murognames[i]);
                    searchType.Add("U.");
                }
            }
            
        }
        else
        {
            nums = searchinfo.furognames.Length;
            for (i = 0; i < nums; i++)
            {
                tWord = searchinfo.furognames[i].ToLower();
                if (tWord.Contains(txt1))
                {
                    searchResults.Add(searchinfo.furognames[i]);
                    searchType.Add("U.");
                }
            }
        }
    }

    /// <summary>
    /// If the result's system is not loaded, this starts its load and leaves focusing to the search
    /// page's load-complete code; otherwise it focuses now. Skeletal results ("S.") take the last
    /// branch, which also cancels any running load.
    /// </summary>
    private void SelectByName(string name, string category)
    {
        bool bNoLoad = true;

        if (category == "M.") {
            if(!mMuscleSystemLoad) { 
                mMuscleSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = musclefilenames.Length;
                whichSystem =1;
                bNoLoad = false;
            }
        } else if (category == "C.") {
            if(!mCirSystemLoad) { 
                mCirSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = circufilenames.Length;
                whichSystem =2;
                bNoLoad = false;
            }
        } else if (category == "D.") {
            if(!mDigSystemLoad) { 
                mDigSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = digestfilenames.Length;
                whichSystem =3;
                bNoLoad = false;
            }
        } else if (category == "N.") {
            if(!mNevSystemLoad) { 
                mNevSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = nervousfilenames.Length;
                whichSystem =4;
                bNoLoad = false;
            }
        } else if (category == "R.") {
            if(!mResSystemLoad) { 
                mResSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = respfilenames.Length;
                whichSystem =6;
                bNoLoad = false;
            }
        } else if (category == "U.") {
            if(!mUroSystemLoad) { 
                mUroSystemLoad = true;
                mLoadIndex = 0;
                if(mGender)
                    mMaxIndex = urompfilenames.Length;
                else 
                    mMaxIndex = urofpfilenames.Length;
                     whichSystem =7;
                     bNoLoad = false;
            }
        } else {
            mLoadIndex = -1;
            whichSystem = -1;
        }

        if (bNoLoad) {
            SetSearchObject(name, category);
        }

    }

    /// <summary>
    /// Hides every loaded optional system so that SetSearchObject can show just one.
    /// </summary>
    private void SearchResetSystem() {
        if (mMuscleSystemLoad)
        {
            MySetActiveRecursively(mGORoot.transform.Find("Muscular").gameObject, false);
        }
        if (mCirSystemLoad) {
            MySetActiveRecursively(mGORoot.transform.Find("Circulatory").gameObject, false);
        }
        if (mDigSystemLoad) {
            MySetActiveRecursively(mGORoot.transform.Find("Digestive").gameObject, false);
        }
        if (mNevSystemLoad) {
            MySetActiveRecursively(mGORoot.transform.Find("Nervous").gameObject, false);
        }
        if (mResSystemLoad) {
            MySetActiveRecursively(mGORoot.transform.Find("Respiratory").gameObject, false);
        }
        if (mUroSystemLoad) {
            MySetActiveRecursively(mGORoot.transform.Find("Urogenital").gameObject, false);
        }
    }

    /// <summary>
    /// An unknown tag falls back to the circulatory node.
    /// </summary>
    private void SetSearchObject(string name, string category) {
        GameObject sysObj = null;
        GameObject newObject = null;
        if (category == "S.") {
            sysObj = mGORoot.transform.Find("Skeletal").transform.gameObject;
        }
        else if (category == "M.") {
            sysObj = mGORoot.transform.Find("Muscular").transform.gameObject;
        }
        else if (category == "C.") {
            sysObj = mGORoot.transform.Find("Circulatory").transform.gameObject;
        }
        else if (category == "D.") {
            sysObj = mGORoot.transform.Find("Digestive").transform.gameObject;
        }
        else if (category == "N.") {
            sysObj = mGORoot.transform.Find("Nervous").transform.gameObject;
        }
        else if (category == "R.") {
            sysObj = mGORoot.transform.Find("Respiratory").transform.gameObject;
        }
        else if (category == "U.") {
            sysObj = mGORoot.transform.Find("Urogenital").transform.gameObject;
        }
        else {
            sysObj = mGORoot.transform.Find("Circulatory").transform.gameObject;
        }

        if (sysObj == null) return;

        // Only the skeleton and the result's system stay on. Nerve results also hide the skull,
        // and organ-system results hide the limbs and the thoracic cage so that inner parts are
        // visible.
        SearchResetSystem();
        if (category == "M." || category == "S.") {
            MySetActiveRecursively(mGORoot.transform.Find("Skeletal").gameObject, true);
            MySetActiveRecursively(sysObj.gameObject, true);
        } else if( category == "N.") {
            MySetActiveRecursively(mGORoot.transform.Find("Skeletal").gameObject, true);
            MySetActiveRecursively(sysObj.gameObject, true);
            GameObject skeletalObj = mGORoot.transform.Find("Skeletal").gameObject;
            GameObject axialObj = skeletalObj.transform.Find("Axial").gameObject;
            axialObj.transform.Find("skull").gameObject.SetActive(false);
        } else {
            MySetActiveRecursively(mGORoot.transform.Find("Skeletal").gameObject, true);
            MySetActiveRecursively(sysObj.gameObject, true);
            GameObject skeletalObj = mGORoot.transform.Find("Skeletal").gameObject;
            skeletalObj.transform.Find("Appendicular").gameObject.SetActive(false);
            GameObject axialObj = skeletalObj.transform.Find("Axial").gameObject;
            axialObj.transform.Find("thoracic cage").gameObject.SetActive(false);
        }

        // Every renderer in the system except those named like the result is hidden. If several
        // share the name, all stay on and the last one found is focused.
        Transform[] transforms = sysObj.GetComponentsInChildren<Transform>();
        foreach (Transform child in transforms)
        {
            if (child.gameObject.GetComponent<Renderer>() != null)
            {
                if (child.gameObject.name != name)
                {
                    child.gameObject.SetActive(false);
                }
                else 
                {
                    newObject = child.gameObject;
                }
            }
        }
        if (newObject != null) {
            mSelectedObject = newObject;
            mTransform.ResetAll();

            Vector3 objCenter = mSelectedObject.GetComponent<Renderer>().bounds.center;
            mTransform.SetCamera(objCenter);
            float camzoom = 1f;
                // Camera zoom from the object's half-size: y and z both under 0.05 give 3, both
                // under 0.2 give 2, otherwise 1. Extents of (0.1, 0.03, 0.04) give 3.
                if ((mSelectedObject.GetComponent<Renderer>().bounds.extents.y < 0.05f) &&
                    (mSelectedObject.GetComponent<Renderer>().bounds.extents.z < 0.05f))
                {
                    camzoom = 3f;
                }
                else if ((mSelectedObject.GetComponent<Renderer>().bounds.extents.y < 0.2f) &&
                    (mSelectedObject.GetComponent<Renderer>().bounds.extents.z < 0.2f))
                {
                    camzoom = 2f;
                }
                else
                {
                    camzoom = 1f;
                }
            mTransform.SetCameraZoom(camzoom);

            // for Camera rotation
            RaycastHit hitinfo;
            // Casts a ray toward negative z from a point moved half the x extent that way from the
            // centre. If the ray hits anything, the model is turned 180 degrees about the up axis
            // so the part is seen from the clear side.
            Vector3 fwd = new Vector3(0, 0, -1);
            objCenter.z = objCenter.z - Mathf.Abs(mSelectedObject.GetComponent<Renderer>().bounds.extents.x / 2);
            if (Physics.Raycast(objCenter, fwd, out hitinfo, 1000)) {
                mTransform.MoveObject.Rotate(Vector3.up * 180);
            }

            mObjName = mSelectedObject.name;
            mShowName = true;

            // The focused part needs a parent and a grandparent for the top-bar names.
            GameObject upObjOne = mSelectedObject.transform.parent.gameObject;
            mObjUpName1 = upObjOne.name;
            mShowUpName1 = true;
            GameObject upObjTwo = upObjOne.transform.parent.gameObject;
            mObjUpName2 = upObjTwo.name;
            mShowUpName2 = true;

            // The selection is cleared so the result is shown untinted and later actions do not
            // treat it as a pick.
            mSelectedObject = null;
        }
    }

    /// <summary>
    /// Unloads every optional system, then starts loading the requested one. It returns true for
    /// Muscular, Circulatory and Nervous, so the caller waits for that load, and false for Skeletal
    /// or any other name. Muscles come back by re-enabling, since mMuscleLoaded stays set.
    /// </summary>
    private bool SetSystemQuiz(string systemName) {
        bool bLoad = false;
        if (mMuscleSystemLoad) {
            whichSystem = 1;
            UnLoadMuscleObjects();
            mMuscleSystemLoad = false;
        }
        if (mCirSystemLoad) {
            whichSystem = 2;
            ClearTransObj("Circulatory");
            UnLoadObjects();
            mCirSystemLoad = false;
        }
        if (mDigSystemLoad) {
            whichSystem = 3;
            ClearTransObj("Digestive");
            UnLoadObjects();
            mDigSystemLoad = false;
        }
        if (mNevSystemLoad) {
            whichSystem = 4;
            ClearTransObj("Nervous");
            UnLoadObjects();
            mNevSystemLoad = false;
        }
        if (mResSystemLoad) {
            whichSystem = 6;
            ClearTransObj("Respiratory");
            UnLoadObjects();
            mResSystemLoad = false;
        }
        if (mUroSystemLoad) {
            whichSystem = 7;
            ClearTransObj("Urogenital");
            UnLoadObjects();
            mUroSystemLoad = false;
        }

	if( systemName == "Skeletal") { 
	    return false;
	}
	if( systemName == "Muscular") {
                mMuscleSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = musclefilenames.Length;
                whichSystem =1;
		bLoad = true;
	} 
	if( systemName == "Circulatory") {
                mCirSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = circufilenames.Length;
                whichSystem =2;
		bLoad = true;
	} 
	if( systemName == "Nervous") {
                mNevSystemLoad = true;
                mLoadIndex = 0;
                mMaxIndex = nervousfilenames.Length;
                whichSystem =4;
		bLoad = true;
	} 
        return bLoad;
    }

    /// <summary>
    /// Sets up a quiz for the chosen system and QuizRegionID. The quizinfo strings give
    /// comma-separated group names to keep, names to hide (or NONE), and the quiz targets (or
    /// NONE).
    /// </summary>
    private void StartQuiz(string systemName) {
        string tmpstr;
        string[] regionGroups = null;
        string[] hideObjarr = null;
        GameObject sysObj = null;
        GameObject skeletalObj=null;
        int i;
        int num;
        bool isThere = false;
        List<string> tmpList = null;
        tmpList = new List<string>();

        // ResetObject runs first, so the region starts from a fully visible, untinted model.
        ResetObject();

        if (systemName == "Skeletal") {
            tmpstr = quizinfo.skeletalData[QuizRegionID];
            regionGroups = tmpstr.Split(',');
            tmpstr = quizinfo.skeletalHideObj[QuizRegionID];
            if (tmpstr != "NONE") {
                hideObjarr = tmpstr.Split(',');
            }
            tmpstr = quizinfo.skeletalNameList[QuizRegionID];
            if (tmpstr != "NONE") {
                QuizNames = tmpstr.Split(',');
            }
        }
        if (systemName == "Muscular") {
            tmpstr = quizinfo.muscularData[QuizRegionID];
            regionGroups = tmpstr.Split(',');
            tmpstr = quizinfo.muscularHideObj[QuizRegionID];
            if (tmpstr != "NONE") {
                hideObjarr = tmpstr.Split(',');
            }
            tmpstr = quizinfo.muscularNameList[QuizRegionID];
            if (tmpstr != "NONE") {
                QuizNames = tmpstr.Split(',');
            }
        }
        if (systemName == "Circulatory") {
            tmpstr = quizinfo.CirculatoryData[QuizRegionID];
            regionGroups = tmpstr.Split(',');
            tmpstr = quizinfo.CirculatoryHideObj[QuizRegionID];
            if (tmpstr != "NONE") {
                hideObjarr = tmpstr.Split(',');
            }
 
            skeletalObj = mGORoot.transform.Find("Skeletal").gameObject;
            tmpstr = quizinfo.CirculatoryData[QuizRegionID];
            // Heart questions hide the skeleton; nerve questions hide it every time.
            if (tmpstr == "heart") {
                ClearTransObj("Skeletal");
                skeletalObj.SetActive(false);
            }

            tmpstr = quizinfo.CirculatoryNameList[QuizRegionID];
            if (tmpstr != "NONE") {
                QuizNames = tmpstr.Split(',');
            }
        }
        if (systemName == "Nervous") {
            tmpstr = quizinfo.NervousData[QuizRegionID];
            regionGroups = tmpstr.Split(',');
            tmpstr = quizinfo.NervousHideObj[QuizRegionID];
            if (tmpstr != "NONE") {
                hideObjarr = tmpstr.Split(',');
            }
            skeletalObj = mGORoot.transform.Find("Skeletal").gameObject;

            ClearTransObj("Skeletal");
            skeletalObj.SetActive(false);

            tmpstr = quizinfo.NervousNameList[QuizRegionID];
            if (tmpstr != "NONE") {
                QuizNames = tmpstr.Split(',');
            }
        }

        sysObj = mGORoot.transform.Find(systemName).gameObject;

        // Pass one collects the renderer names under group nodes (transforms without a renderer)
        // named in regionGroups. Pass two hides every renderer of the system that was not
        // collected.
        Transform[] transforms = sysObj.GetComponentsInChildren<Transform>();
        foreach (Transform child in transforms) {
            if (child.gameObject.GetComponent<Renderer>() == null) {
                num = regionGroups.Length;
                isThere = false;
                for (i = 0; i < num; i++) {
                    if (child.gameObject.name == regionGroups[i]) {
                        isThere = true;
                        break;
                    }
                }
                if (isThere) {
                    Transform[] transforms1 = child.gameObject.GetComponentsInChildren<Transform>();
                    foreach (Transform child1 in transforms1) {
                        if (child1.gameObject.GetComponent<Renderer>() != null) {
                            tmpList.Add(child1.gameObject.name);
                        }
                    }
                }
            }
        }

        num = tmpList.Count;
        foreach (Transform child in transforms) {
            if (child.gameObject.GetComponent<Renderer>() != null) {
                isThere = false;
                for (i = 0; i < num; i++) {
                    if (child.gameObject.name == tmpList[i]) {
                        isThere = true;
                        break;
                    }
                }
                if (!isThere) {
                    child.gameObject.SetActive(false);
                }
            }
        }

        // The listed names are hidden in the system and, for circulatory and nervous quizzes, in
        // the skeleton too.
        if (hideObjarr != null) {
            num = hideObjarr.Length;
            transforms = sysObj.GetComponentsInChildren<Transform>();
            foreach (Transform child in transforms) {
                if (child.gameObject.GetComponent<Renderer>() != null) {
                    isThere = false;
                    for (i = 0; i < num; i++) {
                        if (child.gameObject.name == hideObjarr[i]) {
                            isThere = true;
                            break;
                        }
                    }
                    if (isThere) {
                        child.gameObject.SetActive(false);
                    }
                }
            }
            if (skeletalObj != null) {
                transforms = skeletalObj.GetComponentsInChildren<Transform>();
                foreach (Transform child in transforms) {
                    if (child.gameObject.GetComponent<Renderer>() != null) {
                        isThere = false;
                        for (i = 0; i < num; i++) {
                            if (child.gameObject.name == hideObjarr[i]) {
                                isThere = true;
                                break;
                            }
                        }
                        if (isThere) {
                            child.gameObject.SetActive(false);
                        }
                    }
                }
            }
        }
        int numofChildren = 0;
        // Fetched again so the bounds include only objects that are still active. The bounds grow
        // from the first renderer's centre, starting with zero size.
        transforms = sysObj.GetComponentsInChildren<Transform>();

        Bounds maxBounds = new Bounds(Vector3.zero, Vector3.zero);
        foreach (Transform child in transforms) {
            if (child.gameObject.GetComponent<Renderer>() != null) {
                if (numofChildren == 0) {
                    Bounds cbounds = child.gameObject.GetComponent<Renderer>().bounds;
                    maxBounds = new Bounds(cbounds.center, Vector3.zero);
                } else {
                    maxBounds.Encapsulate (child.gameObject.GetComponent<Renderer>().bounds);
                }
                numofChildren++;

            }
        }

        Camera cam = Camera.main;
        // The region's corners, projected at z=0, give its on-screen size, and the zoom fits it
        // with a 20 percent margin. A 400x300 px region on a 1000x800 screen gives 2.08 and 2.22,
        // so the zoom is 2.08 and the camera z is -5/2.08 = -2.4.
        Vector3 screenPos1 = cam.WorldToScreenPoint(new Vector3(maxBounds.min.x, maxBounds.min.y, 0));

        Vector3 screenPos2 = cam.WorldToScreenPoint(new Vector3(maxBounds.max.x, maxBounds.max.y, 0));

        float dify = Mathf.Abs(screenPos2.y - screenPos1.y);
        float diffx = Mathf.Abs(screenPos2.x - screenPos1.x);

        float scrZ1 = Screen.width / diffx;
        scrZ1 = scrZ1 / 1.2f;

        float scrZ2 = Screen.height / dify;
        scrZ2 = scrZ2 / 1.2f;

        float newZoom = Mathf.Min(scrZ1, scrZ2);
        Vector3 newposition = maxBounds.center;
        newposition.z = -5.0f / newZoom;

        mTransform.ResetAll();
        mTransform.SetQuizCamera(newposition);

        // Closes the window and shows the first target in the name bar; the parent buttons are
        // hidden.
        mShowBox = false;
        QuizMode = true;
        QuizStep = true;
        mShowName = true;
        mShowUpName1 = false;
        mShowUpName2 = false;

        QuizNum = QuizNames.Length;
        QuizCount = 0;

        if( mLang == 0) {
            mObjName = QuizNames[QuizCount];
        } else {
            mObjName = TranslateQuizName(QuizNames[QuizCount]);
        }
        ResultString = "Quiz " + (QuizCount + 1) + "/" + QuizNum;

        QuizResultBox = false;
        QuizBoxInfo = false;
        QuizResult = -1;

        QuizCorrCount = 0;
    }

    /// <summary>
    /// Compares the target with the picked object's name after getRealString and lower-casing, so
    /// "ulna L" answers "ulna". A wrong or missing pick turns the pick red and highlights every
    /// renderer whose stripped name matches the target, saving their materials in MatArray for
    /// ClearQuizObjects. Returns 1 and counts a point when the answer is right, otherwise 0.
    /// </summary>
    private int CheckQuizResult() {
        int numLayer;
        string gameObjName;
        string realName;
        string testName = QuizNames[QuizCount].ToLower();

        if (mSelectedObject != null)
        {
            gameObjName = mSelectedObject.name;
            realName = getRealString(gameObjName).ToLower();
        }
        else
        {
            realName = "NONE";
        }
        if ((testName != realName) || (mSelectedObject == null))
        {
            if (mSelectedObject != null)
            {
                mSelectedObject.GetComponent<Renderer>().material = RedMat;
            }
            Transform[] transforms = mGORoot.GetComponentsInChildren<Transform>();
            numLayer = 0;
            foreach (Transform child in transforms)
            {
                if (child.gameObject.GetComponent<Renderer>() != null)
                {
                    gameObjName = child.gameObject.name;
                    realName = getRealString(gameObjName).ToLower();
                    if (testName == realName)
                    {
                        numLayer++;
                    }
                }
            }
            // Two passes: the first counts matches to size the arrays, the second fills them.
            MatArray = new Material[numLayer];
            mSelectedObjectArray = new GameObject[numLayer];

            numLayer = 0;
            foreach (Transform child in transforms)
            {
                if (child.gameObject.GetComponent<Renderer>() != null)
                {
                    gameObjName = child.gameObject.name;
                    realName = getRealString(gameObjName).ToLower();
                    if (testName == realName)
                    {
                        mSelectedObjectArray[numLayer] = child.gameObject;

                        MatArray[numLayer] = child.gameObject.GetComponent<Renderer>().material;
                        child.gameObject.GetComponent<Renderer>().material = HighlightedMat;

                        numLayer++;
                    }

                }
            }
            return 0;
        }
        else
        {

            QuizCorrCount++;
            return 1;
        }
    }

    /// <summary>
    /// Undoes what CheckQuizResult and a pick changed: the single pick gets oldMats back, and each
    /// highlighted match gets its saved material.
    /// </summary>
    private void ClearQuizObjects()
    {
        int count = 0;
        if (mSelectedObject != null)
        {
            mSelectedObject.GetComponent<Renderer>().materials = oldMats;
            mSelectedObject = null;
        }
        if (mSelectedObjectArray != null) {
            foreach (GameObject go in mSelectedObjectArray) {
                go.GetComponent<Renderer>().material = MatArray[count];
                count++;
            }
            mSelectedObjectArray = null;
        }
    }

    /// <summary>
    /// Removes a side suffix. A name ending in capital L or R loses its last two characters, so
    /// "ulna R" becomes "ulna"; a trailing space is dropped; other names are returned unchanged.
    /// Expects a non-empty name.
    /// </summary>
    private string getRealString(string testName)
    {
        char lastChar;
        string realName = string.Empty;

        lastChar = testName[testName.Length - 1];
        if (lastChar == 'L' || lastChar == 'R')
        {
            realName = testName.Substring(0, testName.Length - 2);
        }
        else if (lastChar == ' ')
        {
            realName = testName.Substring(0, testName.Length - 1);
        }
        else
        {
            realName = testName;
        }
        return realName;
    }
    /// <summary>
    /// Finds the system from the pick's ancestors and looks the name up in that system's table to
    /// set mBoxTitle and mdetail. A group selection takes precedence over a single pick when
    /// choosing the system, while the name looked up is the name-bar text mObjName.
    /// </summary>
    private void DisplayInfo()
    {
        char lastChar;
        string realName;
        int i, j;
        string testName = mObjName.ToLower();
        int numArr;
        GameObject childObj = null;

        scrollPosition = Vector2.zero;

        if (mSelectedObject != null) childObj = mSelectedObject;
        if (mSelectedObjectArray != null) childObj = mSelectedObjectArray[0];

        if (childObj == null)
        {
            mdetail = "information is not available!";
            return;
        }

        int parentComparison = -1;
        GameObject parentObj;
        // Walks up until a known system node is found. The value follows whichSystem numbering,
        // with 8 and 9 for ear and eye, and stays -1 if the top is reached.
        for (GameObject theParent = childObj;; theParent = parentObj)
        {
            if (theParent.transform.parent == null) break;
            parentObj = theParent.transform.parent.gameObject;
            if (parentObj.name == "Skeletal")
            {
                parentComparison = 0;
                break;
            }
            else if (parentObj.name == "Muscular")
            {
                parentComparison = 1;
                break;
            }
            else if (parentObj.name == "Circulatory")
            {
                parentComparison = 2;
                break;
            }
            else if (parentObj.name == "Digestive")
            {
                parentComparison = 3;
                break;
            }
            else if (parentObj.name == "Nervous")
            {
                parentComparison = 4;
                break;
            }
            else if (parentObj.name == "Respiratory")
            {
                parentComparison = 6;
                break;
            }
            else if (parentObj.name == "Urogenital")
            {
                parentComparison = 7;
                break;
            }
            else if (parentObj.name == "ear")
            {
                parentComparison = 8;
                break;
            }
            else if (parentObj.name == "eye")
            {
                parentComparison = 9;
                break;
            }
        }
        if (parentComparison == 0)
        { // skeletal
            // Bones: an exact match on the suffix-stripped name first, then the first table entry
            // contained in the full name.
            j = -1;
            numArr = boneinfo.names.Length;

            realName = getRealString(mObjName).ToLower();
            for (i = 0; i < numArr; i++)
            {
                string tName = boneinfo.names[i].ToLower();
                if (realName == tName)
                {
                    j = i;
                    break;
                }
            }
            if (j >= 0)
            {
                mBoxTitle = boneinfo.names[j];
                mdetail = boneinfo.details[j];
                return;
            }
            else
            {
                for (i = 0; i < numArr; i++)
                {
                    string tName = boneinfo.names[i].ToLower();
                    if (testName.Contains(tName))
                    {
                        j = i;
                        break;
                    }
                }
                if (j >= 0)
                {
                    mBoxTitle = boneinfo.names[j];
                    mdetail = boneinfo.details[j];
                    return;
                }
            }
        }
        else if (parentComparison == 1)
        { // muscle
            // Muscles: an exact match on the stripped name only.
            j = -1;
            numArr = muscleinfo.names.Length;

            realName = getRealString(mObjName).ToLower();
         
            for (i = 0; i < numArr; i++)
            {
                string tName = muscleinfo.names[i].ToLower();
                if (realName == tName)
                {
                    j = i;
                    break;
                }
            }
            if (j >= 0)
            {
                mBoxTitle = muscleinfo.names[j];
                mdetail = muscleinfo.details[j];
                return;
            }
        }
        else if(parentComparison > 1 ) { // organs
            // Other systems, ear and eye: an exact match on the full name, then on a stripped
            // name, then containment. The name is lower-case here, so stripping tests 'l' and 'r',
            // and a name whose last letter is one of those loses its last two characters.
            j = -1;
            numArr = organinfo.names.Length;
            for (i = 0; i < numArr; i++)
            {
                string tName = organinfo.names[i].ToLower();
                if (testName == tName)
                {
                    j = i;
                    break;
                }
            }
            if (j >= 0)
            {
                mBoxTitle = organinfo.names[j];
                mdetail = organinfo.details[j];
                return;
            }
            else
            {
                numArr = organinfo.names.Length;

                lastChar = testName[testName.Length - 1];
                if (lastChar == 'l' || lastChar == 'r')
                {
                    realName = testName.Substring(0, testName.Length - 2);
                }
                else if (lastChar == ' ')
                {
                    realName = testName.Substring(0, testName.Length - 1);
                }
                else
                {
                    realName = testName;
                }
             
                for (i = 0; i < numArr; i++)
                {
                    string tName = organinfo.names[i].ToLower();
                    if (realName == tName)
                    {
                        j = i;
                        break;
                    }
                }
                if (j >= 0)
                {
                    mBoxTitle = organinfo.names[j];
                    mdetail = organinfo.details[j];
                    return;
                }
                else
                {
                    for (i = 0; i < numArr; i++)
                    {
                        string tName = organinfo.names[i].ToLower();
                        if (testName.Contains(tName))
                        {
                            j = i;
                            break;
                        }
                    }
                    if (j >= 0)
                    {
                        mBoxTitle = organinfo.names[j];
                        mdetail = organinfo.details[j];
                        return;
                    }
                }
            }
        }

        // No match: the title shows the lower-case name.
        mBoxTitle = testName;
        mdetail = "information is not available!";
    }

    /// <summary>
    /// Replaces the single pick with every renderer under its grandparent. The pick's materials are
    /// restored, each member's current material goes to MatArray, and members get TransSelectMat if
    /// faded or HighlightedMat otherwise. mSelectedObject is cleared so that show, fade, hide and
    /// reset act on the group.
    /// </summary>
    private void SelectUpObjTwo()
    {
        // The name-bar buttons are hidden even when nothing was picked.
        mShowName = false;
        mShowUpName1 = false;
        if (mSelectedObject == null) return;

        mSelectedObject.GetComponent<Renderer>().materials = oldMats;
        GameObject upObj = mSelectedObject.transform.parent.parent.gameObject;
        Transform[] transforms1 = upObj.GetComponentsInChildren<Transform>();
        int numChild = 0;
        foreach (Transform child1 in transforms1)
        {
            if (child1.gameObject.GetComponent<Renderer>() != null)
            {
                numChild++;
            }
        }
        MatArray = new Material[numChild];
        mSelectedObjectArray = new GameObject[numChild];
        numChild = 0;
        foreach (Transform child1 in transforms1)
        {
            if (child1.gameObject.GetComponent<Renderer>() != null)
            {
                mSelectedObjectArray[numChild] = child1.gameObject;
                MatArray[numChild] = child1.gameObject.GetComponent<Renderer>().material;
                int numTransObj = TransObjArr.Count;
                bool isTrans = false;
                for (int i = 0; i < numTransObj; i++)
                {
                    if (child1.gameObject.name == TransObjArr[i].name)
                    {
                        isTrans = true;
                        break;
                    }
                }
                if (isTrans)
                    child1.gameObject.GetComponent<Renderer>().material = TransSelectMat;
                else
                    child1.gameObject.GetComponent<Renderer>().material = HighlightedMat;
                numChild++;
            }
        }

        mSelectedObject = null;
    }

    /// <summary>
    /// Same as SelectUpObjTwo, but one level up, using the pick's parent; the grandparent button
    /// stays visible.
    /// </summary>
    private void SelectUpObjOne()
    {
        mShowName = false;
        if (mSelectedObject == null) return;

        mSelectedObject.GetComponent<Renderer>().materials = oldMats;
        GameObject upObj = mSelectedObject.transform.parent.gameObject;
        Transform[] transforms1 = upObj.GetComponentsInChildren<Transform>();
        int numChild = 0;
        foreach (Transform child1 in transforms1)
        {
            if (child1.gameObject.GetComponent<Renderer>() != null)
            {
                numChild++;
            }
        }
        MatArray = new Material[numChild];
        mSelectedObjectArray = new GameObject[numChild];
        numChild = 0;
        foreach (Transform child1 in transforms1)
        {
            if (child1.gameObject.GetComponent<Renderer>() != null)
            {
                mSelectedObjectArray[numChild] = child1.gameObject;
                MatArray[numChild] = child1.gameObject.GetComponent<Renderer>().material;
                int numTransObj = TransObjArr.Count;
                bool isTrans = false;
                for (int i = 0; i < numTransObj; i++)
                {
                    if (child1.gameObject.name == TransObjArr[i].name)
                    {
                        isTrans = true;
                        break;
                    }
                }
                if (isTrans)
                    child1.gameObject.GetComponent<Renderer>().material = TransSelectMat;
                else
                    child1.gameObject.GetComponent<Renderer>().material = HighlightedMat;
                numChild++;
            }
        }

        mSelectedObject = null;

    }

    /// <summary>
    /// Deactivates the pick or every group member. Their tint remains, and ShowObject turns them
    /// back on.
    /// </summary>
    private void HideObject()
    {
        int count = 0;
        if (mSelectedObject != null)
        {
            mSelectedObject.SetActive(false);
        }
        if (mSelectedObjectArray != null) {
            count = 0;
            foreach (GameObject go in mSelectedObjectArray) {
                go.SetActive(false);
                count++;
            }
        }
    }
    /// <summary>
    /// Reactivates the pick or group and takes faded members out of the faded lists. For the single
    /// pick, every oldMats entry is set to the material saved at fade time, so deselecting restores
    /// the original look instead of Transparency; for groups, MatArray gets that material.
    /// </summary>
    private void ShowObject() {
        int i,j;
        int numTransObj;

        int cnt = 0, count = 0;

        if (mSelectedObject != null) {
            mSelectedObject.SetActive(true);
            mSelectedObject.GetComponent<Renderer>().material = HighlightedMat;

            numTransObj = TransObjArr.Count;
            bool isTransObj = false;

            for(j=0; j < numTransObj; j++) {
                if (mSelectedObject.name == TransObjArr[j].name) {
                    isTransObj = true;
                    cnt = j;
                    break;
                }              
            }
            if (isTransObj) {
                Material[] mats = mSelectedObject.GetComponent<Renderer>().materials;
                for( i=0; i < mats.Length; i++) {
                    mats[i] = HighlightedMat;
                    oldMats[i] = TransMatArr[cnt];
                }
                mSelectedObject.GetComponent<Renderer>().materials=mats;
                TransObjArr.RemoveAt(cnt);
                TransMatArr.RemoveAt(cnt);
            }
        }
        if (mSelectedObjectArray != null) {
            count = 0;
            foreach (GameObject go in mSelectedObjectArray) {
                go.SetActive(true);
                numTransObj = TransObjArr.Count;
                bool isTransObj = false;
                for(j=0; j < numTransObj; j++) {
                    if (go.name == TransObjArr[j].name) {
                        isTransObj = true;
                        cnt = j;
                        break;
                    }              
                }
                if (isTransObj) {
                    go.GetComponent<Renderer>().material = HighlightedMat;
                    MatArray[count] = TransMatArr[cnt];
                    TransObjArr.RemoveAt(cnt);
                    TransMatArr.RemoveAt(cnt);
                }
                count++;
            }
        }
    }
    /// <summary>
    /// Marks the pick or group as faded. A member not already listed is added with its
    /// pre-highlight material (oldMats[0] or its MatArray entry), while members that were already
    /// faded keep their first stored material. The visible material becomes TransSelectMat and the
    /// restore target becomes Transparency, so deselecting leaves them see-through.
    /// </summary>
    private void FadeObject()
    {
        int i,j;
        int numTransObj;

        int count = 0;

        if (mSelectedObject != null) {
            mSelectedObject.SetActive(true);
            numTransObj = TransObjArr.Count;
            bool isTransObj = true;

            for(j=0; j < numTransObj; j++) {
                if (mSelectedObject.name == TransObjArr[j].name) {
                    isTransObj = false;
                    break;
                }              
            }
            if (isTransObj) {
                TransObjArr.Add(mSelectedObject);
                TransMatArr.Add(oldMats[0]);
            }

            Material[] mats = mSelectedObject.GetComponent<Renderer>().materials;
            for( i=0; i < mats.Length; i++) {
                mats[i] = TransSelectMat;
                oldMats[i] = Transparency;
            }

            mSelectedObject.GetComponent<Renderer>().materials=mats;
        }
        if (mSelectedObjectArray != null) {
            count = 0;
            foreach (GameObject go in mSelectedObjectArray) {
                go.SetActive(true);
                numTransObj = TransObjArr.Count;
                bool isTransObj = true;
                for(j=0; j < numTransObj; j++) {
                    if (go.name == TransObjArr[j].name) {
                        isTransObj = false;
                        break;
                    }              
                }
                if (isTransObj) {
                    TransObjArr.Add(go);
                    TransMatArr.Add(MatArray[count]);
                } 
                go.GetComponent<Renderer>().material = TransSelectMat;
                MatArray[count] = Transparency;
                count++;
            }
        }
    }
    /// <summary>
    /// Restores the pick, the group and every faded object to their saved materials and clears all
    /// of those lists. It then reactivates the skeleton and each loaded system and resets the
    /// camera.
    /// </summary>
    public void ResetObject()
    {
        int i, numTransObj;
        if (mSelectedObject != null) {
            mSelectedObject.GetComponent<Renderer>().material = oldMats[0];
        }
        if (mSelectedObjectArray != null) {
            int cnt = 0;
            foreach (GameObject go in mSelectedObjectArray) {
                go.GetComponent<Renderer>().material = MatArray[cnt];
                cnt++;
            }
        }

        numTransObj = TransObjArr.Count;
        for (i = 0; i < numTransObj; i++) {
            TransObjArr[i].GetComponent<Renderer>().material = TransMatArr[i];
        }
        
        
        mSelectedObject = null;
        mSelectedObjectArray = null;
        TransObjArr.Clear();
        TransMatArr.Clear();

        // SetActiveRecursively is Unity's older recursive setter; the optional systems use
        // MySetActiveRecursively.
        mGORoot.transform.Find("Skeletal").gameObject.SetActiveRecursively(true);
        if (mMuscleSystemLoad)
        {
            MySetActiveRecursively(mGORoot.transform.Find("Muscular").gameObject, true);
        }
        if (mCirSystemLoad)
        {
            MySetActiveRecursively(mGORoot.transform.Find("Circulatory").gameObject, true);
        }
        if (mDigSystemLoad)
        {
	        MySetActiveRecursively(mGORoot.transform.Find("Digestive").gameObject, true);
        }
        if (mNevSystemLoad)
        {
	        MySetActiveRecursively(mGORoot.transform.Find("Nervous").gameObject, true);
        }
        if (mResSystemLoad)
        {
	        MySetActiveRecursively(mGORoot.transform.Find("Respiratory").gameObject, true);
        }
        if (mUroSystemLoad)
        {
	        MySetActiveRecursively(mGORoot.transform.Find("Urogenital").gameObject, true);
        }

        // An ear or eye view that is active is kept fully shown, with the skeleton hidden.
        GameObject eartop = mGORoot.transform.Find("ear").gameObject;
        if (eartop.activeSelf)
        {
		    eartop.SetActiveRecursively(true);
            GameObject skeletal = mGORoot.transform.Find("Skeletal").gameObject;
            skeletal.SetActive(false);
        }

        GameObject eyetop = mGORoot.transform.Find("eye").gameObject;
        if (eyetop.activeSelf)
        {
		    eyetop.SetActiveRecursively(true);
            GameObject skeletal = mGORoot.transform.Find("Skeletal").gameObject;
            skeletal.SetActive(false);
        }

        mTransform.ResetAll();
    }

    /// <summary>
    /// Sets the flag on the root and then on every descendant, depth first, unlike SetActive, which
    /// leaves the children's own flags untouched.
    /// </summary>
    public static void MySetActiveRecursively(GameObject rootObject, bool active) 
    {
	    rootObject.SetActive(active);
	    foreach (Transform childTransform in rootObject.transform)
	    {
	    	MySetActiveRecursively(childTransform.gameObject, active);
	    }
    }

    /// <summary>
    /// Keeps only the faded entries that have no ancestor named sysname, preserving the pairing
    /// with TransMatArr. Removed objects keep their current material, since callers are about to
    /// destroy or hide them. With [a under Nervous, b under Skeletal], ClearTransObj("Nervous")
    /// leaves [b].
    /// </summary>
    public void ClearTransObj(string sysname) {
        int i, size;
        bool found = false;
        GameObject child, parent;

        List<GameObject> savedarr = null;
        List<Material> savedmatarr = null;
        savedarr = new List<GameObject>();
        savedmatarr = new List<Material>();

        size = TransObjArr.Count;
        int count = 0;
        for(i=0; i < size; i++) {
            child = TransObjArr[i];
            found = false;
            while( true) {
                if( child.transform.parent == null) break;
                parent = child.transform.parent.gameObject;
                if( parent.name == sysname) {
                    found = true;
                    break;
                }
                child = parent;
            }
            if( !found) {
                savedarr.Add(TransObjArr[i]);
                savedmatarr.Add(TransMatArr[i]);
                count++;
            }
        }
        TransObjArr.Clear();
        TransMatArr.Clear();

        size = savedarr.Count;
        for(i=0; i < size; i++) {
                TransObjArr.Add(savedarr[i]);
                TransMatArr.Add(savedmatarr[i]);
        }
        savedarr.Clear();
        savedmatarr.Clear();
    }


    /// <summary>
    /// Raycasts the uGUI EventSystem at the mouse position and reports whether any UI element lies
    /// under it.
    /// </summary>
    private bool IsPointerOverUIObject()
    {
        PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
        eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
        return results.Count > 0;
    }

    /// <summary>
    /// Mouse version of picking: the first collider within 1000 units goes to the SelectedObject
    /// setter, and its position is logged.
    /// </summary>
    private void SelectObjectByMousePos()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 1000))
        {
            GameObject g = hit.collider.gameObject;
            SelectedObject = g;
            Debug.Log(g.transform.position.ToString());
        }
    }
    /// <summary>
    /// Picks with a ray from the first touch, skipping touches over uGUI. If the ray misses, it
    /// retries two pixels left, right, down and up so that thin parts can still be hit; the first
    /// hit goes through the SelectedObject setter.
    /// </summary>
    private void SelectObjectByTouchPos()
    {
        
        Camera activeCamera = Camera.main;
        Ray ray;
        
            Touch touch = Input.GetTouch(0);
            ray = activeCamera.ScreenPointToRay (touch.position);

        if (IsPointerOverUIObject()) return;
        RaycastHit hit;
        if (Physics.Raycast(ray,out hit, 1000)) {
            GameObject g = hit.collider.gameObject;
            SelectedObject = g;
            return;
        }
        Vector2 tPos = Input.GetTouch(0).position;
        Vector2 tPos1 = new Vector2 (tPos.x-2, tPos.y);
        ray = Camera.main.ScreenPointToRay(tPos1);
        if (Physics.Raycast(ray, out hit, 1000)) {
            GameObject g = hit.collider.gameObject;
            SelectedObject = g;
            return;
        }
        Vector2 tPos2 = new Vector2 (tPos.x+2, tPos.y);
        ray = Camera.main.ScreenPointToRay(tPos2);
        if (Physics.Raycast(ray, out hit, 1000)) {
            GameObject g = hit.collider.gameObject;
            SelectedObject = g;
            return;
        }

        Vector2 tPos3 = new Vector2 (tPos.x, tPos.y-2);
        ray = Camera.main.ScreenPointToRay(tPos3);
        if (Physics.Raycast(ray, out hit, 1000)) {
            GameObject g = hit.collider.gameObject;
            SelectedObject = g;
            return;
        }
 
        Vector2 tPos4 = new Vector2 (tPos.x, tPos.y+2);
        ray = Camera.main.ScreenPointToRay(tPos4);
        if (Physics.Raycast(ray, out hit, 1000)) {
            GameObject g = hit.collider.gameObject;
            SelectedObject = g;
            return;
        }

    }

    /// <summary>
    /// Acts on every tenth pass of the load counter; pass 30, for example, creates
    /// musclefilenames[3]. When the group index reaches mMaxIndex the muscles are flagged as
    /// loaded, and later passes do nothing.
    /// </summary>
    private void LoadMuscleObjects()
    {
        if (mLoadIndex % 10 != 0) return;

        GameObject muscleObj;
        int i = (int)(mLoadIndex / 10.0);
        if (i >= mMaxIndex)
        {
            mMuscleLoaded = true;
            return;
        }
        if (mMuscleLoaded) return;
        muscleObj = Instantiate(Resources.Load(musclefilenames[i])) as GameObject;
        // Setting the parent keeps the world pose, so the root is first snapped back to
        // originalRotation. Each new group then sits the same way inside the model, however the
        // user had rotated it.
        muscleObj.transform.eulerAngles = new Vector3(0f, 180f, 0f);
        muscleObj.name = musclegroupnames[i];
        mGORoot.transform.rotation = originalRotation;
        muscleObj.transform.parent = mGORoot.transform.Find("Muscular").transform;
    }
    /// <summary>
    /// Re-enables muscle group mNum by child index on every tenth pass. It relies on the children
    /// being in musclefilenames order, as the first load created them.
    /// </summary>
    private void EnableMuscleObject()
    {
        if (mLoadIndex % 10 != 0) return;
        int mNum = (int)(mLoadIndex / 10.0);
        if (mNum >= mMaxIndex) return;

        GameObject parent = mGORoot.transform.Find("Muscular").gameObject;
        Transform child = parent.transform.GetChild(mNum);
        MySetActiveRecursively(child.gameObject, true);
    }
    /// <summary>
    /// Only the top-level groups are deactivated; the instances stay for EnableMuscleObject.
    /// </summary>
    public void UnLoadMuscleObjects()
    {
        GameObject parent = mGORoot.transform.Find("Muscular").gameObject;
        foreach (Transform child in parent.transform)
        {
            child.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// On every tenth pass, creates the next prefab of the system chosen by whichSystem (with
    /// mGender for urogenital) and parents it under the matching node; unknown values use the
    /// circulatory lists.
    /// </summary>
    private void LoadObjects()
    {
        if (mLoadIndex % 10 != 0) return;

        GameObject obj;
        int mNum = (int)(mLoadIndex / 10.0);
        if (mNum >= mMaxIndex) return;
            if (whichSystem == 2) {
                obj = Instantiate(Resources.Load(circufilenames[mNum])) as GameObject;
                obj.name = circugroupnames[mNum];
            }
            else if (whichSystem == 3) {
                obj = Instantiate(Resources.Load(digestfilenames[mNum])) as GameObject;
                obj.name = digestgroupnames[mNum];
            }
            else if (whichSystem == 4) {
                obj = Instantiate(Resources.Load(nervousfilenames[mNum])) as GameObject;
                obj.name = nervousgroupnames[mNum];
            }
            else if (whichSystem == 6) {
                obj = Instantiate(Resources.Load(respfilenames[mNum])) as GameObject;
                obj.name = respgroupnames[mNum];
            }
            else if (whichSystem == 7) {
                if(mGender) {
                    obj = Instantiate(Resources.Load(urompfilenames[mNum])) as GameObject;
                    obj.name = urompgroupnames[mNum];
                } else {
                    obj = Instantiate(Resources.Load(urofpfilenames[mNum])) as GameObject;
                    obj.name = urofpgroupnames[mNum];
                }
            }
            else { // circulatory
                obj = Instantiate(Resources.Load(circufilenames[mNum])) as GameObject;
                obj.name = circugroupnames[mNum];
            }


        obj.transform.eulerAngles = new Vector3(0f, 180f, 0f);
        mGORoot.transform.rotation = originalRotation;

        if (whichSystem == 2)
            obj.transform.parent = mGORoot.transform.Find("Circulatory").transform;
        else if (whichSystem == 3)
            obj.transform.parent = mGORoot.transform.Find("Digestive").transform;
        else if (whichSystem == 4)
            obj.transform.parent = mGORoot.transform.Find("Nervous").transform;
        else if (whichSystem == 6)
            obj.transform.parent = mGORoot.transform.Find("Respiratory").transform;
        else if (whichSystem == 7)
            obj.transform.parent = mGORoot.transform.Find("Urogenital").transform;
        else
            obj.transform.parent = mGORoot.transform.Find("Circulatory").transform;

        
    }
    /// <summary>
    /// Destroys every child of the node chosen by whichSystem, then asks Unity to release assets no
    /// longer referenced. Destroy takes effect after the current Update loop, so the children still
    /// exist until then.
    /// </summary>
    public void UnLoadObjects()
    {
        GameObject parent;
        if (whichSystem == 2)
            parent = mGORoot.transform.Find("Circulatory").gameObject;
        else if (whichSystem == 3)
            parent = mGORoot.transform.Find("Digestive").gameObject;
        else if (whichSystem == 4)
            parent = mGORoot.transform.Find("Nervous").gameObject;
        else if (whichSystem == 6)
            parent = mGORoot.transform.Find("Respiratory").gameObject;
        else if (whichSystem == 7)
            parent = mGORoot.transform.Find("Urogenital").gameObject;
        else
            parent = mGORoot.transform.Find("Circulatory").gameObject;

        foreach (Transform child in parent.transform)
        {
            Destroy(child.gameObject);
        }
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Setting a pick does everything a tap does: it fills the name bar (translated outside
    /// English), refreshes the info page, shows the parent and grandparent names, and swaps
    /// materials. The value needs a renderer and two ancestors. Picking the same object again
    /// restores oldMats and clears the selection.
    /// </summary>
    public GameObject SelectedObject
    {
        get
        {
            return mSelectedObject;
        }
        set
        {
            GameObject lastSelObj = mSelectedObject;
            mSelectedObject = value;

            if (!QuizMode) {
                if( mLang == 0) {
                    mObjName = mSelectedObject.name;
                } else {
                    mObjName = TranslateName(); 
                }
            }
            // The info text is rebuilt here only for English; for other languages TranslateName
            // has already set it.
            if (mShowBox && mInfoMode == 0 && mLang == 0) DisplayInfo();
            if (!QuizMode) {
                mShowName = true;
            }

            int i, idx;
            GameObject upObjOne = mSelectedObject.transform.parent.gameObject;
            mObjUpName1 = upObjOne.name;
            if (!QuizMode) {
                mShowUpName1 = true;

            }

            GameObject upObjTwo = upObjOne.transform.parent.gameObject;
            mObjUpName2 = upObjTwo.name;
            if (!QuizMode) {
                mShowUpName2 = true;
            }

            if (lastSelObj == mSelectedObject)
            {
                mSelectedObject.GetComponent<Renderer>().materials = oldMats;
                mSelectedObject = null;
                return;
            }

            // The previous single pick and any group selection get their materials back before the
            // new pick is tinted.
            if (lastSelObj != null) {
                lastSelObj.GetComponent<Renderer>().materials = oldMats;
            }

            int count = 0;
            if (mSelectedObjectArray != null) {
                foreach (GameObject go in mSelectedObjectArray) {
                    go.GetComponent<Renderer>().material = MatArray[count];
                    count++;
                }
                mSelectedObjectArray = null;
            }

            if (mSelectedObject != null) {
                // oldMats keeps the materials read before tinting; mats is filled with the tint
                // and assigned below.
                Material[] mats = mSelectedObject.GetComponent<Renderer>().materials;
                oldMats = mSelectedObject.GetComponent<Renderer>().materials;

                // Holding right Ctrl hides the tapped part instead of tinting it.
                if (Input.GetKey(KeyCode.RightControl))
                {
                    mSelectedObject.SetActive(false);
                }
                else
                {

                    int numTransObj = TransObjArr.Count;
                    bool isTrans = false;

                    for(idx = 0; idx < numTransObj; idx++) {
                        if (mSelectedObject.name == TransObjArr[idx].name) {
                            isTrans = true;
                            break;
                        }
                    }
                    // Faded parts get TransSelectMat so they stay see-through while selected.
                    if (isTrans) {
                        for (i = 0; i < mats.Length; i++)
                        {
                            mats[i] = TransSelectMat;
                        }
                    } else {
                        for (i = 0; i < mats.Length; i++)
                        {
                            mats[i] = HighlightedMat;
                        }
                    }
                }
                mSelectedObject.GetComponent<Renderer>().materials = mats;
            }
        }
    }

    /// <summary>
    /// The translation returns the title then the detail text; both feed the info window, and the
    /// title also becomes the name-bar text.
    /// </summary>
    private string TranslateName() {

        scrollPosition = Vector2.zero;
        string[] langArr = mTranslate.TranslateName(mSelectedObject, mLang);
        mBoxTitle = langArr[0];
        mdetail = langArr[1];
        return mBoxTitle;
    }
    /// <summary>
    /// The translated quiz target also becomes the window title.
    /// </summary>
    private string TranslateQuizName(string testName) {

        scrollPosition = Vector2.zero;
        string langStr = mTranslate.TranslateQuizName(testName, QuizSystemID, mLang);
        mBoxTitle = langStr;
        return mBoxTitle;
    }

    /// <summary>
    /// Returns the lower-case name used as the audio clip name for the pick, or "None" when nothing
    /// is picked or matched, and sets mCurSysID from the first system ancestor. Lookup follows
    /// DisplayInfo's order: bones by exact stripped name then containment, muscles by exact
    /// stripped name, organs by exact full name, exact stripped name, then containment.
    /// </summary>
    private string CheckSoundName()
    {
        string soundName = "None";
        int i, j;
        GameObject childObj;
        GameObject parentObj;
        string realName;
        int numArr;

        if (mSelectedObject == null) return soundName;

        string testName =  mSelectedObject.name;
        childObj = mSelectedObject;
        mCurSysID = -1;
        for (GameObject theParent = childObj;; theParent = parentObj)
        {
            if (theParent.transform.parent == null) break;
            parentObj = theParent.transform.parent.gameObject;
            if (parentObj.name == "Skeletal")
            {
                mCurSysID = 0;
                break;
            }
            else if (parentObj.name == "Muscular")
            {
                mCurSysID = 1;
                break;
            }
            else if (parentObj.name == "Circulatory")
            {
                mCurSysID = 2;
                break;
            }
            else if (parentObj.name == "Digestive")
            {
                mCurSysID = 3;
                break;
            }
            else if (parentObj.name == "Nervous")
            {
                mCurSysID = 4;
                break;
            }
            else if (parentObj.name == "Respiratory")
            {
                mCurSysID = 6;
                break;
            }
            else if (parentObj.name == "Urogenital")
            {
                mCurSysID = 7;
                break;
            }
            else if (parentObj.name == "ear")
            {
                mCurSysID = 8;
                break;
            }
            else if (parentObj.name == "eye")
            {
                mCurSysID = 9;
                break;
            }
        }
        string[] tmpArr = null;

        if( mCurSysID == 0 ) {  //skeletal
            tmpArr = boneinfo.names;
            j = -1;
            numArr = tmpArr.Length;
            realName = getRealString(testName).ToLower();
            for (i = 0; i < numArr; i++)
            {
                string tName = tmpArr[i].ToLower();
                if (realName == tName)
                {
                    j = i;
                    break;
                }
            }
            if (j >= 0)
            {
                soundName = realName;
                return soundName;
            }
            else
            {
                for (i = 0; i < numArr; i++)
                {
                    string tName = tmpArr[i].ToLower();
                    if (testName.ToLower().Contains(tName))
                    {
                        j = i;
                        break;
                    }
                }
                if (j >= 0)
                {
                    soundName = tmpArr[j].ToLower();
                    return soundName;
                }
            }
        } else if (mCurSysID == 1) { // muscle
            tmpArr = muscleinfo.names;
            j = -1;
            numArr = tmpArr.Length;
            realName = getRealString(testName).ToLower();
            for (i = 0; i < numArr; i++)
            {
                string tName = tmpArr[i].ToLower();
                if (realName == tName)
                {
                    j = i;
                    break;
                }
            }
            if (j >= 0)
            {
                soundName = realName;
                return soundName;
            } 
        } else if (mCurSysID > 1) {  // organs
            tmpArr = organinfo.names;
            j = -1;
            numArr = tmpArr.Length;
            realName = getRealString(testName).ToLower();
            for (i = 0; i < numArr; i++)
            {
                string tName = tmpArr[i].ToLower();
                if (testName.ToLower() == tName)
                {
                    j = i;
                    break;
                }
            }
            if (j >= 0)
            {
                // Exact matches return the suffix-stripped name; containment matches return the
                // table entry.
                soundName = realName;
                return soundName;
            }
            else
            {

                for (i = 0; i < numArr; i++)
                {
                    string tName = tmpArr[i].ToLower();
                    if (realName == tName)
                    {
                        j = i;
                        break;
                    }
                }
                if (j >= 0)
                {
                    soundName = realName;
                    return soundName;
                }
                else
                {
                    for (i = 0; i < numArr; i++)
                    {
                        string tName = tmpArr[i].ToLower();
                        if (testName.ToLower().Contains(tName))
                        {
                            j = i;
                            break;
                        }
                    }
                    if (j >= 0)
                    {
                        soundName = tmpArr[j].ToLower();
                        return soundName;
                    }
                }
            }

        } else {
            return soundName;
        }

        return soundName;
    }

}
