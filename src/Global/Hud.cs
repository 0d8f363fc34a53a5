/// <summary>
/// The HUD's controls that Ui creates. Their content is not in this client; each is a control
/// whose view is a blank instance named after it.
/// </summary>
public class CommonPanel : DynamicControl
{
}

public class BottomPanel : DynamicControl
{
}

public class ResourcesPanel : DynamicControl
{
}

public class NotificationsWidget : DynamicControl
{
}

public class BankPanelHelper : DynamicControl
{
}

public class ItemsPanel : DynamicControl
{
}

public class TrainPanel : DynamicControl
{
}

public class LoadScreenPanel : DynamicControl
{
}

public class ProgressWidget : DynamicControl
{
}

public class WaitingPanel : DynamicControl
{
}

public class NewHeroLevelPanel : DynamicControl
{
}

public class MasterWidget : DynamicControl
{
}

public class LeftPanel : DynamicControl
{
}

public class BoostButton : DynamicControl
{
}

public class ForeignMarchButton : DynamicControl
{
}

public class AllianceHelpButton : DynamicControl
{
}

public class UserMarchButton : DynamicControl
{
}

public class UserCampButton : DynamicControl
{
}

public class MapButton : DynamicControl
{
}

public class EngineeringWorksButton : DynamicControl
{
}

public class InputBlockerPanel : DynamicControl
{
}

public class KingdomMapLoadingBar : DynamicControl
{
}

/// <summary>
/// The bookmarks list that BookmarksPanel holds.
/// </summary>
public class BookmarksContent : DynamicControl
{
}

