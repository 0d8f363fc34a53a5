/// <summary>
/// The HUD's controls that Ui creates. Their content is not in this client; each is a control
/// whose view is a blank instance named after it.
/// </summary>
public class CommonPanel : DynamicControl { }
public class BottomPanel : DynamicControl { }
public class ResourcesPanel : DynamicControl { }
public class NotificationsWidget : DynamicControl { }
public class BankPanelHelper : DynamicControl { }
public class ItemsPanel : DynamicControl { }
public class TrainPanel : DynamicControl { }
public class LoadScreenPanel : DynamicControl { }
public class ProgressWidget : DynamicControl { }
public class WaitingPanel : DynamicControl { }
public class NewHeroLevelPanel : DynamicControl { }
public class MasterWidget : DynamicControl { }
public class LeftPanel : DynamicControl { }
public class BoostButton : DynamicControl { }
public class ForeignMarchButton : DynamicControl { }
public class AllianceHelpButton : DynamicControl { }
public class UserMarchButton : DynamicControl { }
public class UserCampButton : DynamicControl { }
public class MapButton : DynamicControl { }
public class EngineeringWorksButton : DynamicControl { }
public class InputBlockerPanel : DynamicControl { }
public class KingdomMapLoadingBar : DynamicControl { }

/// <summary>
/// The bookmarks list that BookmarksPanel holds.
/// </summary>
public class BookmarksContent : DynamicControl { }

/// <summary>
/// The top panel of the HUD. On the kingdoms map it can show the resource panel while a panel
/// is open over it in full screen.
/// </summary>
public class UpPanel : DynamicControl
{
    private readonly EZData.Property<bool> _isFullscreenProperty = new EZData.Property<bool>();
    private readonly EZData.Property<bool> _kingdomsViewResPanelEnableProperty = new EZData.Property<bool>();

    public EZData.Property<bool> IsFullscreenProperty
    {
        get { return _isFullscreenProperty; }
    }

    public bool IsFullscreen
    {
        get { return IsFullscreenProperty.GetValue(); }
        set { IsFullscreenProperty.SetValue(value); }
    }

    public EZData.Property<bool> KingdomsViewResPanelEnableProperty
    {
        get { return _kingdomsViewResPanelEnableProperty; }
    }

    public bool KingdomsViewResPanelEnable
    {
        get { return KingdomsViewResPanelEnableProperty.GetValue(); }
        set { KingdomsViewResPanelEnableProperty.SetValue(value); }
    }
}
