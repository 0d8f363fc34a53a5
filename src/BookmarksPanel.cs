/// <summary>
/// Captioned bookmarks panel, flagged DontCleanPanel, that adds a BookmarksContent resolved through
/// IoCSetup as a child.
/// </summary>
public class BookmarksPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();

        DontCleanPanel = true;
        Caption = Language.Bookmarks_Dialog.Bookmarks;

        AddChild(IoCSetup.Resolve<BookmarksContent>());
    }
}
