/*
 * Holds every top-level UI control as a data context property, creating each once in the
 * constructor, some directly and some through IoCSetup. ControlList fixes the order for bulk
 * hiding and for the staged start-up in Init; controls outside it, such as LeftPanel, BoostButton,
 * MapButton and BookmarksPanel, are untouched by CloseAllWindow. OpenPanelsList is only read here:
 * CloseAllOpenedPanels hides whatever it holds. Init is a coroutine, so its caller must run it to
 * the end for every listed control to be initialized.
 */
using UnityEngine;

public class Ui : EZData.Context
{
    /// <summary>
    /// Order matters: Init initializes controls in this order and yields a frame after every third
    /// one.
    /// </summary>
    public readonly System.Collections.Generic.List<Control> ControlList = new System.Collections.Generic.List<Control>();
    public readonly System.Collections.Generic.List<Control> OpenPanelsList = new System.Collections.Generic.List<Control>();

    public Ui()
    {
        Common = new CommonPanel();
        BottomPanel = new BottomPanel();
        UpPanel = IoCSetup.Resolve<UpPanel>();
        ResourcesPanel = new ResourcesPanel();
        NotificationsWidget = new NotificationsWidget();
        BankPanelHelper = IoCSetup.Resolve<BankPanelHelper>();
        BookmarksPanel = new BookmarksPanel();
        ItemsPanel = new ItemsPanel();
        TrainPanel = new TrainPanel();
        LoadScreenPanel = new LoadScreenPanel();
        // The load screen is the only control made visible here; being in ControlList, it is
        // hidden again by CloseAllWindow.
        LoadScreenPanel.Visible = true;

        // A separate ResourcesPanel instance from the one held in ResourcesPanel.
        Resources = new ResourcesPanel();
        ProgressWidget = new ProgressWidget();
        Waiting = new WaitingPanel();
        NewHeroLevel = IoCSetup.Resolve<NewHeroLevelPanel>();
        Master = new MasterWidget();

        LeftPanel = new LeftPanel();
        BoostButton = new BoostButton();
        ForeignMarchButton = new ForeignMarchButton();
        AllianceHelpButton = new AllianceHelpButton();
        UserMarchButton = new UserMarchButton();
        UserCampButton = new UserCampButton();
        MapButton = new MapButton();
        EngineeringWorksButton = new EngineeringWorksButton();
        InputBlockerPanel = new InputBlockerPanel();
        KingdomMapLoadingBar = new KingdomMapLoadingBar();

        // InputBlockerPanel comes first, so it is the first control initialized in Init.
        ControlList.Add(InputBlockerPanel);
        ControlList.Add(UpPanel);
        ControlList.Add(BottomPanel);
        ControlList.Add(Common);
        ControlList.Add(NotificationsWidget);
        ControlList.Add(BankPanelHelper);
        ControlList.Add(ItemsPanel);
        ControlList.Add(TrainPanel);
        ControlList.Add(LoadScreenPanel);
        ControlList.Add(ProgressWidget);
        ControlList.Add(Waiting);
        ControlList.Add(Master);
        ControlList.Add(NewHeroLevel);
        ControlList.Add(ForeignMarchButton);
        ControlList.Add(AllianceHelpButton);
        ControlList.Add(UserMarchButton);
        ControlList.Add(UserCampButton);
        ControlList.Add(KingdomMapLoadingBar);
        ControlList.Add(EngineeringWorksButton);
    }

    public CommonPanel Common { get; private set; }
    public ResourcesPanel ResourcesPanel { get; private set; }
    public UpPanel UpPanel { get; private set; }
    public BottomPanel BottomPanel { get; private set; }
    public NotificationsWidget NotificationsWidget { get; private set; }
    public BookmarksPanel BookmarksPanel { get; private set; }
    public ItemsPanel ItemsPanel { get; private set; }
    public TrainPanel TrainPanel { get; private set; }
    public LoadScreenPanel LoadScreenPanel { get; private set; }
    public ResourcesPanel Resources { get; private set; }
    public ProgressWidget ProgressWidget { get; private set; }
    public WaitingPanel Waiting { get; private set; }
    public MasterWidget Master { get; private set; }
    public LeftPanel LeftPanel { get; private set; }
    public BoostButton BoostButton { get; private set; }
    public ForeignMarchButton ForeignMarchButton { get; private set; }
    public AllianceHelpButton AllianceHelpButton { get; private set; }
    public UserMarchButton UserMarchButton { get; private set; }
    public UserCampButton UserCampButton { get; private set; }
    public MapButton MapButton { get; private set; }
    public EngineeringWorksButton EngineeringWorksButton { get; private set; }
    public NewHeroLevelPanel NewHeroLevel { get; private set; }
    public InputBlockerPanel InputBlockerPanel { get; private set; }
    public BankPanelHelper BankPanelHelper { get; private set; }
    public KingdomMapLoadingBar KingdomMapLoadingBar { get; private set; }

    /// <summary>
    /// Hides only the controls in ControlList, the load screen included.
    /// </summary>
    public void CloseAllWindow()
    {
        for (var i = 0; i < ControlList.Count; i++)
        {
            ControlList[i].Visible = false;
        }
    }

    public void CloseAllOpenedPanels()
    {
        for (var i = 0; i < OpenPanelsList.Count; i++)
        {
            OpenPanelsList[i].Visible = false;
        }
    }

    /// <summary>
    /// Initializes ResourcesPanel, LeftPanel and BoostButton a frame apart, then the controls in
    /// ControlList.
    /// </summary>
    public System.Collections.IEnumerator Init()
    {
        ResourcesPanel.Init();

        yield return null;
        LeftPanel.Init();

        yield return null;
        BoostButton.Init();

        yield return null;
        int i;
        // Yields follow indexes 0, 3, 6 and so on; with the 19 listed controls that is indexes 0
        // through 18, seven more frames after the three initial yields.
        for (i = 0; i < ControlList.Count; i++)
        {
            var control = ControlList[i];
            control.Init();
            if (i % 3 == 0)
            {
                yield return null;   
            }
        }

        // Runs after every listed control, NewHeroLevel included, has been initialized, so its
        // hidden state is set after its own Init.
        NewHeroLevel.Visible = false;
    }
}
